/*
 * Declares a ground row of two ints and fourteen strings, plus an array message that lists such
 * rows under field 1. On write, id goes out every time and every other member only when it differs
 * from its default, so sparse rows stay small. On read, fields may arrive in any order and each
 * one overwrites its property; if a field number appears twice in the data, the last value wins.
 * Undeclared numbers, such as 17 and up, go to the extension object and are kept through a load
 * and save.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  /// <summary>
  /// A maze ground row. Only id is written at 0; type, like the strings, is left out at its default.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CONFIG_GROUND")]
  public class CONFIG_GROUND : IExtensible
  {
    private int _id;
    /// <summary>
    /// The only member written even at its default: id 0 still produces the tag 0x08 and a zero
    /// byte.
    /// </summary>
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
    private string _desc = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private string _icon = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(4, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private string _function = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"function", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string function
    {
      get { return _function; }
      set { _function = value; }
    }
    private string _locked = "";
    /// <summary>
    /// This is text, not a bool: "" is left out of the output, while "0" is a one-character string
    /// and is written.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(6, IsRequired = false, Name=@"locked", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string locked
    {
      get { return _locked; }
      set { _locked = value; }
    }
    private string _walk = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(7, IsRequired = false, Name=@"walk", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string walk
    {
      get { return _walk; }
      set { _walk = value; }
    }
    private int _type;
    /// <summary>
    /// Unlike id, type is optional with DefaultValue 0, so a ground of type 0 and one with no type
    /// field read back identically; only non-zero types cost bytes, for example type 2 as tag 0x40
    /// then 2.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int type
    {
      get { return _type; }
      set { _type = value; }
    }
    private string _iconsize = "";
    /// <summary>
    /// iconsize, like size and buildoffset, is a plain string; any structure inside it is not split
    /// or checked here.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(9, IsRequired = false, Name=@"iconsize", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string iconsize
    {
      get { return _iconsize; }
      set { _iconsize = value; }
    }
    private string _buildoffset = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(10, IsRequired = false, Name=@"buildoffset", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string buildoffset
    {
      get { return _buildoffset; }
      set { _buildoffset = value; }
    }
    private string _iconmap = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(11, IsRequired = false, Name=@"iconmap", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string iconmap
    {
      get { return _iconmap; }
      set { _iconmap = value; }
    }
    private string _afterwar = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(12, IsRequired = false, Name=@"afterwar", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string afterwar
    {
      get { return _afterwar; }
      set { _afterwar = value; }
    }
    private string _builddi = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(13, IsRequired = false, Name=@"builddi", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string builddi
    {
      get { return _builddi; }
      set { _builddi = value; }
    }
    private string _turn = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(14, IsRequired = false, Name=@"turn", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string turn
    {
      get { return _turn; }
      set { _turn = value; }
    }
    private string _size = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(15, IsRequired = false, Name=@"size", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string size
    {
      get { return _size; }
      set { _size = value; }
    }
    private string _click = "";
    /// <summary>
    /// click is field 16, the first one here whose tag needs two bytes: (16 &lt;&lt; 3) | 2 = 130,
    /// written as 0x82 0x01.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(16, IsRequired = false, Name=@"click", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string click
    {
      get { return _click; }
      set { _click = value; }
    }
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_GROUND_ARRAY")]
  public class CONFIG_GROUND_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    private readonly List<CONFIG_GROUND> _items = new List<CONFIG_GROUND>();
    /// <summary>
    /// Rows keep the order they had in the data; nothing here sorts them or checks ids for
    /// duplicates, so two rows with the same id both stay in the list.
    /// </summary>
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_GROUND> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
