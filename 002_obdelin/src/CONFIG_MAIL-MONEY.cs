/*
 * Defines protobuf-net data contracts for six configuration tables (mail, make, map info, map
 * mine, mine level and money), each paired with an _ARRAY wrapper whose only member is a repeated
 * list of those rows. The wrapper classes are meant to be serialized or deserialized as a whole,
 * and each row travels as a nested message under tag 1. Each property's wire identity is its
 * ProtoMember tag number, not its C# name, so tags must stay stable while names may change. Every
 * class implements IExtensible so that fields it does not declare are kept rather than dropped
 * when data passes through. Apart from the integer keys and gold amounts, the values are carried
 * as raw strings, and no parsing happens here.
 */
using System.ComponentModel;

namespace obdelin
{
    /// <summary>
    /// One row of the mail table, with tags 1 to 11. The id is the only typed, required member, and
    /// every other column is optional text.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_MAIL")]
  public class CONFIG_MAIL : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Backing field for the row key. It starts at 0 until a value is assigned or read.
    /// </summary>
    private int _id;
    /// <summary>
    /// IsRequired makes the serializer write this field even when it equals its default, so an id
    /// of 0 still appears on the wire. TwosComplement is a plain varint, so a negative id takes ten
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// The "" initializer matches DefaultValue(""). A row read from data that lacks tag 2 keeps "",
    /// and a title equal to "" is left out when writing because it matches the declared default.
    /// </summary>
    private string _title = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string title
    {
      get { return _title; }
      set { _title = value; }
    }
    private string _from = "";
    /// <summary>
    /// Tags 3 to 11 follow the same optional-string pattern as title. Each one reads back as ""
    /// when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"from", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string from
    {
      get { return _from; }
      set { _from = value; }
    }
    private string _ask = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ask", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string ask
    {
      get { return _ask; }
      set { _ask = value; }
    }
    private string _desc = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    /// <summary>
    /// bornnum, money, gem, item, manual and exp hold whatever text the source table contained.
    /// Numeric-looking content is not validated or converted here.
    /// </summary>
    private string _bornnum = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"bornnum", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string bornnum
    {
      get { return _bornnum; }
      set { _bornnum = value; }
    }
    private string _money = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string money
    {
      get { return _money; }
      set { _money = value; }
    }
    private string _gem = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"gem", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string gem
    {
      get { return _gem; }
      set { _gem = value; }
    }
    private string _item = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string item
    {
      get { return _item; }
      set { _item = value; }
    }
    private string _manual = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"manual", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string manual
    {
      get { return _manual; }
      set { _manual = value; }
    }
    private string _exp = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string exp
    {
      get { return _exp; }
      set { _exp = value; }
    }
    /// <summary>
    /// Holds any fields found in the incoming data that this contract has no member for. It stays
    /// null until something is stored.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Implemented explicitly, so it is reachable only through the IExtensible interface.
    /// Extensible.GetExtensionObject lazily creates the store when createIfMissing is true and
    /// writes it back through the ref, which lets unknown fields survive a read-then-write round
    /// trip.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Container for the whole mail table. Its list is written as a repeated field under tag 1, one
    /// nested CONFIG_MAIL message per row.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CONFIG_MAIL_ARRAY")]
  public class CONFIG_MAIL_ARRAY : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list is created once and exposed through a getter only. Deserialization therefore adds
    /// rows to this existing instance, so merging more data into an object that already holds rows
    /// appends to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CONFIG_MAIL> _items = new global::System.Collections.Generic.List<CONFIG_MAIL>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CONFIG_MAIL> items
    {
      get { return _items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// One row of the make table, with tags 1 to 13 and only id required. As in CONFIG_MAIL, each
    /// string column defaults to "" and is skipped on write when it still equals "".
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CONFIG_MAKE")]
  public class CONFIG_MAKE : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Row key, written even when 0 because it is marked required.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _type = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string type
    {
      get { return _type; }
      set { _type = value; }
    }
    private string _info = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string info
    {
      get { return _info; }
      set { _info = value; }
    }
    private string _desc = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    /// <summary>
    /// material and material2 are independent columns at tags 6 and 7. Nothing here combines them
    /// or checks that one is set before the other.
    /// </summary>
    private string _material = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"material", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string material
    {
      get { return _material; }
      set { _material = value; }
    }
    private string _material2 = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"material2", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string material2
    {
      get { return _material2; }
      set { _material2 = value; }
    }
    /// <summary>
    /// unlockbui, unlocklv and unlockitem (tags 8 to 10) are separate text columns. Any
    /// relationship between them is left to the code that reads them.
    /// </summary>
    private string _unlockbui = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"unlockbui", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string unlockbui
    {
      get { return _unlockbui; }
      set { _unlockbui = value; }
    }
    private string _unlocklv = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"unlocklv", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string unlocklv
    {
      get { return _unlocklv; }
      set { _unlocklv = value; }
    }
    private string _unlockitem = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"unlockitem", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string unlockitem
    {
      get { return _unlockitem; }
      set { _unlockitem = value; }
    }
    private string _change = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"change", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string change
    {
      get { return _change; }
      set { _change = value; }
    }
    private string _icon = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    /// <summary>
    /// star is the last tag, 13. A new column must use an unused tag number, or older data would be
    /// read into the wrong property.
    /// </summary>
    private string _star = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string star
    {
      get { return _star; }
      set { _star = value; }
    }
    /// <summary>
    /// Keeps undeclared fields for this row type. Its behaviour is the same as in CONFIG_MAIL.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Container for the make table. Rows go under repeated tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CONFIG_MAKE_ARRAY")]
  public class CONFIG_MAKE_ARRAY : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Getter-only list that deserialization fills in place. Reading twice into the same instance
    /// accumulates rows.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CONFIG_MAKE> _items = new global::System.Collections.Generic.List<CONFIG_MAKE>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CONFIG_MAKE> items
    {
      get { return _items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// One row of the map info table with five members: a required id at tag 1 and optional text at
    /// tags 2 to 5.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CONFIG_MAPINFO")]
  public class CONFIG_MAPINFO : global::ProtoBuf.IExtensible
  {

    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// info, textteam, expression and bubble all start as "" and stay "" when their tag is absent
    /// from the data.
    /// </summary>
    private string _info = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string info
    {
      get { return _info; }
      set { _info = value; }
    }
    private string _textteam = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"textteam", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string textteam
    {
      get { return _textteam; }
      set { _textteam = value; }
    }
    private string _expression = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"expression", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string expression
    {
      get { return _expression; }
      set { _expression = value; }
    }
    private string _bubble = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"bubble", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string bubble
    {
      get { return _bubble; }
      set { _bubble = value; }
    }
    /// <summary>
    /// Storage for unrecognised fields. It is created only on demand through the interface method
    /// below.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Container for the map info table. Each entry is a nested CONFIG_MAPINFO under tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CONFIG_MAPINFO_ARRAY")]
  public class CONFIG_MAPINFO_ARRAY : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The same in-place list rule as the other wrappers applies: rows are added, never swapped for
    /// a new list.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CONFIG_MAPINFO> _items = new global::System.Collections.Generic.List<CONFIG_MAPINFO>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CONFIG_MAPINFO> items
    {
      get { return _items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// One row of the map mine table. Its key property is spelled ID and the others are lower case,
    /// but only the tag numbers 1 to 12 matter in the binary data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CONFIG_MAPMINE")]
  public class CONFIG_MAPMINE : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Backing field for the required key at tag 1. It is written even when it is 0.
    /// </summary>
    private int _ID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ID
    {
      get { return _ID; }
      set { _ID = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _info = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string info
    {
      get { return _info; }
      set { _info = value; }
    }
    private string _desc = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    /// <summary>
    /// timemin and timemax are stored as separate strings at tags 5 and 6. Nothing here parses them
    /// or checks that the first is not greater than the second.
    /// </summary>
    private string _timemin = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"timemin", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string timemin
    {
      get { return _timemin; }
      set { _timemin = value; }
    }
    private string _timemax = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"timemax", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string timemax
    {
      get { return _timemax; }
      set { _timemax = value; }
    }
    /// <summary>
    /// mineral1 to mineral3 occupy tags 7, 8 and 9 in order. Each one defaults independently to "",
    /// so any subset may be present.
    /// </summary>
    private string _mineral1 = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"mineral1", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string mineral1
    {
      get { return _mineral1; }
      set { _mineral1 = value; }
    }
    private string _mineral2 = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"mineral2", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string mineral2
    {
      get { return _mineral2; }
      set { _mineral2 = value; }
    }
    private string _mineral3 = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"mineral3", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string mineral3
    {
      get { return _mineral3; }
      set { _mineral3 = value; }
    }
    /// <summary>
    /// digcd, chance and ground (tags 10 to 12) are likewise raw text with "" as the default that
    /// is omitted on write.
    /// </summary>
    private string _digcd = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"digcd", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string digcd
    {
      get { return _digcd; }
      set { _digcd = value; }
    }
    private string _chance = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"chance", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string chance
    {
      get { return _chance; }
      set { _chance = value; }
    }
    private string _ground = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"ground", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string ground
    {
      get { return _ground; }
      set { _ground = value; }
    }
    /// <summary>
    /// Holds fields in a map mine row that this contract does not declare.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Container for the map mine table, with rows under repeated tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CONFIG_MAPMINE_ARRAY")]
  public class CONFIG_MAPMINE_ARRAY : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The list instance is fixed. Clearing or adding goes through this reference because the
    /// property has no setter.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CONFIG_MAPMINE> _items = new global::System.Collections.Generic.List<CONFIG_MAPMINE>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CONFIG_MAPMINE> items
    {
      get { return _items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// One row of the mine level table, keyed by lv at tag 1, followed by ten pairs of an integer
    /// gold amount and a text requirement.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CONFIG_MINELV")]
  public class CONFIG_MINELV : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Level key. It is required, so even level 0 is written.
    /// </summary>
    private int _lv;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lv
    {
      get { return _lv; }
      set { _lv = value; }
    }
    private string _desc = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    /// <summary>
    /// Integer column with DefaultValue(default(int)). A value of 0 is not written, and a row
    /// without tag 3 reads back as 0, so an explicit 0 and a missing value cannot be told apart.
    /// </summary>
    private int _gold1;
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"gold1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement),
DefaultValue(default(int))]
    public int gold1
    {
      get { return _gold1; }
      set { _gold1 = value; }
    }
    /// <summary>
    /// Each pair N uses tag 2N+1 for goldN and 2N+2 for its requirement string. For N = 1 that
    /// gives gold1 at tag 3 and lv1need1 at tag 4, and for N = 5 it gives gold5 at tag 11 and
    /// lvneed5 at tag 12.
    /// </summary>
    private string _lv1need1 = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"lv1need1", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string lv1need1
    {
      get { return _lv1need1; }
      set { _lv1need1 = value; }
    }
    private int _gold2;
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"gold2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement),
DefaultValue(default(int))]
    public int gold2
    {
      get { return _gold2; }
      set { _gold2 = value; }
    }
    /// <summary>
    /// Requirement text for pair 2 at tag 6. Like every requirement string here it defaults to ""
    /// and is skipped on write when empty.
    /// </summary>
    private string _lvneed2 = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"lvneed2", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string lvneed2
    {
      get { return _lvneed2; }
      set { _lvneed2 = value; }
    }
    private int _gold3;
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"gold3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement),
DefaultValue(default(int))]
    public int gold3
    {
      get { return _gold3; }
      set { _gold3 = value; }
    }
    private string _lvneed3 = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"lvneed3", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string lvneed3
    {
      get { return _lvneed3; }
      set { _lvneed3 = value; }
    }
    private int _gold4;
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"gold4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement),
DefaultValue(default(int))]
    public int gold4
    {
      get { return _gold4; }
      set { _gold4 = value; }
    }
    private string _lvneed4 = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"lvneed4", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string lvneed4
    {
      get { return _lvneed4; }
      set { _lvneed4 = value; }
    }
    private int _gold5;
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"gold5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement),
DefaultValue(default(int))]
    public int gold5
    {
      get { return _gold5; }
      set { _gold5 = value; }
    }
    private string _lvneed5 = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"lvneed5", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string lvneed5
    {
      get { return _lvneed5; }
      set { _lvneed5 = value; }
    }
    /// <summary>
    /// gold6 at tag 13 follows the same rule as gold1. Negative amounts encode as ten-byte varints
    /// because the format is TwosComplement rather than ZigZag.
    /// </summary>
    private int _gold6;
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"gold6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement),
DefaultValue(default(int))]
    public int gold6
    {
      get { return _gold6; }
      set { _gold6 = value; }
    }
    private string _lvneed6 = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"lvneed6", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string lvneed6
    {
      get { return _lvneed6; }
      set { _lvneed6 = value; }
    }
    private int _gold7;
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"gold7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement),
DefaultValue(default(int))]
    public int gold7
    {
      get { return _gold7; }
      set { _gold7 = value; }
    }
    private string _lvneed7 = "";
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"lvneed7", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string lvneed7
    {
      get { return _lvneed7; }
      set { _lvneed7 = value; }
    }
    private int _gold8;
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"gold8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement),
DefaultValue(default(int))]
    public int gold8
    {
      get { return _gold8; }
      set { _gold8 = value; }
    }
    private string _lvneed8 = "";
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"lvneed8", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string lvneed8
    {
      get { return _lvneed8; }
      set { _lvneed8 = value; }
    }
    private int _gold9;
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"gold9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement),
DefaultValue(default(int))]
    public int gold9
    {
      get { return _gold9; }
      set { _gold9 = value; }
    }
    private string _lvneed9 = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"lvneed9", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string lvneed9
    {
      get { return _lvneed9; }
      set { _lvneed9 = value; }
    }
    /// <summary>
    /// gold10 at tag 21 and lvneed10 at tag 22 form the last pair. Adding an eleventh pair in the
    /// same scheme would take tags 23 and 24.
    /// </summary>
    private int _gold10;
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"gold10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement),
DefaultValue(default(int))]
    public int gold10
    {
      get { return _gold10; }
      set { _gold10 = value; }
    }
    private string _lvneed10 = "";
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"lvneed10", DataFormat = global::ProtoBuf.DataFormat.Default),
DefaultValue("")]
    public string lvneed10
    {
      get { return _lvneed10; }
      set { _lvneed10 = value; }
    }
    /// <summary>
    /// Undeclared fields of a mine level row are kept here across a round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Container for the mine level table. Each level row is a nested message under tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CONFIG_MINELV_ARRAY")]
  public class CONFIG_MINELV_ARRAY : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Filled in place during deserialization, so a reused wrapper keeps its earlier levels and
    /// appends new ones.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CONFIG_MINELV> _items = new global::System.Collections.Generic.List<CONFIG_MINELV>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CONFIG_MINELV> items
    {
      get { return _items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// One row of the money table. Unlike the other row types, every member is marked required and
    /// none has a DefaultValue, so the serializer always writes each field rather than skipping
    /// defaults.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CONFIG_MONEY")]
  public class CONFIG_MONEY : global::ProtoBuf.IExtensible
  {

    /// <summary>
    /// Row key at tag 1. It starts at 0.
    /// </summary>
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// There is no initializer here, so times is null until it is assigned or read, whereas the
    /// other tables' strings start as "".
    /// </summary>
    private string _times;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string times
    {
      get { return _times; }
      set { _times = value; }
    }
    /// <summary>
    /// cost, cardinal and crit (tags 3 to 5) follow the same pattern. They are required text that
    /// starts null, and any numeric meaning is up to callers.
    /// </summary>
    private string _cost;
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cost
    {
      get { return _cost; }
      set { _cost = value; }
    }
    private string _cardinal;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"cardinal", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cardinal
    {
      get { return _cardinal; }
      set { _cardinal = value; }
    }
    private string _crit;
    [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"crit", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string crit
    {
      get { return _crit; }
      set { _crit = value; }
    }
    /// <summary>
    /// Holds any extra fields present in a money row that are not declared above.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

    /// <summary>
    /// Container for the money table, with rows written as repeated tag 1.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CONFIG_MONEY_ARRAY")]
  public class CONFIG_MONEY_ARRAY : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Getter-only list populated by the deserializer. Rows accumulate if the same instance is read
    /// into more than once.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CONFIG_MONEY> _items = new global::System.Collections.Generic.List<CONFIG_MONEY>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CONFIG_MONEY> items
    {
      get { return _items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Gives the serializer access to this wrapper's extension store. It is created only when
    /// createIfMissing is true and something needs storing.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
}
