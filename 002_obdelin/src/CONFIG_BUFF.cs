/*
 * Carries a buff row of three ints and four strings, and an array message that repeats it under
 * field 1. Serialization walks the members by number: id and type are emitted unconditionally,
 * time only when non-zero, and the strings only when non-empty. Because the list property has no
 * setter, protobuf-net fills the list created by the initializer, so callers always get a non-null
 * list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  /// <summary>
  /// A buff row. id and type are written even when 0, time is left out at 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CONFIG_BUFF")]
  public class CONFIG_BUFF : IExtensible
  {
    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
    private int _type;
    /// <summary>
    /// type is required while time beside it is not; a type of 0 still costs two bytes, tag 0x18
    /// then 0.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _time;
    /// <summary>
    /// As a twos-complement varint, a negative time is written as ten bytes, and 0 is skipped
    /// entirely, so 0 and absent read back the same.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }
    private string _icon = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private string _effect = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(6, IsRequired = false, Name=@"effect", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string effect
    {
      get { return _effect; }
      set { _effect = value; }
    }
    private string _target = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(7, IsRequired = false, Name=@"target", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string target
    {
      get { return _target; }
      set { _target = value; }
    }
    /// <summary>
    /// Holds any field numbers the class does not declare, such as 8 and up;
    /// Extensible.GetExtensionObject creates it only when asked with createIfMissing true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_BUFF_ARRAY")]
  public class CONFIG_BUFF_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    private readonly List<CONFIG_BUFF> _items = new List<CONFIG_BUFF>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_BUFF> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
