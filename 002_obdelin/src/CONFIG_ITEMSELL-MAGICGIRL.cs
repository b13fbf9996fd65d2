/*
 * Holds data-contract classes that protobuf-net turns into and out of Protocol Buffers messages.
 * Each record class keeps its values in private fields behind plain get/set properties, with no
 * logic of its own. Each has a matching _ARRAY class that carries a whole table as a repeated
 * field with tag 1. Unknown fields are kept in a per-instance extension object so they can be
 * written back. The wire format depends only on each member's tag number and encoding, so renaming
 * a C# property is harmless while changing a tag breaks data already stored.
 */
namespace obdelin {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using ProtoBuf;
    
    
    /// <summary>
    /// One record of the CONFIG_ITEMSELL message. Tags 1 to 28 are in sequence. Only id and
    /// silverbase are marked required. Every other member is optional and is left off the wire when
    /// it equals its DefaultValue.
    /// </summary>
    [Serializable()]
    [ProtoContract(Name="CONFIG_ITEMSELL")]
    public class CONFIG_ITEMSELL : IExtensible {
        
        /// <summary>
        /// Backing field for the required id (tag 1). It starts at 0, and because the member is
        /// required that 0 is still serialized.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// Starts as "" to match the DefaultValue("") on name. protobuf-net leaves an absent
        /// optional member unset on read, so the initializer is what a reader sees. If the two ever
        /// differ, an unset value will not survive a round trip unchanged.
        /// </summary>
        private string _name = "";
        
        private string _typesell = "";
        
        /// <summary>
        /// The int members silverbase, goldbase and expbase are the only numeric members of this
        /// record. All later members are strings whose contents this class never parses or checks.
        /// </summary>
        private int _silverbase;
        
        /// <summary>
        /// Stays 0 when tag 5 is absent from the input, which matches its DefaultValue(0).
        /// </summary>
        private int _goldbase;
        
        private int _expbase;
        
        /// <summary>
        /// Like every string field in this class from here to _shoplv, it is initialised to ""
        /// rather than left null. Callers can therefore read these members without a null check
        /// after construction or after deserialising a message that omits them.
        /// </summary>
        private string _buylv = "";
        
        private string _buynum = "";
        
        private string _goldbuy = "";
        
        private string _selllv = "";
        
        private string _sellsilver = "";
        
        private string _sellgold = "";
        
        private string _orderlv = "";
        
        private string _ordersilver = "";
        
        private string _orderexp = "";
        
        private string _minordernum = "";
        
        private string _maxordernum = "";
        
        private string _shiplv = "";
        
        private string _shipsilver = "";
        
        private string _shipexp = "";
        
        private string _minshipnum = "";
        
        private string _maxshipnum = "";
        
        private string _ordernpclv = "";
        
        private string _ordernpcsilver = "";
        
        private string _orderpcexp = "";
        
        private string _minnpcordernum = "";
        
        private string _maxnpcordernum = "";
        
        private string _shoplv = "";
        
        /// <summary>
        /// Holds fields read from the wire whose tags this class does not declare, so they can be
        /// written back out on serialize. It stays null until GetExtensionObject is asked to create
        /// it.
        /// </summary>
        private IExtension extensionObject;
        
        /// <summary>
        /// TwosComplement encodes the int as a plain varint. For example, id = 5 becomes key byte
        /// 0x08 ((1 &lt;&lt; 3) | 0) followed by 0x05. A negative id always takes ten bytes in this
        /// encoding.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        /// <summary>
        /// Because name is optional and its default is "", protobuf-net omits it when the value is
        /// "". A name of "abc" is written as its key, the length 3, and then the three UTF-8 bytes.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(2, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
        public string name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(3, IsRequired=false, Name="typesell", DataFormat=DataFormat.Default)]
        public string typesell {
            get {
                return this._typesell;
            }
            set {
                this._typesell = value;
            }
        }
        /// <summary>
        /// IsRequired=true makes protobuf-net write silverbase on every serialize, even when it is
        /// 0. goldbase and expbase are different: they are omitted at 0.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="silverbase", DataFormat=DataFormat.TwosComplement)]
        public int silverbase {
            get {
                return this._silverbase;
            }
            set {
                this._silverbase = value;
            }
        }
        /// <summary>
        /// With DefaultValue(0) and IsRequired=false, a goldbase of 0 produces no bytes. A reader
        /// cannot tell a missing value from an explicit 0, because both read back as 0.
        /// </summary>
        [DefaultValue(((int)(0)))]
        [ProtoMember(5, IsRequired=false, Name="goldbase", DataFormat=DataFormat.TwosComplement)]
        public int goldbase {
            get {
                return this._goldbase;
            }
            set {
                this._goldbase = value;
            }
        }
        [DefaultValue(((int)(0)))]
        [ProtoMember(6, IsRequired=false, Name="expbase", DataFormat=DataFormat.TwosComplement)]
        public int expbase {
            get {
                return this._expbase;
            }
            set {
                this._expbase = value;
            }
        }
        /// <summary>
        /// Stored as a string even though the matching base members are ints. Any numeric meaning
        /// must be parsed by whatever reads it, and this class accepts any text.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(7, IsRequired=false, Name="buylv", DataFormat=DataFormat.Default)]
        public string buylv {
            get {
                return this._buylv;
            }
            set {
                this._buylv = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(8, IsRequired=false, Name="buynum", DataFormat=DataFormat.Default)]
        public string buynum {
            get {
                return this._buynum;
            }
            set {
                this._buynum = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(9, IsRequired=false, Name="goldbuy", DataFormat=DataFormat.Default)]
        public string goldbuy {
            get {
                return this._goldbuy;
            }
            set {
                this._goldbuy = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(10, IsRequired=false, Name="selllv", DataFormat=DataFormat.Default)]
        public string selllv {
            get {
                return this._selllv;
            }
            set {
                this._selllv = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(11, IsRequired=false, Name="sellsilver", DataFormat=DataFormat.Default)]
        public string sellsilver {
            get {
                return this._sellsilver;
            }
            set {
                this._sellsilver = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(12, IsRequired=false, Name="sellgold", DataFormat=DataFormat.Default)]
        public string sellgold {
            get {
                return this._sellgold;
            }
            set {
                this._sellgold = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(13, IsRequired=false, Name="orderlv", DataFormat=DataFormat.Default)]
        public string orderlv {
            get {
                return this._orderlv;
            }
            set {
                this._orderlv = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(14, IsRequired=false, Name="ordersilver", DataFormat=DataFormat.Default)]
        public string ordersilver {
            get {
                return this._ordersilver;
            }
            set {
                this._ordersilver = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(15, IsRequired=false, Name="orderexp", DataFormat=DataFormat.Default)]
        public string orderexp {
            get {
                return this._orderexp;
            }
            set {
                this._orderexp = value;
            }
        }
        /// <summary>
        /// minordernum and maxordernum are independent strings, each with its own tag (16 and 17).
        /// This class does not relate one to the other.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(16, IsRequired=false, Name="minordernum", DataFormat=DataFormat.Default)]
        public string minordernum {
            get {
                return this._minordernum;
            }
            set {
                this._minordernum = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(17, IsRequired=false, Name="maxordernum", DataFormat=DataFormat.Default)]
        public string maxordernum {
            get {
                return this._maxordernum;
            }
            set {
                this._maxordernum = value;
            }
        }
        /// <summary>
        /// Tags from 16 upward need a two-byte field key. For shiplv the key is (18 &lt;&lt; 3) | 2
        /// = 146, which is above 127, so every non-empty shiplv costs one byte more than a member
        /// tagged 1 to 15.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(18, IsRequired=false, Name="shiplv", DataFormat=DataFormat.Default)]
        public string shiplv {
            get {
                return this._shiplv;
            }
            set {
                this._shiplv = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(19, IsRequired=false, Name="shipsilver", DataFormat=DataFormat.Default)]
        public string shipsilver {
            get {
                return this._shipsilver;
            }
            set {
                this._shipsilver = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(20, IsRequired=false, Name="shipexp", DataFormat=DataFormat.Default)]
        public string shipexp {
            get {
                return this._shipexp;
            }
            set {
                this._shipexp = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(21, IsRequired=false, Name="minshipnum", DataFormat=DataFormat.Default)]
        public string minshipnum {
            get {
                return this._minshipnum;
            }
            set {
                this._minshipnum = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(22, IsRequired=false, Name="maxshipnum", DataFormat=DataFormat.Default)]
        public string maxshipnum {
            get {
                return this._maxshipnum;
            }
            set {
                this._maxshipnum = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(23, IsRequired=false, Name="ordernpclv", DataFormat=DataFormat.Default)]
        public string ordernpclv {
            get {
                return this._ordernpclv;
            }
            set {
                this._ordernpclv = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(24, IsRequired=false, Name="ordernpcsilver", DataFormat=DataFormat.Default)]
        public string ordernpcsilver {
            get {
                return this._ordernpcsilver;
            }
            set {
                this._ordernpcsilver = value;
            }
        }
        /// <summary>
        /// orderpcexp is spelled as it stands, and its wire name "orderpcexp" matches. Only tag 25
        /// matters for binary compatibility.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(25, IsRequired=false, Name="orderpcexp", DataFormat=DataFormat.Default)]
        public string orderpcexp {
            get {
                return this._orderpcexp;
            }
            set {
                this._orderpcexp = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(26, IsRequired=false, Name="minnpcordernum", DataFormat=DataFormat.Default)]
        public string minnpcordernum {
            get {
                return this._minnpcordernum;
            }
            set {
                this._minnpcordernum = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(27, IsRequired=false, Name="maxnpcordernum", DataFormat=DataFormat.Default)]
        public string maxnpcordernum {
            get {
                return this._maxnpcordernum;
            }
            set {
                this._maxnpcordernum = value;
            }
        }
        /// <summary>
        /// The highest tag in this record. Its key is (28 &lt;&lt; 3) | 2 = 226, written as the two
        /// varint bytes 0xE2 0x01. A new member would need an unused tag, 29 or above, to avoid
        /// clashing with existing data.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(28, IsRequired=false, Name="shoplv", DataFormat=DataFormat.Default)]
        public string shoplv {
            get {
                return this._shoplv;
            }
            set {
                this._shoplv = value;
            }
        }
        /// <summary>
        /// Explicit IExtensible implementation that protobuf-net calls while reading and writing.
        /// With createIfMissing false it passes back whatever extensionObject currently holds. With
        /// true it lets the library create and store one in the field through the ref argument, so
        /// unknown data is kept on this instance.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Wrapper message for a table of CONFIG_ITEMSELL records. It exists because a Protocol Buffers
    /// message cannot be a bare list, so the rows travel as a repeated field inside this one
    /// message.
    /// </summary>
    [Serializable()]
    [ProtoContract(Name="CONFIG_ITEMSELL_ARRAY")]
    public class CONFIG_ITEMSELL_ARRAY : IExtensible {
        
        /// <summary>
        /// Readonly and created at construction, so items is never null: an empty table is an empty
        /// list. protobuf-net fills a get-only list by adding to it. Deserialising into an instance
        /// that already has rows therefore appends to them rather than replacing them.
        /// </summary>
        private readonly List<obdelin.CONFIG_ITEMSELL> _items = new List<obdelin.CONFIG_ITEMSELL>();
        
        private IExtension extensionObject;
        
        /// <summary>
        /// Repeated field, tag 1. Each record is written as its own length-delimited entry with the
        /// same key, and the order of the list is kept on the wire. Duplicate ids are neither
        /// rejected nor merged here.
        /// </summary>
        [ProtoMember(1, Name="items", DataFormat=DataFormat.Default)]
        public List<obdelin.CONFIG_ITEMSELL> items {
            get {
                return this._items;
            }
        }
        /// <summary>
        /// Same extension handling as in the record classes, applied at the table level. Unknown
        /// tags around the items list are kept on the wrapper, not on the records.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Smallest record here: a required int id (tag 1) plus one optional string num (tag 2). A num
    /// of "" is omitted on write and read back as "".
    /// </summary>
    [Serializable()]
    [ProtoContract(Name="CONFIG_LV")]
    public class CONFIG_LV : IExtensible {
        
        private int _id;
        
        /// <summary>
        /// Initialised to "" to agree with its DefaultValue, so an absent tag 2 leaves num as "".
        /// </summary>
        private string _num = "";
        
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        /// <summary>
        /// Tag 2 with a string uses key (2 &lt;&lt; 3) | 2 = 18, which fits in one byte.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(2, IsRequired=false, Name="num", DataFormat=DataFormat.Default)]
        public string num {
            get {
                return this._num;
            }
            set {
                this._num = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Table wrapper for CONFIG_LV. It has the same append-on-read, never-null list behaviour as
    /// CONFIG_ITEMSELL_ARRAY.
    /// </summary>
    [Serializable()]
    [ProtoContract(Name="CONFIG_LV_ARRAY")]
    public class CONFIG_LV_ARRAY : IExtensible {
        
        private readonly List<obdelin.CONFIG_LV> _items = new List<obdelin.CONFIG_LV>();
        
        private IExtension extensionObject;
        
        [ProtoMember(1, Name="items", DataFormat=DataFormat.Default)]
        public List<obdelin.CONFIG_LV> items {
            get {
                return this._items;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Record with one required int id (tag 1) and seven optional strings (tags 2 to 8). All the
    /// strings default to "" and are skipped on write when empty.
    /// </summary>
    [Serializable()]
    [ProtoContract(Name="CONFIG_MAGICBOX")]
    public class CONFIG_MAGICBOX : IExtensible {
        
        private int _id;
        
        private string _name = "";
        
        /// <summary>
        /// The member is called type, like the wire name. This is a plain string property and does
        /// not clash with System.Type, because it is always reached through an instance.
        /// </summary>
        private string _type = "";
        
        private string _star = "";
        
        private string _info = "";
        
        private string _desc = "";
        
        private string _choose = "";
        
        private string _icon = "";
        
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
        public int id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(2, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
        public string name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(3, IsRequired=false, Name="type", DataFormat=DataFormat.Default)]
        public string type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(4, IsRequired=false, Name="star", DataFormat=DataFormat.Default)]
        public string star {
            get {
                return this._star;
            }
            set {
                this._star = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(5, IsRequired=false, Name="info", DataFormat=DataFormat.Default)]
        public string info {
            get {
                return this._info;
            }
            set {
                this._info = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(6, IsRequired=false, Name="desc", DataFormat=DataFormat.Default)]
        public string desc {
            get {
                return this._desc;
            }
            set {
                this._desc = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(7, IsRequired=false, Name="choose", DataFormat=DataFormat.Default)]
        public string choose {
            get {
                return this._choose;
            }
            set {
                this._choose = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(8, IsRequired=false, Name="icon", DataFormat=DataFormat.Default)]
        public string icon {
            get {
                return this._icon;
            }
            set {
                this._icon = value;
            }
        }
        /// <summary>
        /// Same lazy extension-object lookup as the other records, scoped to one CONFIG_MAGICBOX.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Table wrapper for CONFIG_MAGICBOX, with a readonly list under tag 1.
    /// </summary>
    [Serializable()]
    [ProtoContract(Name="CONFIG_MAGICBOX_ARRAY")]
    public class CONFIG_MAGICBOX_ARRAY : IExtensible {
        
        private readonly List<obdelin.CONFIG_MAGICBOX> _items = new List<obdelin.CONFIG_MAGICBOX>();
        
        private IExtension extensionObject;
        
        [ProtoMember(1, Name="items", DataFormat=DataFormat.Default)]
        public List<obdelin.CONFIG_MAGICBOX> items {
            get {
                return this._items;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Record whose required key is written ID, in capitals, both in C# and in the wire name. It
    /// also has a second required member, gname, which is a string.
    /// </summary>
    [Serializable()]
    [ProtoContract(Name="CONFIG_MAGICBUILD")]
    public class CONFIG_MAGICBUILD : IExtensible {
        
        /// <summary>
        /// Capitalised to match the ProtoMember name "ID". Code that reads this class uses .ID,
        /// while the other record classes here use .id.
        /// </summary>
        private int _ID;
        
        private string _name = "";
        
        /// <summary>
        /// Unlike every other string field in this file, _gname has no initializer, so a new
        /// CONFIG_MAGICBUILD has gname == null until it is set or read from data.
        /// </summary>
        private string _gname;
        
        private string _unlocklv = "";
        
        private string _price = "";
        
        private string _size = "";
        
        private string _head = "";
        
        private string _desc = "";
        
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired=true, Name="ID", DataFormat=DataFormat.TwosComplement)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                this._ID = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(2, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
        public string name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        /// <summary>
        /// Required string with no DefaultValue, so protobuf-net does not skip it for being "". It
        /// is the only member of this class without a DefaultValue attribute.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="gname", DataFormat=DataFormat.Default)]
        public string gname {
            get {
                return this._gname;
            }
            set {
                this._gname = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(4, IsRequired=false, Name="unlocklv", DataFormat=DataFormat.Default)]
        public string unlocklv {
            get {
                return this._unlocklv;
            }
            set {
                this._unlocklv = value;
            }
        }
        /// <summary>
        /// price is a string like the other optional members. This class does not check that its
        /// text is numeric.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(5, IsRequired=false, Name="price", DataFormat=DataFormat.Default)]
        public string price {
            get {
                return this._price;
            }
            set {
                this._price = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(6, IsRequired=false, Name="size", DataFormat=DataFormat.Default)]
        public string size {
            get {
                return this._size;
            }
            set {
                this._size = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(7, IsRequired=false, Name="head", DataFormat=DataFormat.Default)]
        public string head {
            get {
                return this._head;
            }
            set {
                this._head = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(8, IsRequired=false, Name="desc", DataFormat=DataFormat.Default)]
        public string desc {
            get {
                return this._desc;
            }
            set {
                this._desc = value;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Table wrapper for CONFIG_MAGICBUILD. Records come back with gname filled only if tag 3 was
    /// present in the data.
    /// </summary>
    [Serializable()]
    [ProtoContract(Name="CONFIG_MAGICBUILD_ARRAY")]
    public class CONFIG_MAGICBUILD_ARRAY : IExtensible {
        
        private readonly List<obdelin.CONFIG_MAGICBUILD> _items = new List<obdelin.CONFIG_MAGICBUILD>();
        
        private IExtension extensionObject;
        
        [ProtoMember(1, Name="items", DataFormat=DataFormat.Default)]
        public List<obdelin.CONFIG_MAGICBUILD> items {
            get {
                return this._items;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// The largest record here, with tags 1 to 23. Four ints are required: ID, nature, buildis and
    /// info. The remaining nineteen strings are optional and default to "".
    /// </summary>
    [Serializable()]
    [ProtoContract(Name="CONFIG_MAGICGIRL")]
    public class CONFIG_MAGICGIRL : IExtensible {
        
        private int _ID;
        
        private string _name = "";
        
        /// <summary>
        /// int with no initializer. It starts at 0 and, being required, is written even at 0.
        /// </summary>
        private int _nature;
        
        private string _fette = "";
        
        private string _fettersname = "";
        
        private string _material1 = "";
        
        private string _material2 = "";
        
        private string _material3 = "";
        
        private string _material4 = "";
        
        private string _shop = "";
        
        private string _point = "";
        
        private string _makeitem = "";
        
        private string _likeitem = "";
        
        /// <summary>
        /// _buildis and _info are both ints that start at 0. Unlike goldbase in CONFIG_ITEMSELL,
        /// they have no DefaultValue and are marked required, so 0 is still sent on the wire.
        /// </summary>
        private int _buildis;
        
        private int _info;
        
        private string _hp = "";
        
        private string _speed = "";
        
        private string _atk = "";
        
        private string _nameicon = "";
        
        private string _worktype = "";
        
        private string _workbuff = "";
        
        private string _otherbuff = "";
        
        private string _seiyuu = "";
        
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired=true, Name="ID", DataFormat=DataFormat.TwosComplement)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                this._ID = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(2, IsRequired=false, Name="name", DataFormat=DataFormat.Default)]
        public string name {
            get {
                return this._name;
            }
            set {
                this._name = value;
            }
        }
        /// <summary>
        /// Required TwosComplement int. A nature of 3 encodes as key 0x18 ((3 &lt;&lt; 3) | 0)
        /// followed by 0x03.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="nature", DataFormat=DataFormat.TwosComplement)]
        public int nature {
            get {
                return this._nature;
            }
            set {
                this._nature = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(4, IsRequired=false, Name="fette", DataFormat=DataFormat.Default)]
        public string fette {
            get {
                return this._fette;
            }
            set {
                this._fette = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(5, IsRequired=false, Name="fettersname", DataFormat=DataFormat.Default)]
        public string fettersname {
            get {
                return this._fettersname;
            }
            set {
                this._fettersname = value;
            }
        }
        /// <summary>
        /// material1 to material4 occupy consecutive tags 6 to 9. Reordering the properties in
        /// source does not change the wire layout, but renumbering them would.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(6, IsRequired=false, Name="material1", DataFormat=DataFormat.Default)]
        public string material1 {
            get {
                return this._material1;
            }
            set {
                this._material1 = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(7, IsRequired=false, Name="material2", DataFormat=DataFormat.Default)]
        public string material2 {
            get {
                return this._material2;
            }
            set {
                this._material2 = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(8, IsRequired=false, Name="material3", DataFormat=DataFormat.Default)]
        public string material3 {
            get {
                return this._material3;
            }
            set {
                this._material3 = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(9, IsRequired=false, Name="material4", DataFormat=DataFormat.Default)]
        public string material4 {
            get {
                return this._material4;
            }
            set {
                this._material4 = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(10, IsRequired=false, Name="shop", DataFormat=DataFormat.Default)]
        public string shop {
            get {
                return this._shop;
            }
            set {
                this._shop = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(11, IsRequired=false, Name="point", DataFormat=DataFormat.Default)]
        public string point {
            get {
                return this._point;
            }
            set {
                this._point = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(12, IsRequired=false, Name="makeitem", DataFormat=DataFormat.Default)]
        public string makeitem {
            get {
                return this._makeitem;
            }
            set {
                this._makeitem = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(13, IsRequired=false, Name="likeitem", DataFormat=DataFormat.Default)]
        public string likeitem {
            get {
                return this._likeitem;
            }
            set {
                this._likeitem = value;
            }
        }
        /// <summary>
        /// Tag 14 is still below 16, so its key fits in one byte: (14 &lt;&lt; 3) | 0 = 112.
        /// </summary>
        [ProtoMember(14, IsRequired=true, Name="buildis", DataFormat=DataFormat.TwosComplement)]
        public int buildis {
            get {
                return this._buildis;
            }
            set {
                this._buildis = value;
            }
        }
        /// <summary>
        /// This info is an int. CONFIG_MAGICBOX also has a member called info, but there it is a
        /// string with its own tag (5). The two are unrelated fields in different messages.
        /// </summary>
        [ProtoMember(15, IsRequired=true, Name="info", DataFormat=DataFormat.TwosComplement)]
        public int info {
            get {
                return this._info;
            }
            set {
                this._info = value;
            }
        }
        /// <summary>
        /// hp, speed and atk are strings, tags 16 to 18. Each needs a two-byte key, and none of
        /// them is parsed here.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(16, IsRequired=false, Name="hp", DataFormat=DataFormat.Default)]
        public string hp {
            get {
                return this._hp;
            }
            set {
                this._hp = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(17, IsRequired=false, Name="speed", DataFormat=DataFormat.Default)]
        public string speed {
            get {
                return this._speed;
            }
            set {
                this._speed = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(18, IsRequired=false, Name="atk", DataFormat=DataFormat.Default)]
        public string atk {
            get {
                return this._atk;
            }
            set {
                this._atk = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(19, IsRequired=false, Name="nameicon", DataFormat=DataFormat.Default)]
        public string nameicon {
            get {
                return this._nameicon;
            }
            set {
                this._nameicon = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(20, IsRequired=false, Name="worktype", DataFormat=DataFormat.Default)]
        public string worktype {
            get {
                return this._worktype;
            }
            set {
                this._worktype = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(21, IsRequired=false, Name="workbuff", DataFormat=DataFormat.Default)]
        public string workbuff {
            get {
                return this._workbuff;
            }
            set {
                this._workbuff = value;
            }
        }
        [DefaultValue("")]
        [ProtoMember(22, IsRequired=false, Name="otherbuff", DataFormat=DataFormat.Default)]
        public string otherbuff {
            get {
                return this._otherbuff;
            }
            set {
                this._otherbuff = value;
            }
        }
        /// <summary>
        /// The last member, tag 23. Its key is (23 &lt;&lt; 3) | 2 = 186, which encodes as 0xBA
        /// 0x01.
        /// </summary>
        [DefaultValue("")]
        [ProtoMember(23, IsRequired=false, Name="seiyuu", DataFormat=DataFormat.Default)]
        public string seiyuu {
            get {
                return this._seiyuu;
            }
            set {
                this._seiyuu = value;
            }
        }
        /// <summary>
        /// Returns or creates the per-record holder for unknown fields, as in the other contracts.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Table wrapper for CONFIG_MAGICGIRL rows. It follows the same pattern as the other _ARRAY
    /// classes.
    /// </summary>
    [Serializable()]
    [ProtoContract(Name="CONFIG_MAGICGIRL_ARRAY")]
    public class CONFIG_MAGICGIRL_ARRAY : IExtensible {
        
        /// <summary>
        /// Created once and readonly, so the items list is never null and cannot be reassigned.
        /// Callers clear or add to this instance rather than replacing it.
        /// </summary>
        private readonly List<obdelin.CONFIG_MAGICGIRL> _items = new List<obdelin.CONFIG_MAGICGIRL>();
        
        private IExtension extensionObject;
        
        /// <summary>
        /// Repeated message field, tag 1. An input with zero entries leaves the list empty, and
        /// list order matches the order the entries appear in the data.
        /// </summary>
        [ProtoMember(1, Name="items", DataFormat=DataFormat.Default)]
        public List<obdelin.CONFIG_MAGICGIRL> items {
            get {
                return this._items;
            }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
