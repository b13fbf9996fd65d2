/*
 * Defines protobuf-net data contracts for seven kinds of config rows, each paired with a wrapper
 * that holds a list of them, so a whole table can be read or written as one message. Each row
 * class has a required int at tag 1 and optional string or int members at later tags. Each
 * optional member is backed by a private field whose starting value matches its DefaultValue
 * attribute. Each wrapper exposes one getter-only list at tag 1, and the library fills that list
 * as it reads. Every class implements IExtensible, so unrecognised fields are kept in a lazily
 * created store and survive a read-then-write round trip.
 */
namespace obdelin {

  using global::System;
  using global::System.Collections.Generic;
  using global::System.Text;
  using global::ProtoBuf;
  using sc = global::System.ComponentModel;

  /// <summary>
  /// The contract name is what generated schema output uses. On the wire only the tag numbers
  /// matter, so renaming the class or a property leaves the bytes unchanged, but renumbering a
  /// member breaks data that is already stored.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name="CONFIG_CHOOSE")]
  public  class CONFIG_CHOOSE : global::ProtoBuf.IExtensible {
    /// <summary>
    /// There is no initializer, so a new row starts at 0. Because the member is required, that 0 is
    /// still written out.
    /// </summary>
    private int _id;
    /// <summary>
    /// IsRequired makes protobuf-net write tag 1 every time, even for 0, and fail when a message
    /// being read lacks it. TwosComplement stores a plain varint: 5 takes one byte, while -1 takes
    /// ten because negatives are sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// The initializer must stay equal to the DefaultValue below. protobuf-net skips writing a
    /// value equal to the default, and on reading it leaves an absent field at its constructed
    /// value, so a mismatch would make a round trip change the value.
    /// </summary>
    private string _desc = "";
    /// <summary>
    /// With DefaultValue("") an empty desc costs no bytes. Any other text is written as a
    /// length-prefixed UTF-8 string under tag 2.
    /// </summary>
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string desc {
      get { return _desc; }
      set { _desc = value; }
    }
    private string _talkgroup = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"talkgroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string talkgroup {
      get { return _talkgroup; }
      set { _talkgroup = value; }
    }
    /// <summary>
    /// default(int) on both the field and the attribute makes 0 the implicit value. A zero here is
    /// omitted on writing and comes back as 0 on reading, so "absent" and "0" cannot be told apart.
    /// </summary>
    private int _gettask = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"gettask", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int gettask {
      get { return _gettask; }
      set { _gettask = value; }
    }
    private int _task1id = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"task1id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int task1id {
      get { return _task1id; }
      set { _task1id = value; }
    }
    private int _taskend = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"taskend", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int taskend {
      get { return _taskend; }
      set { _taskend = value; }
    }
    /// <summary>
    /// choose1 and choose2 are independent members at tags 7 and 8. The contract expresses no link
    /// or ordering between them.
    /// </summary>
    private int _choose1 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"choose1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int choose1 {
      get { return _choose1; }
      set { _choose1 = value; }
    }
    private int _choose2 = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"choose2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int choose2 {
      get { return _choose2; }
      set { _choose2 = value; }
    }
    /// <summary>
    /// Like every int member here, this is written as a varint only when non-zero, so rows that
    /// leave it at 0 add nothing for it.
    /// </summary>
    private int _getbattle = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"getbattle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int getbattle {
      get { return _getbattle; }
      set { _getbattle = value; }
    }
    /// <summary>
    /// Tag 10 is the highest in this contract. A new member should take a tag above 10 rather than
    /// reuse a freed one, since stored data may still carry the old meaning under that number.
    /// </summary>
    private int _reward = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int reward {
      get { return _reward; }
      set { _reward = value; }
    }
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not declare. It stays null until
    /// the library asks for it with createIfMissing set to true.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// This is an explicit interface implementation, so it is reachable only through IExtensible.
    /// Passing the field by ref lets the helper allocate the store on first need and keep it in
    /// this instance. With createIfMissing false and nothing stored, the helper can return null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wraps a whole CONFIG_CHOOSE table as one message with a single repeated field, because a
  /// protobuf stream has no top-level list of its own.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "CONFIG_CHOOSE_ARRAY")]
  public class CONFIG_CHOOSE_ARRAY : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The list is readonly and has no setter, so the library cannot replace it and instead adds
    /// each decoded row to this instance. Deserializing into a wrapper that already holds rows
    /// therefore appends to them rather than replacing them.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CONFIG_CHOOSE> _items = new global::System.Collections.Generic.List<CONFIG_CHOOSE>();
    /// <summary>
    /// Each row is written as its own length-prefixed entry under tag 1. An empty list writes
    /// nothing and reads back as an empty list, never null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CONFIG_CHOOSE> items {
      // Callers get the live list, not a copy, so adding or removing through it changes what the
      // next serialization writes.
      get { return _items; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Members run at tags 1 to 31 in declaration order. Tags 1, 3 and 26 to 31 are ints; tags 2 and
  /// 4 to 25 are strings. Every member except tag 1 is optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "CONFIG_CLOTHES")]
  public  class CONFIG_CLOTHES : global::ProtoBuf.IExtensible {
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// girlid is text even though id is an int, so comparing the two needs an explicit conversion.
    /// </summary>
    private string _girlid = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"girlid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string girlid {
      get { return _girlid; }
      set { _girlid = value; }
    }
    /// <summary>
    /// lvl is a varint among string neighbours. A value of 0 is omitted on writing and is
    /// indistinguishable from an absent value on reading.
    /// </summary>
    private int _lvl = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int lvl {
      get { return _lvl; }
      set { _lvl = value; }
    }
    private string _type = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string type {
      get { return _type; }
      set { _type = value; }
    }
    private string _acter = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"acter", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string acter {
      get { return _acter; }
      set { _acter = value; }
    }
    private string _clothname = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"clothname", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string clothname {
      get { return _clothname; }
      set { _clothname = value; }
    }
    private string _cloth = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"cloth", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cloth {
      get { return _cloth; }
      set { _cloth = value; }
    }
    private string _face = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"face", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string face {
      get { return _face; }
      set { _face = value; }
    }
    private string _head = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"head", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string head {
      get { return _head; }
      set { _head = value; }
    }
    private string _talk = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"talk", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string talk {
      get { return _talk; }
      set { _talk = value; }
    }
    private string _smallhead = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"smallhead", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string smallhead {
      get { return _smallhead; }
      set { _smallhead = value; }
    }
    private string _names = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"names", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string names {
      get { return _names; }
      set { _names = value; }
    }
    /// <summary>
    /// hps, speeds and atks are each stored as a single string. The contract imposes no format on
    /// their contents, so turning them into numbers can only happen after reading.
    /// </summary>
    private string _hps = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"hps", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string hps {
      get { return _hps; }
      set { _hps = value; }
    }
    private string _speeds = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"speeds", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string speeds {
      get { return _speeds; }
      set { _speeds = value; }
    }
    private string _atks = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"atks", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string atks {
      get { return _atks; }
      set { _atks = value; }
    }
    private string _skillnames = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"skillnames", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string skillnames {
      get { return _skillnames; }
      set { _skillnames = value; }
    }
    /// <summary>
    /// skills, skill1s and skill2s are separate members at tags 17 to 19. Each defaults to empty
    /// and is written only when it holds text.
    /// </summary>
    private string _skills = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string skills {
      get { return _skills; }
      set { _skills = value; }
    }
    private string _skill1s = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"skill1s", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string skill1s {
      get { return _skill1s; }
      set { _skill1s = value; }
    }
    private string _skill2s = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"skill2s", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string skill2s {
      get { return _skill2s; }
      set { _skill2s = value; }
    }
    private string _buffs = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"buffs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string buffs {
      get { return _buffs; }
      set { _buffs = value; }
    }
    private string _lvups = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"lvups", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string lvups {
      get { return _lvups; }
      set { _lvups = value; }
    }
    /// <summary>
    /// leaderid is a string while id is an int, so matching one against the other takes a
    /// conversion.
    /// </summary>
    private string _leaderid = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"leaderid", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string leaderid {
      get { return _leaderid; }
      set { _leaderid = value; }
    }
    private string _leaderdes = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"leaderdes", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string leaderdes {
      get { return _leaderdes; }
      set { _leaderdes = value; }
    }
    private string _leadernum = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"leadernum", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string leadernum {
      get { return _leadernum; }
      set { _leadernum = value; }
    }
    private string _leadera = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"leadera", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string leadera {
      get { return _leadera; }
      set { _leadera = value; }
    }
    /// <summary>
    /// From tag 26 onward the members are ints again. With DefaultValue 0, only non-zero values
    /// reach the wire.
    /// </summary>
    private int _relex = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"relex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int relex {
      get { return _relex; }
      set { _relex = value; }
    }
    private int _sad = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"sad", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sad {
      get { return _sad; }
      set { _sad = value; }
    }
    private int _smile = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"smile", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int smile {
      get { return _smile; }
      set { _smile = value; }
    }
    private int _angry = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"angry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int angry {
      get { return _angry; }
      set { _angry = value; }
    }
    /// <summary>
    /// Tag 30 is a varint like its neighbours, and it is omitted when 0.
    /// </summary>
    private int _cd = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int cd {
      get { return _cd; }
      set { _cd = value; }
    }
    private int _giftchange = default(int);
    [global::System.ComponentModel.DefaultValue(default(int))]
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"giftchange", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int giftchange {
      get { return _giftchange; }
      set { _giftchange = value; }
    }
    /// <summary>
    /// As in the other contracts, tags this class does not declare end up here. A field stored
    /// under a tag above 31 is therefore kept and written back rather than dropped.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Wraps the CONFIG_CLOTHES rows as one message. Its only member is the repeated tag 1, so the
  /// extension store catches anything else found at the top level.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "CONFIG_CLOTHES_ARRAY")]
  public class CONFIG_CLOTHES_ARRAY : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Rows are appended here in the order they appear in the stream. No deduplication by id
    /// happens, so two rows with the same id both stay.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CONFIG_CLOTHES> _items = new global::System.Collections.Generic.List<CONFIG_CLOTHES>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CONFIG_CLOTHES> items {
      get { return _items; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// The required tag-1 member here is spelled ID, unlike the id in CONFIG_CHOOSE. The wire form is
  /// the same, but code that refers to the member by name must use this spelling.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "CONFIG_COORDINATE")]
  public  class CONFIG_COORDINATE : global::ProtoBuf.IExtensible {
    private int _ID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ID {
      get { return _ID; }
      set { _ID = value; }
    }
    /// <summary>
    /// offset is a string, not a number, and the contract places no constraint on its contents.
    /// </summary>
    private string _offset = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string offset {
      get { return _offset; }
      set { _offset = value; }
    }
    private string _sound = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sound", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string sound {
      get { return _sound; }
      set { _sound = value; }
    }
    /// <summary>
    /// The unknown-field store is filled only when the library reads tags other than 1 to 3.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds all CONFIG_COORDINATE rows in one repeated field at tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "CONFIG_COORDINATE_ARRAY")]
  public class CONFIG_COORDINATE_ARRAY : global::ProtoBuf.IExtensible {
    /// <summary>
    /// The getter returns this instance itself, and reading a stream adds to it, so the same
    /// wrapper should not be deserialized into twice unless appending is wanted.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CONFIG_COORDINATE> _items = new global::System.Collections.Generic.List<CONFIG_COORDINATE>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CONFIG_COORDINATE> items {
      get { return _items; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Has the same three-member shape as CONFIG_COORDINATE: a required int at tag 1 and two optional
  /// strings. The wire layouts match tag for tag, but they remain distinct contracts.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "CONFIG_DORM")]
  public  class CONFIG_DORM : global::ProtoBuf.IExtensible {
    private int _ID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int ID {
      get { return _ID; }
      set { _ID = value; }
    }
    private string _name = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string name {
      get { return _name; }
      set { _name = value; }
    }
    /// <summary>
    /// This talk is separate from CONFIG_CLOTHES.talk. The name is shared, but each belongs to its
    /// own message and each is tag-numbered independently.
    /// </summary>
    private string _talk = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"talk", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string talk {
      get { return _talk; }
      set { _talk = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds every CONFIG_DORM row under tag 1. An empty table serializes to zero bytes apart from
  /// any extension data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "CONFIG_DORM_ARRAY")]
  public class CONFIG_DORM_ARRAY : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<CONFIG_DORM> _items = new global::System.Collections.Generic.List<CONFIG_DORM>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CONFIG_DORM> items {
      get { return _items; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A required int at tag 1 followed by two optional strings, cost and prob.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "CONFIG_EGG")]
  public  class CONFIG_EGG : global::ProtoBuf.IExtensible {
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// cost is text, so no numeric check is applied while reading. An empty string is what both an
    /// absent and an explicitly empty field become.
    /// </summary>
    private string _cost = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cost", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string cost {
      get { return _cost; }
      set { _cost = value; }
    }
    /// <summary>
    /// prob is kept as one string as well. Any numeric meaning has to be parsed from it after
    /// deserialization.
    /// </summary>
    private string _prob = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"prob", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string prob {
      get { return _prob; }
      set { _prob = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds all CONFIG_EGG rows in one repeated field at tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "CONFIG_EGG_ARRAY")]
  public class CONFIG_EGG_ARRAY : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<CONFIG_EGG> _items = new global::System.Collections.Generic.List<CONFIG_EGG>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CONFIG_EGG> items {
      get { return _items; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds three time/num string pairs at tags 4 to 9, interleaved so that each time member is
  /// followed by the num member with the same suffix. Every member after tag 1 is optional and
  /// defaults to empty.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "CONFIG_EGGCOST")]
  public  class CONFIG_EGGCOST : global::ProtoBuf.IExtensible {
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// type here is a string member of this message only, unrelated on the wire to
    /// CONFIG_CLOTHES.type despite the shared name.
    /// </summary>
    private string _type = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string type {
      get { return _type; }
      set { _type = value; }
    }
    private string _style = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"style", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string style {
      get { return _style; }
      set { _style = value; }
    }
    /// <summary>
    /// time1 is stored as text, so no date or duration parsing happens during deserialization.
    /// </summary>
    private string _time1 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"time1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string time1 {
      get { return _time1; }
      set { _time1 = value; }
    }
    /// <summary>
    /// num1 is a string rather than an int. A value like "10" is written as two UTF-8 bytes plus a
    /// length prefix, not as a varint.
    /// </summary>
    private string _num1 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"num1", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string num1 {
      get { return _num1; }
      set { _num1 = value; }
    }
    private string _time2 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"time2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string time2 {
      get { return _time2; }
      set { _time2 = value; }
    }
    private string _num2 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"num2", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string num2 {
      get { return _num2; }
      set { _num2 = value; }
    }
    private string _time3 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"time3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string time3 {
      get { return _time3; }
      set { _time3 = value; }
    }
    private string _num3 = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"num3", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string num3 {
      get { return _num3; }
      set { _num3 = value; }
    }
    /// <summary>
    /// Keeps any tags other than 1 to 9 that appear in stored data.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds all CONFIG_EGGCOST rows under tag 1.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "CONFIG_EGGCOST_ARRAY")]
  public class CONFIG_EGGCOST_ARRAY : global::ProtoBuf.IExtensible {
    private readonly global::System.Collections.Generic.List<CONFIG_EGGCOST> _items = new global::System.Collections.Generic.List<CONFIG_EGGCOST>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CONFIG_EGGCOST> items {
      get { return _items; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// A required int at tag 1 followed by optional strings at tags 2 and 3.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "CONFIG_ELEMENT")]
  public  class CONFIG_ELEMENT : global::ProtoBuf.IExtensible {
    private int _id;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int id {
      get { return _id; }
      set { _id = value; }
    }
    /// <summary>
    /// Tag 2 holds a string; an empty value is skipped on writing.
    /// </summary>
    private string _g = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"g", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string g {
      get { return _g; }
      set { _g = value; }
    }
    /// <summary>
    /// Tag 3 holds a string, with the same empty-string default as tag 2.
    /// </summary>
    private string _bg = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"bg", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string bg {
      get { return _bg; }
      set { _bg = value; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

  /// <summary>
  /// Holds every CONFIG_ELEMENT row in one repeated field at tag 1, in stream order.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "CONFIG_ELEMENT_ARRAY")]
  public class CONFIG_ELEMENT_ARRAY : global::ProtoBuf.IExtensible {
    /// <summary>
    /// Because the list is created inline and never reassigned, items is never null, even for a
    /// wrapper built by the library from an empty stream.
    /// </summary>
    private readonly global::System.Collections.Generic.List<CONFIG_ELEMENT> _items = new global::System.Collections.Generic.List<CONFIG_ELEMENT>();
    [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<CONFIG_ELEMENT> items {
      get { return _items; }
    }
    private global::ProtoBuf.IExtension extensionObject;
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
  }

}
#pragma warning restore 1591, 0612
