/*
 * Defines one function entry with an optional integer id and three optional strings, plus a
 * wrapper holding a list of such entries under field 1, serialized by protobuf-net. Because every
 * member is optional with a default, an all-default entry writes no bytes of its own. It still
 * appears in the wrapper's list as an empty element.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  [Serializable, ProtoContract(Name=@"CONFIG_BUILD_FUNCTION")]
  public class CONFIG_BUILD_FUNCTION : IExtensible
  {
    private int _id;
    /// <summary>
    /// Optional with default 0, unlike the required ids elsewhere in this config. An id of 0 is
    /// never written, and a record lacking field 1 reads back as 0, so 0 cannot be told apart from
    /// absent.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _info = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string info
    {
      get { return _info; }
      set { _info = value; }
    }
    /// <summary>
    /// Kept as one string; nothing in this class parses or splits it.
    /// </summary>
    private string _functiongroup = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"functiongroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string functiongroup
    {
      get { return _functiongroup; }
      set { _functiongroup = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_BUILD_FUNCTION_ARRAY")]
  public class CONFIG_BUILD_FUNCTION_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    private readonly List<CONFIG_BUILD_FUNCTION> _items = new List<CONFIG_BUILD_FUNCTION>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_BUILD_FUNCTION> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
