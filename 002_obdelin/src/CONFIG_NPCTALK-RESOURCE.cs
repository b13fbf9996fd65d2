/*
 * Defines protobuf-net message contracts for configuration tables. Each table has a row class
 * paired with an _ARRAY wrapper whose only member, repeated field 1, holds the rows, so a whole
 * table is read or written as one message. Every row and wrapper implements IExtensible and keeps
 * its own extension object, so fields this contract does not declare survive a read-then-write
 * round trip. Optional string members start as "" and carry DefaultValue(""), so protobuf-net
 * leaves them off the wire while they are empty, and rows missing them read back as "". Members
 * marked required are written even when they hold zero, and field numbers, not property names,
 * identify each value in the binary data.
 */
namespace obdelin
{
  /// <summary>
  /// One row of the NPC talk table: a string id, then girl and npc1 through npc26 on field numbers
  /// 2 to 28, all optional strings. A row where only id and npc1 are filled serializes just fields
  /// 1 and 3, so sparse rows stay small.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_NPCTALK")]
  public class CONFIG_NPCTALK : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Starts as "" so a row read from data that lacks field 1 exposes "" rather than null, and
    /// code comparing id need not guard against null for such rows.
    /// </summary>
    private string _id = "";
    /// <summary>
    /// With IsRequired = false and DefaultValue(""), the serializer skips this field while id is
    /// "", so an empty id and an absent id are indistinguishable once written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string id
    {
      get { return _id; }
      // The setter stores the value exactly as given, with no trimming or validation, so any
      // checks on ids belong to whoever fills the row.
      set { _id = value; }
    }
    /// <summary>
    /// girl takes field 2, between id and the npc slots; its number must stay 2 for previously
    /// written data to keep landing in this property.
    /// </summary>
    private string _girl = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"girl", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string girl
    {
      get { return _girl; }
      set { _girl = value; }
    }
    /// <summary>
    /// The npc slots follow a fixed rule: npcN uses field number N + 2, so npc1 is field 3 and
    /// npc26 is field 28. A new slot needs a number not already in this contract, 29 or above,
    /// because reusing one would route old data into the wrong property.
    /// </summary>
    private string _npc1 = "";
    /// <summary>
    /// DataFormat.Default for a string means UTF-8 bytes with a length prefix, so an npc1 value of
    /// "abc" costs one tag byte, one length byte and three data bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"npc1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc1
    {
      get { return _npc1; }
      set { _npc1 = value; }
    }
    private string _npc2 = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"npc2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc2
    {
      get { return _npc2; }
      set { _npc2 = value; }
    }
    private string _npc3 = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"npc3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc3
    {
      get { return _npc3; }
      set { _npc3 = value; }
    }
    private string _npc4 = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"npc4", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc4
    {
      get { return _npc4; }
      set { _npc4 = value; }
    }
    private string _npc5 = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"npc5", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc5
    {
      get { return _npc5; }
      set { _npc5 = value; }
    }
    private string _npc6 = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"npc6", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc6
    {
      get { return _npc6; }
      set { _npc6 = value; }
    }
    private string _npc7 = "";
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"npc7", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc7
    {
      get { return _npc7; }
      set { _npc7 = value; }
    }
    private string _npc8 = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"npc8", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc8
    {
      get { return _npc8; }
      set { _npc8 = value; }
    }
    private string _npc9 = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"npc9", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc9
    {
      get { return _npc9; }
      set { _npc9 = value; }
    }
    private string _npc10 = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"npc10", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc10
    {
      get { return _npc10; }
      set { _npc10 = value; }
    }
    private string _npc11 = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"npc11", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc11
    {
      get { return _npc11; }
      set { _npc11 = value; }
    }
    private string _npc12 = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"npc12", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc12
    {
      get { return _npc12; }
      set { _npc12 = value; }
    }
    private string _npc13 = "";
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"npc13", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc13
    {
      get { return _npc13; }
      set { _npc13 = value; }
    }
    private string _npc14 = "";
    /// <summary>
    /// From here the field numbers pass 15: protobuf encodes tags for fields 1 to 15 in one byte
    /// and 16 to 2047 in two, so npc14 (field 16) onward cost one extra byte each time they are
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"npc14", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc14
    {
      get { return _npc14; }
      set { _npc14 = value; }
    }
    private string _npc15 = "";
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"npc15", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc15
    {
      get { return _npc15; }
      set { _npc15 = value; }
    }
    private string _npc16 = "";
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"npc16", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc16
    {
      get { return _npc16; }
      set { _npc16 = value; }
    }
    private string _npc17 = "";
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"npc17", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc17
    {
      get { return _npc17; }
      set { _npc17 = value; }
    }
    private string _npc18 = "";
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"npc18", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc18
    {
      get { return _npc18; }
      set { _npc18 = value; }
    }
    private string _npc19 = "";
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"npc19", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc19
    {
      get { return _npc19; }
      set { _npc19 = value; }
    }
    private string _npc20 = "";
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"npc20", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc20
    {
      get { return _npc20; }
      set { _npc20 = value; }
    }
    private string _npc21 = "";
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"npc21", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc21
    {
      get { return _npc21; }
      set { _npc21 = value; }
    }
    private string _npc22 = "";
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"npc22", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc22
    {
      get { return _npc22; }
      set { _npc22 = value; }
    }
    private string _npc23 = "";
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"npc23", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc23
    {
      get { return _npc23; }
      set { _npc23 = value; }
    }
    private string _npc24 = "";
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"npc24", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc24
    {
      get { return _npc24; }
      set { _npc24 = value; }
    }
    private string _npc25 = "";
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"npc25", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc25
    {
      get { return _npc25; }
      set { _npc25 = value; }
    }
    private string _npc26 = "";
    /// <summary>
    /// npc26 on field 28 is the highest number in this contract; anything on a higher number found
    /// in input is kept in extensionObject rather than dropped.
    /// </summary>
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"npc26", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string npc26
    {
      get { return _npc26; }
      set { _npc26 = value; }
    }
    /// <summary>
    /// Holds fields read from input that match no ProtoMember here. It stays null until
    /// protobuf-net requests it with createIfMissing true, which happens when it meets such a
    /// field, and writing the row emits the stored fields again.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// Explicit interface implementation, so the method is reachable only through an IExtensible
    /// reference. Extensible.GetExtensionObject returns the existing store, creates one into the
    /// ref field when createIfMissing is true, or hands back null when none exists and creation was
    /// not asked for.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wrapper for a whole NPC talk table: the message is just a sequence of CONFIG_NPCTALK rows on
  /// field 1, in list order.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_NPCTALK_ARRAY")]
  public class CONFIG_NPCTALK_ARRAY : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// readonly and created with the object, so items is never null, even for a table with zero
    /// rows. Deserializing into an instance that already holds rows appends the decoded rows,
    /// because repeated fields merge by adding, so reuse needs an explicit Clear first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<obdelin.CONFIG_NPCTALK> _items = new global::System.Collections.Generic.List<obdelin.CONFIG_NPCTALK>();
    /// <summary>
    /// Each row is written as its own length-delimited sub-message tagged with field 1. Rows are
    /// not packed, so the order in the list is the order on the wire and the order after reading.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<obdelin.CONFIG_NPCTALK> items
    {
      // Getter only: callers and protobuf-net both work on this one list through Add, Clear and
      // indexing, and no code path can replace it.
      get { return _items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One row of the ONEDRAW table: id, begin and end are required, and eight optional strings
  /// follow on fields 4 to 10.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_ONEDRAW")]
  public class CONFIG_ONEDRAW : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Not initialized, so a new row holds 0 until set or read.
    /// </summary>
    private int _id;
    /// <summary>
    /// TwosComplement encodes id as a plain varint: id 5 takes one byte, id 300 takes two, and a
    /// negative id takes ten because it is sign-extended to 64 bits before encoding.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Unlike the optional strings, begin and end have no initializer, so a freshly constructed row
    /// holds null in both until they are set or filled from data.
    /// </summary>
    private string _begin;
    /// <summary>
    /// IsRequired = true, with no DefaultValue, tells the serializer to write field 2 even when it
    /// holds an empty string, so "" still appears on the wire as tag plus zero length.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"begin", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string begin
    {
      get { return _begin; }
      set { _begin = value; }
    }
    private string _end;
    /// <summary>
    /// end has the same required handling as begin, on field 3; the two are independent strings and
    /// nothing here checks how they relate.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"end", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string end
    {
      get { return _end; }
      set { _end = value; }
    }
    private string _wallstand = "";
    /// <summary>
    /// The optional members on fields 4 to 10 follow the usual rule: omitted while "", read back as
    /// "" when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"wallstand", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string wallstand
    {
      get { return _wallstand; }
      set { _wallstand = value; }
    }
    private string _forwardsmall = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"forwardsmall", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string forwardsmall
    {
      get { return _forwardsmall; }
      set { _forwardsmall = value; }
    }
    private string _forwardbig = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"forwardbig", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string forwardbig
    {
      get { return _forwardbig; }
      set { _forwardbig = value; }
    }
    private string _walluse = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"walluse", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string walluse
    {
      get { return _walluse; }
      set { _walluse = value; }
    }
    private string _background = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"background", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string background
    {
      get { return _background; }
      set { _background = value; }
    }
    private string _ground1 = "";
    /// <summary>
    /// ground1 and ground2 sit on fields 9 and 10, the last numbers in this contract; a new member
    /// needs 11 or above.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"ground1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ground1
    {
      get { return _ground1; }
      set { _ground1 = value; }
    }
    private string _ground2 = "";
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"ground2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string ground2
    {
      get { return _ground2; }
      set { _ground2 = value; }
    }
    /// <summary>
    /// Separate store from every other contract's, holding unrecognised ONEDRAW fields for the
    /// round trip.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wrapper for the ONEDRAW table, with the same append-on-read list behaviour as the other _ARRAY
  /// classes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_ONEDRAW_ARRAY")]
  public class CONFIG_ONEDRAW_ARRAY : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Never null and never replaced; zero rows write an empty message.
    /// </summary>
    private readonly global::System.Collections.Generic.List<obdelin.CONFIG_ONEDRAW> _items = new global::System.Collections.Generic.List<obdelin.CONFIG_ONEDRAW>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<obdelin.CONFIG_ONEDRAW> items
    {
      get { return _items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One row of the player level table: four required ints on fields 1 to 4 and one optional string
  /// on field 5.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_PLAYERLV")]
  public class CONFIG_PLAYERLV : global::ProtoBuf.IExtensible
  {
    private int _playerlv;
    /// <summary>
    /// Required, so a level of 0 is still written: tag byte 0x08 followed by a single zero byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"playerlv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int playerlv
    {
      get { return _playerlv; }
      set { _playerlv = value; }
    }
    private int _needexp;
    /// <summary>
    /// needexp is a required int; as a varint, a value of 1000 takes two bytes and 100000 takes
    /// three.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"needexp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int needexp
    {
      get { return _needexp; }
      set { _needexp = value; }
    }
    private int _rewardmoney;
    /// <summary>
    /// rewardmoney and rewardgem share the required int handling; a row rewarding 0 gems still
    /// carries field 4, two bytes on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rewardmoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardmoney
    {
      get { return _rewardmoney; }
      set { _rewardmoney = value; }
    }
    private int _rewardgem;
    [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"rewardgem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rewardgem
    {
      get { return _rewardgem; }
      set { _rewardgem = value; }
    }
    /// <summary>
    /// rewarditem is kept as text; this class does not parse or check its contents, and an empty
    /// value is omitted when written.
    /// </summary>
    private string _rewarditem = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewarditem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rewarditem
    {
      get { return _rewarditem; }
      set { _rewarditem = value; }
    }
    /// <summary>
    /// Extension store for unknown player level fields; created lazily by GetExtensionObject.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wrapper for the player level table; rows keep their list order across a write and read.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_PLAYERLV_ARRAY")]
  public class CONFIG_PLAYERLV_ARRAY : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// A list created once per wrapper; reading twice into the same wrapper doubles the rows unless
    /// it is cleared first.
    /// </summary>
    private readonly global::System.Collections.Generic.List<obdelin.CONFIG_PLAYERLV> _items = new global::System.Collections.Generic.List<obdelin.CONFIG_PLAYERLV>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<obdelin.CONFIG_PLAYERLV> items
    {
      get { return _items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One row of the RANK table: a required int id and four optional strings on fields 2 to 5.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_RANK")]
  public class CONFIG_RANK : global::ProtoBuf.IExtensible
  {
    private int _id;
    /// <summary>
    /// Required int on field 1, always written, even as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _g = "";
    /// <summary>
    /// Optional string on field 2; like the other three strings here, it is omitted when "" and
    /// reads back as "" when absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"g", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string g
    {
      get { return _g; }
      set { _g = value; }
    }
    private string _numg = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"numg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string numg
    {
      get { return _numg; }
      set { _numg = value; }
    }
    private string _bg = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"bg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string bg
    {
      get { return _bg; }
      set { _bg = value; }
    }
    private string _numbg = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"numbg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string numbg
    {
      get { return _numbg; }
      set { _numbg = value; }
    }
    /// <summary>
    /// Unknown RANK fields are kept here so a rewrite does not lose them.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wrapper holding the RANK rows on field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_RANK_ARRAY")]
  public class CONFIG_RANK_ARRAY : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Never null; decoded rows are appended in wire order.
    /// </summary>
    private readonly global::System.Collections.Generic.List<obdelin.CONFIG_RANK> _items = new global::System.Collections.Generic.List<obdelin.CONFIG_RANK>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<obdelin.CONFIG_RANK> items
    {
      get { return _items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One row of the RECHARGE table: a required int id plus seven optional strings on fields 2 to 8.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_RECHARGE")]
  public class CONFIG_RECHARGE : global::ProtoBuf.IExtensible
  {
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _rmb = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"rmb", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string rmb
    {
      get { return _rmb; }
      set { _rmb = value; }
    }
    private string _num = "";
    /// <summary>
    /// num is held as a string, so no numeric conversion or range check happens in this class; an
    /// empty value is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string num
    {
      get { return _num; }
      set { _num = value; }
    }
    private string _send = "";
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"send", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string send
    {
      get { return _send; }
      set { _send = value; }
    }
    private string _icon = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private string _sendtext = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"sendtext", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string sendtext
    {
      get { return _sendtext; }
      set { _sendtext = value; }
    }
    private string _times = "";
    /// <summary>
    /// times is also a string with no parsing here; "" and an absent field both read back as "".
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string times
    {
      get { return _times; }
      set { _times = value; }
    }
    private string _platform = "";
    /// <summary>
    /// platform on field 8 is the highest number in this contract.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"platform", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string platform
    {
      get { return _platform; }
      set { _platform = value; }
    }
    /// <summary>
    /// Extension store for unrecognised RECHARGE fields.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// Wrapper holding the RECHARGE rows on field 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_RECHARGE_ARRAY")]
  public class CONFIG_RECHARGE_ARRAY : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Created with the wrapper and never replaced; contents are appended on each read.
    /// </summary>
    private readonly global::System.Collections.Generic.List<obdelin.CONFIG_RECHARGE> _items = new global::System.Collections.Generic.List<obdelin.CONFIG_RECHARGE>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<obdelin.CONFIG_RECHARGE> items
    {
      get { return _items; }
    }

    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
  /// <summary>
  /// One row of the RESOURCE table, mixing required ints (id on 1, cansell on 9), an optional int
  /// (gift on 4) and optional strings on the remaining fields up to 16.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_RESOURCE")]
  public class CONFIG_RESOURCE : global::ProtoBuf.IExtensible
  {
    private int _id;
    /// <summary>
    /// Required id, always written as a varint even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id
    {
      get { return _id; }
      set { _id = value; }
    }
    private string _name = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string name
    {
      get { return _name; }
      set { _name = value; }
    }
    private string _type = "";
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string type
    {
      get { return _type; }
      set { _type = value; }
    }
    private int _gift;
    /// <summary>
    /// Optional int with DefaultValue(default(int)), which is 0: protobuf-net omits gift while it
    /// is 0, so a reader sees 0 whether the writer stored 0 or never set it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gift", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int gift
    {
      get { return _gift; }
      set { _gift = value; }
    }
    private string _info = "";
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string info
    {
      get { return _info; }
      set { _info = value; }
    }
    private string _desc = "";
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string desc
    {
      get { return _desc; }
      set { _desc = value; }
    }
    private string _star = "";
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"star", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string star
    {
      get { return _star; }
      set { _star = value; }
    }
    private string _price = "";
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string price
    {
      get { return _price; }
      set { _price = value; }
    }
    private int _cansell;
    /// <summary>
    /// cansell is required, so unlike gift it is written even when 0, and the zero is explicit on
    /// the wire: tag 0x48 plus one zero byte.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"cansell", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cansell
    {
      get { return _cansell; }
      set { _cansell = value; }
    }
    private string _gold = "";
    /// <summary>
    /// gold is stored as a string rather than an int, so nothing here converts or bounds it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string gold
    {
      get { return _gold; }
      set { _gold = value; }
    }
    private string _icon = "";
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string icon
    {
      get { return _icon; }
      set { _icon = value; }
    }
    private string _bosom = "";
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"bosom", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string bosom
    {
      get { return _bosom; }
      set { _bosom = value; }
    }
    private string _score = "";
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string score
    {
      get { return _score; }
      set { _score = value; }
    }
    private string _classify = "";
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"classify", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string classify
    {
      get { return _classify; }
      set { _classify = value; }
    }
    private string _funlock = "";
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"funlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string funlock
    {
      get { return _funlock; }
      set { _funlock = value; }
    }
    private string _getway = "";
    /// <summary>
    /// getway uses field 16, so its tag takes two bytes; it is the only member in this contract
    /// past 15.
    /// </summary>
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"getway", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string getway
    {
      get { return _getway; }
      set { _getway = value; }
    }
    /// <summary>
    /// Extension store for unrecognised RESOURCE fields, kept for the round trip like the other
    /// contracts.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }
  
}
