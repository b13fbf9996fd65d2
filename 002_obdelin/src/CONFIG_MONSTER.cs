/*
 * Defines, for protobuf-net, one monster record with five text fields and three integer fields
 * under tags 1 to 8, and a wrapper whose tag-1 list holds such records in stream order. Each class
 * keeps tags its contract does not declare in a lazily made extension object, so they survive a
 * read and rewrite. A text field equal to "" or a number equal to 0 matches its DefaultValue, is
 * left out when written, and reads back at that value.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  /// <summary>
  /// A monster row (by id): its skill values are text that the battle parses, type and nature are ints.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CONFIG_MONSTER")]
  public class CONFIG_MONSTER : IExtensible
  {
    /// <summary>
    /// Starts as "" to match its DefaultValue, so a record whose stream lacks tag 1 reads back ""
    /// rather than null.
    /// </summary>
    private string _r1buff = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(1, IsRequired = false, Name=@"r1buff", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string r1buff
    {
      get { return _r1buff; }
      set { _r1buff = value; }
    }
    private string _r1skill = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"r1skill", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string r1skill
    {
      get { return _r1skill; }
      set { _r1skill = value; }
    }
    private string _r1skill1 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"r1skill1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string r1skill1
    {
      get { return _r1skill1; }
      set { _r1skill1 = value; }
    }
    private string _r1skill2 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"r1skill2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string r1skill2
    {
      get { return _r1skill2; }
      set { _r1skill2 = value; }
    }
    private string _skill1name = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"skill1name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string skill1name
    {
      get { return _skill1name; }
      set { _skill1name = value; }
    }
    /// <summary>
    /// Tag 6 is a plain varint: the value 3 follows key byte 0x30 (6&lt;&lt;3 | 0) as the single
    /// byte 0x03, while any negative value takes ten bytes.
    /// </summary>
    private int _type;
    [ProtoMember(6, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _nature;
    [ProtoMember(7, IsRequired = false, Name=@"nature", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int nature
    {
      get { return _nature; }
      set { _nature = value; }
    }
    /// <summary>
    /// An id of 0 is not written, yet reads back as 0, so a missing id and id 0 cannot be told
    /// apart.
    /// </summary>
    private int _id;
    [ProtoMember(8, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Holds fields with tags this contract does not declare; it stays null until protobuf-net asks
    /// for it with createIfMissing true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_MONSTER_ARRAY")]
  public class CONFIG_MONSTER_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    /// <summary>
    /// Readonly with no setter, so deserializing appends to this same list; reading into a wrapper
    /// that already holds rows adds to them.
    /// </summary>
    private readonly List<CONFIG_MONSTER> _items = new List<CONFIG_MONSTER>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_MONSTER> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
