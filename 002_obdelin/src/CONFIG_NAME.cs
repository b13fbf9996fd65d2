/*
 * Defines, for protobuf-net, a record that carries only an integer id, and a wrapper listing such
 * records under tag 1; any other tags read are kept in each record's extension object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  /// <summary>
  /// A hero name row.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CONFIG_NAME")]
  public class CONFIG_NAME : IExtensible
  {
    private int _id;
    /// <summary>
    /// IsRequired makes the id written even at 0, unlike optional ints; 0 goes out as key byte 0x08
    /// (1&lt;&lt;3 | 0) then 0x00.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_NAME_ARRAY")]
  public class CONFIG_NAME_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    private readonly List<CONFIG_NAME> _items = new List<CONFIG_NAME>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_NAME> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
