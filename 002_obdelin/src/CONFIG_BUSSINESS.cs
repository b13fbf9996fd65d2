/*
 * Describes one record of seven optional text fields keyed by a string id, plus a list wrapper
 * under field 1, for protobuf-net. Each string starts as "" and is skipped on write while empty,
 * so a reader cannot tell an empty value from one never sent. Fields unknown to this class are
 * held in an extension object and written back out unchanged.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  [Serializable, ProtoContract(Name=@"CONFIG_BUSSINESS")]
  public class CONFIG_BUSSINESS : IExtensible
  {
    /// <summary>
    /// Unlike the integer ids in the other records, this id is a string. "7" and "07" are therefore
    /// distinct values, and no numeric range applies.
    /// </summary>
    private string _id = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _info = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string info
    {
      get { return _info; }
      set { _info = value; }
    }
    private string _talk = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"talk", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string talk
    {
      get { return _talk; }
      set { _talk = value; }
    }
    private string _brows = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"brows", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string brows
    {
      get { return _brows; }
      set { _brows = value; }
    }
    private string _bubble = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"bubble", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bubble
    {
      get { return _bubble; }
      set { _bubble = value; }
    }
    private string _up = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(6, IsRequired = false, Name=@"up", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string up
    {
      get { return _up; }
      set { _up = value; }
    }
    private string _default = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(7, IsRequired = false, Name=@"default", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string @default
    {
      get { return _default; }
      set { _default = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_BUSSINESS_ARRAY")]
  public class CONFIG_BUSSINESS_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    /// <summary>
    /// Get-only list filled in place by the deserializer. Wire order is kept, and duplicate ids are
    /// stored as separate entries.
    /// </summary>
    private readonly List<CONFIG_BUSSINESS> _items = new List<CONFIG_BUSSINESS>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_BUSSINESS> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
