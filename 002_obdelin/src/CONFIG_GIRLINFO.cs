/*
 * Maps a profile message with a required int id and thirteen optional text fields numbered 2 to
 * 14, plus an array message that repeats it under field 1. Only id is always written; each text is
 * sent length-prefixed when not empty, so a row with just id 0 set is two bytes. Absent texts read
 * back as empty strings, never null, because each backing field starts as "". Unknown field
 * numbers are kept in the extension object and written out again on save.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  /// <summary>
  /// A girl's profile, keyed by CONFIG_MAGICGIRL.info. The texts are language keys.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CONFIG_GIRLINFO")]
  public class CONFIG_GIRLINFO : IExtensible
  {
    private int _id;
    /// <summary>
    /// An id of 300 is encoded as the tag 0x08 followed by the two-byte varint 0xAC 0x02.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _desc = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private string _class = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"class", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string @class
    {
      get { return _class; }
      set { _class = value; }
    }
    private string _birth = "";
    /// <summary>
    /// birth, height and weight are carried as strings, so no numeric parsing or range check
    /// happens in this class.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"birth", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string birth
    {
      get { return _birth; }
      set { _birth = value; }
    }
    private string _height = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"height", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string height
    {
      get { return _height; }
      set { _height = value; }
    }
    private string _weight = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(6, IsRequired = false, Name=@"weight", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string weight
    {
      get { return _weight; }
      set { _weight = value; }
    }
    private string _bloodtype = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(7, IsRequired = false, Name=@"bloodtype", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bloodtype
    {
      get { return _bloodtype; }
      set { _bloodtype = value; }
    }
    private string _bwh = "";
    /// <summary>
    /// Like the other texts, bwh is written only when non-empty; a value longer than 127 UTF-8
    /// bytes gets a two-byte length prefix.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name=@"bwh", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bwh
    {
      get { return _bwh; }
      set { _bwh = value; }
    }
    private string _club = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(9, IsRequired = false, Name=@"club", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string club
    {
      get { return _club; }
      set { _club = value; }
    }
    private string _likefood = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(10, IsRequired = false, Name=@"likefood", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string likefood
    {
      get { return _likefood; }
      set { _likefood = value; }
    }
    private string _dislikefood = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(11, IsRequired = false, Name=@"dislikefood", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string dislikefood
    {
      get { return _dislikefood; }
      set { _dislikefood = value; }
    }
    private string _interest = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(12, IsRequired = false, Name=@"interest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string interest
    {
      get { return _interest; }
      set { _interest = value; }
    }
    private string _stunt = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(13, IsRequired = false, Name=@"stunt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string stunt
    {
      get { return _stunt; }
      set { _stunt = value; }
    }
    private string _age = "";
    /// <summary>
    /// age is also text: "17" is stored as a length byte of 2 followed by two UTF-8 characters, not
    /// as a varint.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(14, IsRequired = false, Name=@"age", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string age
    {
      get { return _age; }
      set { _age = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_GIRLINFO_ARRAY")]
  public class CONFIG_GIRLINFO_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    private readonly List<CONFIG_GIRLINFO> _items = new List<CONFIG_GIRLINFO>();
    /// <summary>
    /// Get-only, so deserializing appends rows to this list; merging into an array that already
    /// holds rows keeps the old ones ahead of the new.
    /// </summary>
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_GIRLINFO> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
