/*
 * Defines an item row of 32 numbered members, 17 ints and 15 strings, plus an array message that
 * repeats the row under field 1. Only id and cansell are required and so appear in every written
 * row; the other ints drop out of the output at 0, and the strings at "". Since absent fields keep
 * their initializers, a reader sees 0 or "" for anything the data omitted. Values arrive only
 * through the setters, with no range or cross-field checks, so whatever relation holds between
 * fields is whatever the table contains. Members numbered 16 and above use two-byte tags.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace obdelin
{
  /// <summary>
  /// An item row. id and cansell are written even when 0; the other ints are left out at 0.
  /// </summary>
  [Serializable, ProtoContract(Name=@"CONFIG_ITEM")]
  public class CONFIG_ITEM : IExtensible
  {
    private int _id;
    /// <summary>
    /// Written in every row; with twos-complement encoding, an id of 1 takes two bytes (tag 0x08,
    /// then 1) and a negative id takes eleven.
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
    private string _type = "";
    /// <summary>
    /// type is a string in this row, so it is stored and compared as text; "3" and "03" are
    /// different values.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _gift;
    /// <summary>
    /// gift is optional with default 0, so a row whose gift is 0 omits field 4 and reads back as 0.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"gift", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gift
    {
      get { return _gift; }
      set { _gift = value; }
    }
    private string _info = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string info
    {
      get { return _info; }
      set { _info = value; }
    }
    private string _desc = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(6, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private string _star = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(7, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string star
    {
      get { return _star; }
      set { _star = value; }
    }
    private string _price = "";
    /// <summary>
    /// price is text, while silver and gold are separate ints; nothing in this class converts
    /// between them or keeps them in step.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(8, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string price
    {
      get { return _price; }
      set { _price = value; }
    }
    private int _cansell;
    /// <summary>
    /// Required like id, so cansell 0 is written explicitly, as tag (9 &lt;&lt; 3) = 0x48 followed
    /// by 0.
    /// </summary>
    [ProtoMember(9, IsRequired = true, Name=@"cansell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cansell
    {
      get { return _cansell; }
      set { _cansell = value; }
    }
    private string _icon = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(10, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private string _bosom = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(11, IsRequired = false, Name=@"bosom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bosom
    {
      get { return _bosom; }
      set { _bosom = value; }
    }
    private string _lvl = "";
    /// <summary>
    /// lvl is text, whereas itemlv, field 19, is an int; they are separate members and neither is
    /// derived from the other.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(12, IsRequired = false, Name=@"lvl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lvl
    {
      get { return _lvl; }
      set { _lvl = value; }
    }
    private string _maketext = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(13, IsRequired = false, Name=@"maketext", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string maketext
    {
      get { return _maketext; }
      set { _maketext = value; }
    }
    private string _need = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(14, IsRequired = false, Name=@"need", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string need
    {
      get { return _need; }
      set { _need = value; }
    }
    private string _item = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(15, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string item
    {
      get { return _item; }
      set { _item = value; }
    }
    private string _typesell = "";
    /// <summary>
    /// typesell is field 16, so its tag (16 &lt;&lt; 3) | 2 = 130 takes two bytes, 0x82 0x01,
    /// before the length and text.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(16, IsRequired = false, Name=@"typesell", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string typesell
    {
      get { return _typesell; }
      set { _typesell = value; }
    }
    private int _silver;
    /// <summary>
    /// A silver of 1000 costs four bytes: tag (17 &lt;&lt; 3) = 136, written 0x88 0x01, then 1000
    /// as 0xE8 0x07.
    /// </summary>
    [ProtoMember(17, IsRequired = false, Name=@"silver", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int silver
    {
      get { return _silver; }
      set { _silver = value; }
    }
    private int _gold;
    /// <summary>
    /// A negative gold is sign-extended to 64 bits, giving a ten-byte value after its two-byte tag;
    /// 0 is not written at all.
    /// </summary>
    [ProtoMember(18, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private int _itemlv;
    [ProtoMember(19, IsRequired = false, Name=@"itemlv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int itemlv
    {
      get { return _itemlv; }
      set { _itemlv = value; }
    }
    private int _hotitem;
    [ProtoMember(20, IsRequired = false, Name=@"hotitem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int hotitem
    {
      get { return _hotitem; }
      set { _hotitem = value; }
    }
    private int _sale;
    [ProtoMember(21, IsRequired = false, Name=@"sale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int sale
    {
      get { return _sale; }
      set { _sale = value; }
    }
    private int _goodst;
    [ProtoMember(22, IsRequired = false, Name=@"goodst", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int goodst
    {
      get { return _goodst; }
      set { _goodst = value; }
    }
    private int _orderexp;
    [ProtoMember(23, IsRequired = false, Name=@"orderexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int orderexp
    {
      get { return _orderexp; }
      set { _orderexp = value; }
    }
    private int _ordergold;
    [ProtoMember(24, IsRequired = false, Name=@"ordergold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ordergold
    {
      get { return _ordergold; }
      set { _ordergold = value; }
    }
    private int _ordernum;
    /// <summary>
    /// ordernum, orderexp and ordergold are independent; at 0 each is omitted, so a row with no
    /// order data carries none of fields 23 to 25.
    /// </summary>
    [ProtoMember(25, IsRequired = false, Name=@"ordernum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int ordernum
    {
      get { return _ordernum; }
      set { _ordernum = value; }
    }
    private int _atknum;
    [ProtoMember(26, IsRequired = false, Name=@"atknum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int atknum
    {
      get { return _atknum; }
      set { _atknum = value; }
    }
    private int _shoptype;
    [ProtoMember(27, IsRequired = false, Name=@"shoptype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shoptype
    {
      get { return _shoptype; }
      set { _shoptype = value; }
    }
    private int _shopnum;
    [ProtoMember(28, IsRequired = false, Name=@"shopnum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int shopnum
    {
      get { return _shopnum; }
      set { _shopnum = value; }
    }
    private int _priceh;
    [ProtoMember(29, IsRequired = false, Name=@"priceh", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int priceh
    {
      get { return _priceh; }
      set { _priceh = value; }
    }
    private int _coefficient;
    /// <summary>
    /// coefficient is an int, so only whole numbers go over the wire; like the other optional ints,
    /// 0 is omitted.
    /// </summary>
    [ProtoMember(30, IsRequired = false, Name=@"coefficient", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int coefficient
    {
      get { return _coefficient; }
      set { _coefficient = value; }
    }
    private string _drop = "";
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(31, IsRequired = false, Name=@"drop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string drop
    {
      get { return _drop; }
      set { _drop = value; }
    }
    private string _stacking = "";
    /// <summary>
    /// stacking is the highest declared field, 32; its tag (32 &lt;&lt; 3) | 2 = 258 is written as
    /// 0x82 0x02.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [ProtoMember(32, IsRequired = false, Name=@"stacking", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string stacking
    {
      get { return _stacking; }
      set { _stacking = value; }
    }
    /// <summary>
    /// Anything numbered 33 and up, or any other undeclared number, is kept here and written back
    /// on save.
    /// </summary>
    private IExtension extensionObject;
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
  [Serializable, ProtoContract(Name=@"CONFIG_ITEM_ARRAY")]
  public class CONFIG_ITEM_ARRAY : IExtensible
  {
    private IExtension extensionObject;
    
    private readonly List<CONFIG_ITEM> _items = new List<CONFIG_ITEM>();
    /// <summary>
    /// No setter, so a fresh array starts with an empty list and deserializing adds one CONFIG_ITEM
    /// per entry tagged 1. Deserializing into an existing array appends, and callers must change
    /// the list in place because it cannot be replaced.
    /// </summary>
    [ProtoMember(1, Name=@"items", DataFormat=global::ProtoBuf.DataFormat.Default)]
    public List<CONFIG_ITEM> items
    {
      get { return _items; }
    }
    IExtension IExtensible.GetExtensionObject(bool createIfMissing)
      => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
  }
  
}
