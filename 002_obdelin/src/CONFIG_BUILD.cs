/*
 * Holds one record whose members protobuf-net reads and writes as a Protocol Buffers message named
 * CONFIG_BUILD. Each public property wraps a private backing field and carries a ProtoMember tag
 * from 1 to 108. The tag, not the property name or the Name text, fixes where the value sits on
 * the wire. Tags 1 to 20 include every member marked IsRequired, and the rest are optional with
 * DefaultValue attributes that match their initializers. Fields this class does not recognise are
 * kept in an extension object while reading, so they survive a later write.
 */
using System;
using ProtoBuf;
using System.ComponentModel;
namespace obdelin
{
    /// <summary>
    /// The contract Name sets the message name protobuf-net reports for this type, and Serializable
    /// separately marks the private fields for .NET runtime serialization. Renaming the C# class
    /// leaves the protobuf contract name as it is, because it is given here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_BUILD")]
    public class CONFIG_BUILD : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Field initializers run before this empty body, so a fresh instance starts with every
        /// optional string as "", every int as 0, and the required strings as null. protobuf-net
        /// can build instances through this parameterless constructor before it fills in the fields
        /// read from the stream.
        /// </summary>
        public CONFIG_BUILD() {}
        
        /// <summary>
        /// Required int at tag 1 with varint wire type, so its key is the single byte 0x08. The
        /// value follows, and 300 encodes as 0xAC 0x02, making three bytes in all. A fresh instance
        /// holds 0 until this is set.
        /// </summary>
        private int _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Required string with no initializer, so it stays null until it is assigned or read.
        /// Strings use the length-delimited wire type. Tag 2 gives key byte 0x12, then a length
        /// prefix, then the UTF-8 bytes, so "abc" costs five bytes.
        /// </summary>
        private string _name;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// Required string at tag 3 with key byte 0x1A. Like the other required strings it has no
        /// initializer and no DefaultValue, so it is null on a new instance.
        /// </summary>
        private string _desc;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }
        /// <summary>
        /// The initializer "" and DefaultValue("") agree. A value equal to "" is not written, and
        /// reading a message without tag 4 leaves the property at "". If only one of the two were
        /// changed, an unset value would read back differently from what was written, so keep them
        /// in step.
        /// </summary>
        private string _desk1 = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"desk1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desk1
        {
            get { return _desk1; }
            set { _desk1 = value; }
        }
        /// <summary>
        /// Optional string at tag 5, with the same "" default pairing as the member before it. An
        /// empty value and an absent one read back the same.
        /// </summary>
        private string _desk2 = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"desk2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string desk2
        {
            get { return _desk2; }
            set { _desk2 = value; }
        }
        /// <summary>
        /// Optional string at tag 6 with key byte 0x32. It is skipped when it equals "".
        /// </summary>
        private string _info = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string info
        {
            get { return _info; }
            set { _info = value; }
        }
        /// <summary>
        /// Required int at tag 7, so there is no DefaultValue to compare against. IsRequired has
        /// the serializer emit it even when it is 0. The code puts no range on it.
        /// </summary>
        private int _isgirl;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"isgirl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int isgirl
        {
            get { return _isgirl; }
            set { _isgirl = value; }
        }
        /// <summary>
        /// Required int at tag 8 with key byte 0x40. TwosComplement means a plain varint, so small
        /// non-negative values take one or two bytes, but any negative value takes ten.
        /// </summary>
        private int _buildtype;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"buildtype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buildtype
        {
            get { return _buildtype; }
            set { _buildtype = value; }
        }
        /// <summary>
        /// Held as text rather than a number, so this class does no parsing or range checks on it.
        /// It is optional at tag 9 and skipped when it equals "".
        /// </summary>
        private string _buildmoney = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"buildmoney", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string buildmoney
        {
            get { return _buildmoney; }
            set { _buildmoney = value; }
        }
        /// <summary>
        /// Optional int whose default is 0. A stored 0 is not written, so after a round trip 0 and
        /// absent cannot be told apart.
        /// </summary>
        private int _canlvup = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"canlvup", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int canlvup
        {
            get { return _canlvup; }
            set { _canlvup = value; }
        }
        /// <summary>
        /// Optional int at tag 11 with key byte 0x58. It follows the same rule of skipping 0 as the
        /// member above it.
        /// </summary>
        private int _hour = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"hour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int hour
        {
            get { return _hour; }
            set { _hour = value; }
        }
        /// <summary>
        /// Required string at tag 12. Together with the members at tags 13 and 14 it forms a run of
        /// required strings that all start as null. The class stores the text only and parses
        /// nothing from it.
        /// </summary>
        private string _size;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"size", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string size
        {
            get { return _size; }
            set { _size = value; }
        }
        /// <summary>
        /// Required string at tag 13 with key byte 0x6A. It is separate from the other offset
        /// members, each of which has its own tag.
        /// </summary>
        private string _baseoffset;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"baseoffset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string baseoffset
        {
            get { return _baseoffset; }
            set { _baseoffset = value; }
        }
        /// <summary>
        /// Required string at tag 14, null until assigned. It is the last required string before
        /// the optional members at tags 15 to 18.
        /// </summary>
        private string _buildoffset;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"buildoffset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string buildoffset
        {
            get { return _buildoffset; }
            set { _buildoffset = value; }
        }
        /// <summary>
        /// Tag 15 is the highest tag whose key still fits in one byte: (15 &lt;&lt; 3) | 2 = 122.
        /// </summary>
        private string _refresh1 = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"refresh1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string refresh1
        {
            get { return _refresh1; }
            set { _refresh1 = value; }
        }
        /// <summary>
        /// Tag 16 is the first tag whose key needs two bytes: (16 &lt;&lt; 3) | 2 = 130, encoded as
        /// 0x82 0x01. Every member from here on pays that extra byte whenever it is written.
        /// </summary>
        private string _walkfield1 = "";
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"walkfield1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string walkfield1
        {
            get { return _walkfield1; }
            set { _walkfield1 = value; }
        }
        /// <summary>
        /// Optional string at tag 17. It is independent of the member at tag 15 even though the
        /// names pair up. Nothing here links them.
        /// </summary>
        private string _refresh2 = "";
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"refresh2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string refresh2
        {
            get { return _refresh2; }
            set { _refresh2 = value; }
        }
        /// <summary>
        /// Optional string at tag 18. Like its pair at tag 16 it is skipped when it equals "".
        /// </summary>
        private string _walkfield2 = "";
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"walkfield2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string walkfield2
        {
            get { return _walkfield2; }
            set { _walkfield2 = value; }
        }
        /// <summary>
        /// A required string, not a number or flag. Like the other required strings it is null
        /// until set, and reading does not turn it into any other type.
        /// </summary>
        private string _canBack;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"canBack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string canBack
        {
            get { return _canBack; }
            set { _canBack = value; }
        }
        /// <summary>
        /// The last required member. It is a varint int at tag 20, and every member from tag 21 to
        /// 108 is optional.
        /// </summary>
        private int _road;
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"road", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int road
        {
            get { return _road; }
            set { _road = value; }
        }
        /// <summary>
        /// Optional string at tag 21. It is the first of the long run of optional members that take
        /// their defaults when absent.
        /// </summary>
        private string _lvlstart = "";
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"lvlstart", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string lvlstart
        {
            get { return _lvlstart; }
            set { _lvlstart = value; }
        }
        /// <summary>
        /// The property name type is a legal C# identifier, and the wire only sees tag 22. It
        /// defaults to "" like the optional strings around it.
        /// </summary>
        private string _type = "";
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// Optional string at tag 23, independent of the members at tags 22 and 24.
        /// </summary>
        private string _btype = "";
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"btype", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string btype
        {
            get { return _btype; }
            set { _btype = value; }
        }
        private string _stype = "";
        [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"stype", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string stype
        {
            get { return _stype; }
            set { _stype = value; }
        }
        /// <summary>
        /// Kept as text even though the name suggests a coordinate. Any numeric meaning has to be
        /// parsed from the string, and an empty value is not written.
        /// </summary>
        private string _x = "";
        [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"x", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string x
        {
            get { return _x; }
            set { _x = value; }
        }
        /// <summary>
        /// Optional string at tag 26, paired by name only with the member at tag 25. Neither is
        /// checked against the other.
        /// </summary>
        private string _y = "";
        [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"y", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string y
        {
            get { return _y; }
            set { _y = value; }
        }
        private string _location = "";
        [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"location", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string location
        {
            get { return _location; }
            set { _location = value; }
        }
        /// <summary>
        /// A separate member from the offset strings at tags 13, 14 and 41. Each has its own tag,
        /// so setting one never affects another.
        /// </summary>
        private string _offset = "";
        [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"offset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string offset
        {
            get { return _offset; }
            set { _offset = value; }
        }
        /// <summary>
        /// Optional string at tag 29. With key (29 &lt;&lt; 3) | 2 = 234 it takes two key bytes,
        /// 0xEA 0x01.
        /// </summary>
        private string _frame = "";
        [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"frame", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string frame
        {
            get { return _frame; }
            set { _frame = value; }
        }
        /// <summary>
        /// Optional string at tag 30. It is skipped on write when it equals "".
        /// </summary>
        private string _output = "";
        [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"output", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string output
        {
            get { return _output; }
            set { _output = value; }
        }
        /// <summary>
        /// The property name yield is allowed because it is only a contextual keyword in C#. It
        /// maps to tag 31.
        /// </summary>
        private string _yield = "";
        [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"yield", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string yield
        {
            get { return _yield; }
            set { _yield = value; }
        }
        /// <summary>
        /// Stored as a string, unlike the numbered time members further down, which are ints. The
        /// two kinds are not interchangeable on the wire.
        /// </summary>
        private string _stime = "";
        [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"stime", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string stime
        {
            get { return _stime; }
            set { _stime = value; }
        }
        /// <summary>
        /// Optional string at tag 33. It is one of several members here starting with the same name
        /// prefix, each carried independently.
        /// </summary>
        private string _lvupneed = "";
        [global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"lvupneed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string lvupneed
        {
            get { return _lvupneed; }
            set { _lvupneed = value; }
        }
        /// <summary>
        /// Optional string at tag 34, defaulting to "".
        /// </summary>
        private string _lvupunlock = "";
        [global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"lvupunlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string lvupunlock
        {
            get { return _lvupunlock; }
            set { _lvupunlock = value; }
        }
        /// <summary>
        /// Optional string at tag 35. An empty value is omitted from the output.
        /// </summary>
        private string _lvupr = "";
        [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"lvupr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string lvupr
        {
            get { return _lvupr; }
            set { _lvupr = value; }
        }
        /// <summary>
        /// Optional string at tag 36. It is unrelated on the wire to the itemlock members, which
        /// have their own tags.
        /// </summary>
        private string _unlock = "";
        [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"unlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string unlock
        {
            get { return _unlock; }
            set { _unlock = value; }
        }
        /// <summary>
        /// Stored as a string, whereas the numbered exp members are ints. Reading one never fills
        /// the others.
        /// </summary>
        private string _expvalue = "";
        [global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"expvalue", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string expvalue
        {
            get { return _expvalue; }
            set { _expvalue = value; }
        }
        /// <summary>
        /// Optional string at tag 38, defaulting to "".
        /// </summary>
        private string _locktext = "";
        [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"locktext", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string locktext
        {
            get { return _locktext; }
            set { _locktext = value; }
        }
        /// <summary>
        /// Optional string at tag 39. The members at tags 39 and 40 are separate strings with the
        /// same "" default.
        /// </summary>
        private string _effectsc = "";
        [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"effectsc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string effectsc
        {
            get { return _effectsc; }
            set { _effectsc = value; }
        }
        /// <summary>
        /// Optional string at tag 40. Like its neighbour it is skipped when empty.
        /// </summary>
        private string _effectst = "";
        [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"effectst", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string effectst
        {
            get { return _effectst; }
            set { _effectst = value; }
        }
        /// <summary>
        /// Optional string at tag 41, distinct from the other offset members.
        /// </summary>
        private string _iconoffset = "";
        [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"iconoffset", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string iconoffset
        {
            get { return _iconoffset; }
            set { _iconoffset = value; }
        }
        /// <summary>
        /// Optional string at tag 42, empty by default.
        /// </summary>
        private string _sound = "";
        [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"sound", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string sound
        {
            get { return _sound; }
            set { _sound = value; }
        }
        /// <summary>
        /// Optional int at tag 43, defaulting to 0. A 0 is left out of the output, and when the tag
        /// is absent the property keeps its initial 0.
        /// </summary>
        private int _produce = default(int);
        [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"produce", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int produce
        {
            get { return _produce; }
            set { _produce = value; }
        }
        /// <summary>
        /// Optional string at tag 44. It is the last member before the numbered groups.
        /// </summary>
        private string _costlock = "";
        [global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"costlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string costlock
        {
            get { return _costlock; }
            set { _costlock = value; }
        }
        /// <summary>
        /// Tags 45 to 92 hold twelve numbered groups, each with a good string, an itemlock string
        /// and time and exp ints. Group n has its good at 45 + 4(n-1) and its exp at 48 + 4(n-1).
        /// In groups 1 to 3 the time member comes before the itemlock member, and from group 4 on
        /// the itemlock member comes first, so no single formula gives the middle two tags for all
        /// twelve groups.
        /// </summary>
        private string _good1 = "";
        [global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"good1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string good1
        {
            get { return _good1; }
            set { _good1 = value; }
        }
        /// <summary>
        /// Optional int at tag 46, which is 45 + 1 in group 1. A value of 0 is not written.
        /// </summary>
        private int _time1 = default(int);
        [global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"time1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time1
        {
            get { return _time1; }
            set { _time1 = value; }
        }
        /// <summary>
        /// Optional string at tag 47. In groups 1 to 3 the itemlock member takes the third slot of
        /// its group.
        /// </summary>
        private string _itemlock1 = "";
        [global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"itemlock1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemlock1
        {
            get { return _itemlock1; }
            set { _itemlock1 = value; }
        }
        /// <summary>
        /// Optional int at tag 48, the last slot of group 1. It is omitted when 0.
        /// </summary>
        private int _exp1 = default(int);
        [global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"exp1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp1
        {
            get { return _exp1; }
            set { _exp1 = value; }
        }
        /// <summary>
        /// Group 2 starts here at tag 45 + 4 = 49, with the same order as group 1.
        /// </summary>
        private string _good2 = "";
        [global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"good2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string good2
        {
            get { return _good2; }
            set { _good2 = value; }
        }
        private int _time2 = default(int);
        [global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"time2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time2
        {
            get { return _time2; }
            set { _time2 = value; }
        }
        private string _itemlock2 = "";
        [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"itemlock2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemlock2
        {
            get { return _itemlock2; }
            set { _itemlock2 = value; }
        }
        private int _exp2 = default(int);
        [global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"exp2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp2
        {
            get { return _exp2; }
            set { _exp2 = value; }
        }
        /// <summary>
        /// Group 3 starts at tag 53. It is the last group that puts its time member before its
        /// itemlock member.
        /// </summary>
        private string _good3 = "";
        [global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"good3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string good3
        {
            get { return _good3; }
            set { _good3 = value; }
        }
        private int _time3 = default(int);
        [global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"time3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time3
        {
            get { return _time3; }
            set { _time3 = value; }
        }
        private string _itemlock3 = "";
        [global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"itemlock3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemlock3
        {
            get { return _itemlock3; }
            set { _itemlock3 = value; }
        }
        private int _exp3 = default(int);
        [global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"exp3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp3
        {
            get { return _exp3; }
            set { _exp3 = value; }
        }
        /// <summary>
        /// Group 4 starts at tag 57. From here on the itemlock member takes the second slot (58)
        /// and the time member the third (59).
        /// </summary>
        private string _good4 = "";
        [global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"good4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string good4
        {
            get { return _good4; }
            set { _good4 = value; }
        }
        /// <summary>
        /// Optional string at tag 58, which is 46 + 4(4-1). It is the swapped slot described above.
        /// </summary>
        private string _itemlock4 = "";
        [global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"itemlock4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemlock4
        {
            get { return _itemlock4; }
            set { _itemlock4 = value; }
        }
        /// <summary>
        /// Optional int at tag 59, which is 47 + 12. A 0 is not written.
        /// </summary>
        private int _time4 = default(int);
        [global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"time4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time4
        {
            get { return _time4; }
            set { _time4 = value; }
        }
        /// <summary>
        /// Optional int at tag 60, the last slot of group 4, which still follows the 48 + 4(n-1)
        /// rule.
        /// </summary>
        private int _exp4 = default(int);
        [global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"exp4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp4
        {
            get { return _exp4; }
            set { _exp4 = value; }
        }
        private string _good5 = "";
        [global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"good5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string good5
        {
            get { return _good5; }
            set { _good5 = value; }
        }
        private string _itemlock5 = "";
        [global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"itemlock5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemlock5
        {
            get { return _itemlock5; }
            set { _itemlock5 = value; }
        }
        private int _time5 = default(int);
        [global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"time5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time5
        {
            get { return _time5; }
            set { _time5 = value; }
        }
        private int _exp5 = default(int);
        [global::ProtoBuf.ProtoMember(64, IsRequired = false, Name=@"exp5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp5
        {
            get { return _exp5; }
            set { _exp5 = value; }
        }
        private string _good6 = "";
        [global::ProtoBuf.ProtoMember(65, IsRequired = false, Name=@"good6", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string good6
        {
            get { return _good6; }
            set { _good6 = value; }
        }
        private string _itemlock6 = "";
        [global::ProtoBuf.ProtoMember(66, IsRequired = false, Name=@"itemlock6", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemlock6
        {
            get { return _itemlock6; }
            set { _itemlock6 = value; }
        }
        private int _time6 = default(int);
        [global::ProtoBuf.ProtoMember(67, IsRequired = false, Name=@"time6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time6
        {
            get { return _time6; }
            set { _time6 = value; }
        }
        private int _exp6 = default(int);
        [global::ProtoBuf.ProtoMember(68, IsRequired = false, Name=@"exp6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp6
        {
            get { return _exp6; }
            set { _exp6 = value; }
        }
        /// <summary>
        /// Worked example for group 7: good is 45 + 24 = 69, itemlock 70, time 71 and exp 72,
        /// matching the attributes below.
        /// </summary>
        private string _good7 = "";
        [global::ProtoBuf.ProtoMember(69, IsRequired = false, Name=@"good7", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string good7
        {
            get { return _good7; }
            set { _good7 = value; }
        }
        private string _itemlock7 = "";
        [global::ProtoBuf.ProtoMember(70, IsRequired = false, Name=@"itemlock7", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemlock7
        {
            get { return _itemlock7; }
            set { _itemlock7 = value; }
        }
        private int _time7 = default(int);
        [global::ProtoBuf.ProtoMember(71, IsRequired = false, Name=@"time7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time7
        {
            get { return _time7; }
            set { _time7 = value; }
        }
        private int _exp7 = default(int);
        [global::ProtoBuf.ProtoMember(72, IsRequired = false, Name=@"exp7", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp7
        {
            get { return _exp7; }
            set { _exp7 = value; }
        }
        /// <summary>
        /// Group 8 occupies tags 73 to 76 in the order good, itemlock, time, exp.
        /// </summary>
        private string _good8 = "";
        [global::ProtoBuf.ProtoMember(73, IsRequired = false, Name=@"good8", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string good8
        {
            get { return _good8; }
            set { _good8 = value; }
        }
        private string _itemlock8 = "";
        [global::ProtoBuf.ProtoMember(74, IsRequired = false, Name=@"itemlock8", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemlock8
        {
            get { return _itemlock8; }
            set { _itemlock8 = value; }
        }
        private int _time8 = default(int);
        [global::ProtoBuf.ProtoMember(75, IsRequired = false, Name=@"time8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time8
        {
            get { return _time8; }
            set { _time8 = value; }
        }
        private int _exp8 = default(int);
        [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"exp8", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp8
        {
            get { return _exp8; }
            set { _exp8 = value; }
        }
        private string _good9 = "";
        [global::ProtoBuf.ProtoMember(77, IsRequired = false, Name=@"good9", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string good9
        {
            get { return _good9; }
            set { _good9 = value; }
        }
        private string _itemlock9 = "";
        [global::ProtoBuf.ProtoMember(78, IsRequired = false, Name=@"itemlock9", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemlock9
        {
            get { return _itemlock9; }
            set { _itemlock9 = value; }
        }
        private int _time9 = default(int);
        [global::ProtoBuf.ProtoMember(79, IsRequired = false, Name=@"time9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time9
        {
            get { return _time9; }
            set { _time9 = value; }
        }
        private int _exp9 = default(int);
        [global::ProtoBuf.ProtoMember(80, IsRequired = false, Name=@"exp9", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp9
        {
            get { return _exp9; }
            set { _exp9 = value; }
        }
        /// <summary>
        /// Group 10 occupies tags 81 to 84. Any tag above 2047 would need a third key byte, but all
        /// tags here stay at two.
        /// </summary>
        private string _good10 = "";
        [global::ProtoBuf.ProtoMember(81, IsRequired = false, Name=@"good10", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string good10
        {
            get { return _good10; }
            set { _good10 = value; }
        }
        private string _itemlock10 = "";
        [global::ProtoBuf.ProtoMember(82, IsRequired = false, Name=@"itemlock10", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemlock10
        {
            get { return _itemlock10; }
            set { _itemlock10 = value; }
        }
        private int _time10 = default(int);
        [global::ProtoBuf.ProtoMember(83, IsRequired = false, Name=@"time10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time10
        {
            get { return _time10; }
            set { _time10 = value; }
        }
        private int _exp10 = default(int);
        [global::ProtoBuf.ProtoMember(84, IsRequired = false, Name=@"exp10", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp10
        {
            get { return _exp10; }
            set { _exp10 = value; }
        }
        private string _good11 = "";
        [global::ProtoBuf.ProtoMember(85, IsRequired = false, Name=@"good11", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string good11
        {
            get { return _good11; }
            set { _good11 = value; }
        }
        private string _itemlock11 = "";
        [global::ProtoBuf.ProtoMember(86, IsRequired = false, Name=@"itemlock11", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemlock11
        {
            get { return _itemlock11; }
            set { _itemlock11 = value; }
        }
        private int _time11 = default(int);
        [global::ProtoBuf.ProtoMember(87, IsRequired = false, Name=@"time11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time11
        {
            get { return _time11; }
            set { _time11 = value; }
        }
        private int _exp11 = default(int);
        [global::ProtoBuf.ProtoMember(88, IsRequired = false, Name=@"exp11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp11
        {
            get { return _exp11; }
            set { _exp11 = value; }
        }
        /// <summary>
        /// Group 12 is the last one, at tags 89 to 92. Its exp at 48 + 44 = 92 closes the numbered
        /// block.
        /// </summary>
        private string _good12 = "";
        [global::ProtoBuf.ProtoMember(89, IsRequired = false, Name=@"good12", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string good12
        {
            get { return _good12; }
            set { _good12 = value; }
        }
        private string _itemlock12 = "";
        [global::ProtoBuf.ProtoMember(90, IsRequired = false, Name=@"itemlock12", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemlock12
        {
            get { return _itemlock12; }
            set { _itemlock12 = value; }
        }
        private int _time12 = default(int);
        [global::ProtoBuf.ProtoMember(91, IsRequired = false, Name=@"time12", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int time12
        {
            get { return _time12; }
            set { _time12 = value; }
        }
        private int _exp12 = default(int);
        [global::ProtoBuf.ProtoMember(92, IsRequired = false, Name=@"exp12", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp12
        {
            get { return _exp12; }
            set { _exp12 = value; }
        }
        /// <summary>
        /// Optional string at tag 93, the first member after the numbered groups.
        /// </summary>
        private string _worklv = "";
        [global::ProtoBuf.ProtoMember(93, IsRequired = false, Name=@"worklv", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string worklv
        {
            get { return _worklv; }
            set { _worklv = value; }
        }
        /// <summary>
        /// Optional string at tag 94, defaulting to "".
        /// </summary>
        private string _workgem = "";
        [global::ProtoBuf.ProtoMember(94, IsRequired = false, Name=@"workgem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string workgem
        {
            get { return _workgem; }
            set { _workgem = value; }
        }
        /// <summary>
        /// Optional int at tag 95, stored as a varint. Negative values take ten bytes, and 0 is not
        /// written.
        /// </summary>
        private int _worktype = default(int);
        [global::ProtoBuf.ProtoMember(95, IsRequired = false, Name=@"worktype", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int worktype
        {
            get { return _worktype; }
            set { _worktype = value; }
        }
        /// <summary>
        /// Tags 96 to 99 hold the goods, times, itemlocks and exps members as plain strings. No
        /// code in this class keeps them in step with the numbered group members, so each is stored
        /// and written on its own.
        /// </summary>
        private string _goods = "";
        [global::ProtoBuf.ProtoMember(96, IsRequired = false, Name=@"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string goods
        {
            get { return _goods; }
            set { _goods = value; }
        }
        private string _times = "";
        [global::ProtoBuf.ProtoMember(97, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string times
        {
            get { return _times; }
            set { _times = value; }
        }
        private string _itemlocks = "";
        [global::ProtoBuf.ProtoMember(98, IsRequired = false, Name=@"itemlocks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string itemlocks
        {
            get { return _itemlocks; }
            set { _itemlocks = value; }
        }
        private string _exps = "";
        [global::ProtoBuf.ProtoMember(99, IsRequired = false, Name=@"exps", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string exps
        {
            get { return _exps; }
            set { _exps = value; }
        }
        /// <summary>
        /// Optional string at tag 100. It defaults to "" and is omitted when empty.
        /// </summary>
        private string _buildskin = "";
        [global::ProtoBuf.ProtoMember(100, IsRequired = false, Name=@"buildskin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string buildskin
        {
            get { return _buildskin; }
            set { _buildskin = value; }
        }
        /// <summary>
        /// Optional string at tag 101, separate from the size member at tag 12.
        /// </summary>
        private string _iconsize = "";
        [global::ProtoBuf.ProtoMember(101, IsRequired = false, Name=@"iconsize", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string iconsize
        {
            get { return _iconsize; }
            set { _iconsize = value; }
        }
        /// <summary>
        /// Optional string at tag 102, defaulting to "".
        /// </summary>
        private string _scoredec = "";
        [global::ProtoBuf.ProtoMember(102, IsRequired = false, Name=@"scoredec", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string scoredec
        {
            get { return _scoredec; }
            set { _scoredec = value; }
        }
        /// <summary>
        /// Optional string at tag 103. An empty value is not written.
        /// </summary>
        private string _functiongroup = "";
        [global::ProtoBuf.ProtoMember(103, IsRequired = false, Name=@"functiongroup", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string functiongroup
        {
            get { return _functiongroup; }
            set { _functiongroup = value; }
        }
        /// <summary>
        /// Optional string at tag 104, defaulting to "".
        /// </summary>
        private string _buildlvname = "";
        [global::ProtoBuf.ProtoMember(104, IsRequired = false, Name=@"buildlvname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string buildlvname
        {
            get { return _buildlvname; }
            set { _buildlvname = value; }
        }
        /// <summary>
        /// Optional string at tag 105, separate from the effect members at tags 39 and 40.
        /// </summary>
        private string _lveffect = "";
        [global::ProtoBuf.ProtoMember(105, IsRequired = false, Name=@"lveffect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string lveffect
        {
            get { return _lveffect; }
            set { _lveffect = value; }
        }
        /// <summary>
        /// Optional string at tag 106, distinct from the member at tag 29.
        /// </summary>
        private string _lvframe = "";
        [global::ProtoBuf.ProtoMember(106, IsRequired = false, Name=@"lvframe", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string lvframe
        {
            get { return _lvframe; }
            set { _lvframe = value; }
        }
        /// <summary>
        /// Optional string at tag 107, defaulting to "".
        /// </summary>
        private string _lvbuildbot = "";
        [global::ProtoBuf.ProtoMember(107, IsRequired = false, Name=@"lvbuildbot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string lvbuildbot
        {
            get { return _lvbuildbot; }
            set { _lvbuildbot = value; }
        }
        /// <summary>
        /// Tag 108 is the highest in use. Its key (108 &lt;&lt; 3) | 2 = 866 encodes as 0xE2 0x06.
        /// A new member needs a tag not listed here, such as 109, because reusing a number would
        /// make old data decode into the wrong property.
        /// </summary>
        private string _effectspeed = "";
        [global::ProtoBuf.ProtoMember(108, IsRequired = false, Name=@"effectspeed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string effectspeed
        {
            get { return _effectspeed; }
            set { _effectspeed = value; }
        }
        /// <summary>
        /// Holds the fields this class has no property for. It stays null until protobuf-net asks
        /// for it to be created, and it is kept so that a read followed by a write does not drop
        /// those fields.
        /// </summary>
        private ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Because this is an explicit interface implementation, it is reachable only through
        /// IExtensible. The field is passed by ref so the helper can create and store the extension
        /// lazily when createIfMissing is true, and later calls then return that same stored
        /// object.
        /// </summary>
        ProtoBuf.IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
