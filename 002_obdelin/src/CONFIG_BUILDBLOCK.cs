/*
 * Holds one config record with a required level number and an optional string, plus a wrapper
 * whose repeated field 1 carries a list of those records, all serialized with protobuf-net.
 * Unknown fields met while reading are kept in each object's extension store, so they survive a
 * round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  [Serializable, ProtoContract(Name=@"CONFIG_BUILDBLOCK")]
  public class CONFIG_BUILDBLOCK : IExtensible
  {
    private int _lv;
    /// <summary>
    /// Required, so it is written even when zero. TwosComplement encodes it as a varint, in which a
    /// negative value takes ten bytes.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lv
    {
      get { return _lv; }
      set { _lv = value; }
    }
    private string _newunblock = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"newunblock", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string newunblock
    {
      get { return _newunblock; }
      set { _newunblock = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_BUILDBLOCK_ARRAY")]
  public class CONFIG_BUILDBLOCK_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    private readonly List<CONFIG_BUILDBLOCK> _items = new List<CONFIG_BUILDBLOCK>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_BUILDBLOCK> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
