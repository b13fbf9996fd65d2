/*
 * Describes one protobuf row of four ints and six strings, plus an array message that holds any
 * number of them under field 1. id and chai are required, so every written row carries both, while
 * time, speed and each string cost nothing on the wire at their default. Deserializing a row that
 * lacks an optional field leaves its initializer in place, 0 or the empty string, so a reader
 * cannot tell a missing field from one set to its default.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  /// <summary>
  /// A maze bubble row. id and chai are written even when 0, time and speed are left out at 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CONFIG_BUBBLE")]
  public class CONFIG_BUBBLE : IExtensible
  {
    private int _id;
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _kuang = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"kuang", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string kuang
    {
      get { return _kuang; }
      set { _kuang = value; }
    }
    private int _chai;
    /// <summary>
    /// Being required, chai at 0 is still written: the tag (3 &lt;&lt; 3) | 0 = 0x18 followed by 0,
    /// two bytes per row.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"chai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int chai
    {
      get { return _chai; }
      set { _chai = value; }
    }
    private string _name1 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"name1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name1
    {
      get { return _name1; }
      set { _name1 = value; }
    }
    private string _name2 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"name2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name2
    {
      get { return _name2; }
      set { _name2 = value; }
    }
    private int _time;
    /// <summary>
    /// With DefaultValue 0 and IsRequired false, time is written only when non-zero; a time of 5
    /// costs two bytes, the tag 0x30 and the value 5.
    /// </summary>
    [ProtoMember(6, IsRequired = false, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int time
    {
      get { return _time; }
      set { _time = value; }
    }
    private int _speed;
    [ProtoMember(7, IsRequired = false, Name=@"speed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int speed
    {
      get { return _speed; }
      set { _speed = value; }
    }
    private string _offset1 = "";
    /// <summary>
    /// Strings are written as a length prefix followed by UTF-8 bytes; offset1 set to "" or null is
    /// omitted and reads back as "".
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name=@"offset1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string offset1
    {
      get { return _offset1; }
      set { _offset1 = value; }
    }
    private string _offset2 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(9, IsRequired = false, Name=@"offset2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string offset2
    {
      get { return _offset2; }
      set { _offset2 = value; }
    }
    private string _info = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(10, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string info
    {
      get { return _info; }
      set { _info = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_BUBBLE_ARRAY")]
  public class CONFIG_BUBBLE_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    private readonly List<CONFIG_BUBBLE> _items = new List<CONFIG_BUBBLE>();
    /// <summary>
    /// Each row is a separate length-delimited entry with tag 1; an empty list writes nothing, and
    /// reading an empty message yields an empty list, not null.
    /// </summary>
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_BUBBLE> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
