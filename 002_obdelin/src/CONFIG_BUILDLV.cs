/*
 * Describes one level row: a required level number, an optional description, and eleven tiers of
 * three fields each, with every tier but the first held only as strings. protobuf-net maps each
 * property to a fixed field number. An optional member whose value equals its DefaultValue is
 * skipped when writing, so an empty string or a zero gold1 leaves no bytes. The array class
 * collects rows under field 1, and each class keeps unknown fields in its own extension object so
 * they are preserved on re-serialization.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  /// <summary>
  /// Field numbers run in triples from 3: tier n uses 3n for its gold field, 3n+1 for its need
  /// field and 3n+2 for its level field. Tier 4 therefore sits at 12, 13 and 14, and tier 11 at 33,
  /// 34 and 35. A new member needs a number outside 1 to 35 so it does not clash with these.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CONFIG_BUILDLV")]
  public class CONFIG_BUILDLV : IExtensible
  {
    private int _lv;
    /// <summary>
    /// Required, so it is written even when zero and a reader always sees the level number.
    /// TwosComplement makes it a plain varint, one byte for 0 to 127.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lv
    {
      get { return _lv; }
      set { _lv = value; }
    }
    /// <summary>
    /// Starts as an empty string rather than null, matching the DefaultValue. A row read without
    /// field 2 therefore still returns "" and callers need no null check.
    /// </summary>
    private string _desc = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    /// <summary>
    /// The only tier value kept as an int; gold2 to gold11 are strings, so code that treats the
    /// tiers alike must parse those and not this one. It is optional with default 0, so a zero here
    /// is not written and reads back as 0.
    /// </summary>
    private int _gold1;
    [ProtoMember(3, IsRequired = false, Name=@"gold1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold1
    {
      get { return _gold1; }
      set { _gold1 = value; }
    }
    /// <summary>
    /// Named lv1need1, unlike lvneed2 onward; it holds field 4, the need slot of tier 1.
    /// </summary>
    private string _lv1need1 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"lv1need1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lv1need1
    {
      get { return _lv1need1; }
      set { _lv1need1 = value; }
    }
    private string _level1 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"level1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string level1
    {
      get { return _level1; }
      set { _level1 = value; }
    }
    /// <summary>
    /// From tier 2 on, gold is a string, so an empty value and a missing field look the same to a
    /// reader.
    /// </summary>
    private string _gold2 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(6, IsRequired = false, Name=@"gold2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gold2
    {
      get { return _gold2; }
      set { _gold2 = value; }
    }
    private string _lvneed2 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(7, IsRequired = false, Name=@"lvneed2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lvneed2
    {
      get { return _lvneed2; }
      set { _lvneed2 = value; }
    }
    /// <summary>
    /// Closes tier 2 at field 8; tier 3 resumes at 9 with gold3.
    /// </summary>
    private string _level2 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name=@"level2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string level2
    {
      get { return _level2; }
      set { _level2 = value; }
    }
    private string _gold3 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(9, IsRequired = false, Name=@"gold3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gold3
    {
      get { return _gold3; }
      set { _gold3 = value; }
    }
    private string _lvneed3 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(10, IsRequired = false, Name=@"lvneed3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lvneed3
    {
      get { return _lvneed3; }
      set { _lvneed3 = value; }
    }
    private string _level3 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(11, IsRequired = false, Name=@"level3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string level3
    {
      get { return _level3; }
      set { _level3 = value; }
    }
    private string _gold4 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(12, IsRequired = false, Name=@"gold4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gold4
    {
      get { return _gold4; }
      set { _gold4 = value; }
    }
    private string _lvneed4 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(13, IsRequired = false, Name=@"lvneed4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lvneed4
    {
      get { return _lvneed4; }
      set { _lvneed4 = value; }
    }
    private string _level4 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(14, IsRequired = false, Name=@"level4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string level4
    {
      get { return _level4; }
      set { _level4 = value; }
    }
    /// <summary>
    /// Field 15, the highest number whose tag still fits in one byte.
    /// </summary>
    private string _gold5 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(15, IsRequired = false, Name=@"gold5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gold5
    {
      get { return _gold5; }
      set { _gold5 = value; }
    }
    /// <summary>
    /// Field 16 is the first whose tag needs two bytes on the wire instead of one. This adds a byte
    /// for each non-empty value from here to level11.
    /// </summary>
    private string _lvneed5 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(16, IsRequired = false, Name=@"lvneed5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lvneed5
    {
      get { return _lvneed5; }
      set { _lvneed5 = value; }
    }
    private string _level5 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(17, IsRequired = false, Name=@"level5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string level5
    {
      get { return _level5; }
      set { _level5 = value; }
    }
    private string _gold6 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(18, IsRequired = false, Name=@"gold6", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gold6
    {
      get { return _gold6; }
      set { _gold6 = value; }
    }
    /// <summary>
    /// Need slot of tier 6: 3 × 6 + 1 = 19.
    /// </summary>
    private string _lvneed6 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(19, IsRequired = false, Name=@"lvneed6", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lvneed6
    {
      get { return _lvneed6; }
      set { _lvneed6 = value; }
    }
    private string _level6 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(20, IsRequired = false, Name=@"level6", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string level6
    {
      get { return _level6; }
      set { _level6 = value; }
    }
    private string _gold7 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(21, IsRequired = false, Name=@"gold7", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gold7
    {
      get { return _gold7; }
      set { _gold7 = value; }
    }
    private string _lvneed7 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(22, IsRequired = false, Name=@"lvneed7", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lvneed7
    {
      get { return _lvneed7; }
      set { _lvneed7 = value; }
    }
    private string _level7 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(23, IsRequired = false, Name=@"level7", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string level7
    {
      get { return _level7; }
      set { _level7 = value; }
    }
    private string _gold8 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(24, IsRequired = false, Name=@"gold8", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gold8
    {
      get { return _gold8; }
      set { _gold8 = value; }
    }
    private string _lvneed8 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(25, IsRequired = false, Name=@"lvneed8", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lvneed8
    {
      get { return _lvneed8; }
      set { _lvneed8 = value; }
    }
    /// <summary>
    /// Field 26 = 3 × 8 + 2, the level slot of tier 8.
    /// </summary>
    private string _level8 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(26, IsRequired = false, Name=@"level8", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string level8
    {
      get { return _level8; }
      set { _level8 = value; }
    }
    private string _gold9 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(27, IsRequired = false, Name=@"gold9", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gold9
    {
      get { return _gold9; }
      set { _gold9 = value; }
    }
    private string _lvneed9 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(28, IsRequired = false, Name=@"lvneed9", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lvneed9
    {
      get { return _lvneed9; }
      set { _lvneed9 = value; }
    }
    private string _level9 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(29, IsRequired = false, Name=@"level9", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string level9
    {
      get { return _level9; }
      set { _level9 = value; }
    }
    /// <summary>
    /// Tier 10 starts at field 30 by the 3n rule: 3 × 10 = 30.
    /// </summary>
    private string _gold10 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(30, IsRequired = false, Name=@"gold10", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gold10
    {
      get { return _gold10; }
      set { _gold10 = value; }
    }
    private string _lvneed10 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(31, IsRequired = false, Name=@"lvneed10", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lvneed10
    {
      get { return _lvneed10; }
      set { _lvneed10 = value; }
    }
    private string _level10 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(32, IsRequired = false, Name=@"level10", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string level10
    {
      get { return _level10; }
      set { _level10 = value; }
    }
    /// <summary>
    /// Last tier; field 33 = 3 × 11.
    /// </summary>
    private string _gold11 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(33, IsRequired = false, Name=@"gold11", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string gold11
    {
      get { return _gold11; }
      set { _gold11 = value; }
    }
    private string _lvneed11 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(34, IsRequired = false, Name=@"lvneed11", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lvneed11
    {
      get { return _lvneed11; }
      set { _lvneed11 = value; }
    }
    /// <summary>
    /// Field 35, the highest number used in this message.
    /// </summary>
    private string _level11 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(35, IsRequired = false, Name=@"level11", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string level11
    {
      get { return _level11; }
      set { _level11 = value; }
    }
    /// <summary>
    /// Stores unrecognised fields from the wire so they are written back out. It is created lazily
    /// when createIfMissing is true.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  /// <summary>
  /// Wraps a whole table of rows as repeated field 1, so the set can be read or written as one
  /// message.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CONFIG_BUILDLV_ARRAY")]
  public class CONFIG_BUILDLV_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    /// <summary>
    /// Readonly and get-only: protobuf-net fills this same list when reading. Merging into an
    /// instance that already holds rows therefore appends to them instead of replacing them.
    /// </summary>
    private readonly List<CONFIG_BUILDLV> _items = new List<CONFIG_BUILDLV>();
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_BUILDLV> items
    {
      // Returns the live list, not a copy, so adding to it changes what is serialized.
      get { return _items; }
    }
    /// <summary>
    /// Same unknown-field store as on each row, but for fields of the wrapper message.
    /// </summary>
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
