/*
 * Declares protobuf-net message contracts for configuration tables, in two kinds of type. Row
 * types (CONFIG_SHOP, CONFIG_SKILL, CONFIG_TALKFUNCTION, CONFIG_TALKTEAM, CONFIG_TALKUNIT,
 * CONFIG_TEXTUNIT, CONFIG_TREES) hold one record each as plain properties. Each is paired with an
 * _ARRAY wrapper, and CONFIG_RESOURCE_ARRAY wraps CONFIG_RESOURCE rows the same way. When a
 * wrapper is deserialized, protobuf-net reads its field 1 once per row, decodes each occurrence
 * into a new row object and appends it to the wrapper's items list. Writing walks the same path in
 * reverse. No state is shared between instances, and no call order is needed beyond setting
 * properties before serializing.
 */
namespace obdelin {
    using System;
    using ProtoBuf;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// Wrapper whose only content on the wire is field 1, repeated once per CONFIG_RESOURCE row. An
    /// empty list therefore serializes to zero bytes, and a zero-length input deserializes to an
    /// instance with an empty list.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="CONFIG_RESOURCE_ARRAY")]
    [global::System.Serializable()]
    public class CONFIG_RESOURCE_ARRAY : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Created once per instance and never replaced. There is no setter, so protobuf-net fills
        /// it through the getter, appending rows in wire order. Deserializing into an instance that
        /// already holds rows appends after them rather than clearing them, following protobuf
        /// merge rules for repeated fields.
        /// </summary>
        private readonly System.Collections.Generic.List<obdelin.CONFIG_RESOURCE> _items = new List<obdelin.CONFIG_RESOURCE>();
        
        /// <summary>
        /// Stays null until the library needs it. It then holds any fields whose numbers are not
        /// mapped on this class, so extra data written by a wider schema survives a read-and-write
        /// round trip.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Each row is written as a length-delimited nested message under field 1. Its key byte is
        /// (1 &lt;&lt; 3) | 2 = 0x0A, followed by the row's byte length and then the row's own
        /// fields.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="items", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<obdelin.CONFIG_RESOURCE> items {
            get {
                // Returns the live list, not a copy. Rows that callers add, remove or reorder here
                // are exactly what the next serialization writes.
                return this._items;
            }
        }
        
        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. With createIfMissing false it can return null when no unknown field has been
        /// stored. With true, the helper creates the store.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            // Passing the field by ref lets the helper assign a newly created store into this
            // instance, so later calls reuse it instead of creating another.
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// One row with a required int key, two cost values stored as strings, and an int open value.
    /// The costs are strings, so this class does no numeric check and any text read from the data
    /// is kept unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="CONFIG_SHOP")]
    [global::System.Serializable()]
    public class CONFIG_SHOP : global::ProtoBuf.IExtensible {
        
        /// <summary>
        /// No initializer, so a new row has ID 0 until it is set or deserialized.
        /// </summary>
        private int _ID;
        
        /// <summary>
        /// Starts as "", matching the DefaultValue("") on the property, so a freshly built row
        /// writes nothing for this field.
        /// </summary>
        private string _costcrystal = "";
        
        private string _costgold = "";
        
        /// <summary>
        /// Starts at 0, the same value its DefaultValue declares, so an untouched row omits field 4
        /// on the wire.
        /// </summary>
        private int _open = default(int);
        
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Required, so protobuf-net writes it for every row, even when it is 0. TwosComplement is
        /// a plain varint: ID 5 is written as key 0x08 then 0x05. A negative ID takes ten bytes,
        /// because its sign extends to 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="ID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                // The setter stores any value with no range or uniqueness check. Two rows with the
                // same ID can coexist in a CONFIG_SHOP_ARRAY.
                this._ID = value;
            }
        }

        /// <summary>
        /// Optional with DefaultValue(""). An empty string is left out when writing, so after a
        /// round trip an explicit "" and an absent field cannot be told apart. Both read back as ""
        /// because of the initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="costcrystal", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string costcrystal {
            get {
                return this._costcrystal;
            }
            set {
                this._costcrystal = value;
            }
        }

        /// <summary>
        /// Field 3, written with key (3 &lt;&lt; 3) | 2 = 0x1A, then the UTF-8 byte length and the
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="costgold", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string costgold {
            get {
                return this._costgold;
            }
            set {
                this._costgold = value;
            }
        }

        /// <summary>
        /// Optional int. A value of 0 is skipped on write, and a message without field 4 leaves the
        /// 0 from the initializer in place.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="open", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int open {
            get {
                return this._open;
            }
            set {
                this._open = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Table wrapper for CONFIG_SHOP rows. Rows keep wire order and are neither sorted nor keyed,
    /// so looking a row up by ID means scanning items or building an index from it.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="CONFIG_SHOP_ARRAY")]
    [global::System.Serializable()]
    public class CONFIG_SHOP_ARRAY : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Read-only reference to a list that protobuf-net appends to during deserialization, in
        /// the same way as the other wrappers.
        /// </summary>
        private readonly System.Collections.Generic.List<obdelin.CONFIG_SHOP> _items = new List<obdelin.CONFIG_SHOP>();
        
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="items", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<obdelin.CONFIG_SHOP> items {
            get {
                return this._items;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Row with 19 mapped fields: a required int id, two optional ints (type1, type2) and sixteen
    /// optional strings. Only id is required, so a skill row can carry nothing but its id on the
    /// wire.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="CONFIG_SKILL")]
    [global::System.Serializable()]
    public class CONFIG_SKILL : global::ProtoBuf.IExtensible {
        
        /// <summary>
        /// Defaults to 0 until it is set or read.
        /// </summary>
        private int _id;
        
        private string _info = "";
        
        private int _type1 = default(int);
        
        private int _type2 = default(int);
        
        private string _desc = "";
        
        private string _buff = "";
        
        private string _casternormal = "";
        
        private string _flynormal = "";
        
        private string _flysound = "";
        
        private string _hitnormal = "";
        
        private string _hitsound = "";
        
        private string _timenormal = "";
        
        private string _casterbig = "";
        
        private string _flybig = "";
        
        private string _bigsound = "";
        
        private string _hitbig = "";
        
        private string _bighitsound = "";
        
        /// <summary>
        /// Like _speed, this is kept as text, so no numeric range is enforced by this class.
        /// </summary>
        private string _time2 = "";
        
        private string _speed = "";
        
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Always written because it is required. Its key byte is 0x08, and the value is a plain
        /// varint.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        /// <summary>
        /// An empty info string is omitted on write and restored as "" on read through the
        /// initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="info", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string info {
            get {
                return this._info;
            }
            set {
                this._info = value;
            }
        }

        /// <summary>
        /// Plain varint at field 3 (key 0x18). A value of 0 matches the default and is not written.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="type1", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type1 {
            get {
                return this._type1;
            }
            set {
                this._type1 = value;
            }
        }

        /// <summary>
        /// Same encoding as type1 at field 4 (key 0x20). For example, 300 is written as 0xAC 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="type2", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int type2 {
            get {
                return this._type2;
            }
            set {
                this._type2 = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name="desc", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string desc {
            get {
                return this._desc;
            }
            set {
                this._desc = value;
            }
        }

        /// <summary>
        /// String field 6 (key 0x32). Its content is stored as given, with no parsing.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=false, Name="buff", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string buff {
            get {
                return this._buff;
            }
            set {
                this._buff = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired=false, Name="casternormal", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string casternormal {
            get {
                return this._casternormal;
            }
            set {
                this._casternormal = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired=false, Name="flynormal", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string flynormal {
            get {
                return this._flynormal;
            }
            set {
                this._flynormal = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired=false, Name="flysound", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string flysound {
            get {
                return this._flysound;
            }
            set {
                this._flysound = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired=false, Name="hitnormal", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string hitnormal {
            get {
                return this._hitnormal;
            }
            set {
                this._hitnormal = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired=false, Name="hitsound", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string hitsound {
            get {
                return this._hitsound;
            }
            set {
                this._hitsound = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired=false, Name="timenormal", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string timenormal {
            get {
                return this._timenormal;
            }
            set {
                this._timenormal = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(13, IsRequired=false, Name="casterbig", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string casterbig {
            get {
                return this._casterbig;
            }
            set {
                this._casterbig = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(14, IsRequired=false, Name="flybig", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string flybig {
            get {
                return this._flybig;
            }
            set {
                this._flybig = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(15, IsRequired=false, Name="bigsound", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string bigsound {
            get {
                return this._bigsound;
            }
            set {
                this._bigsound = value;
            }
        }

        /// <summary>
        /// First field numbered above 15. Its key (16 &lt;&lt; 3) | 2 = 130 needs two varint bytes,
        /// 0x82 0x01, as do fields 17 to 19.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(16, IsRequired=false, Name="hitbig", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string hitbig {
            get {
                return this._hitbig;
            }
            set {
                this._hitbig = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(17, IsRequired=false, Name="bighitsound", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string bighitsound {
            get {
                return this._bighitsound;
            }
            set {
                this._bighitsound = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(18, IsRequired=false, Name="time2", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string time2 {
            get {
                return this._time2;
            }
            set {
                this._time2 = value;
            }
        }

        /// <summary>
        /// Last mapped field. Its key is (19 &lt;&lt; 3) | 2 = 154, written as 0x9A 0x01.
        /// Renumbering any field here breaks reading data already written, while renaming the
        /// property does not, because only numbers go on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(19, IsRequired=false, Name="speed", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string speed {
            get {
                return this._speed;
            }
            set {
                this._speed = value;
            }
        }
        
        /// <summary>
        /// Each row gets its own lazily created unknown-field store, so fields kept from one skill
        /// row never show up on another.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Table wrapper for CONFIG_SKILL rows. Field 1 is repeated once per skill.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="CONFIG_SKILL_ARRAY")]
    [global::System.Serializable()]
    public class CONFIG_SKILL_ARRAY : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Filled in wire order. Duplicate ids are kept as separate entries.
        /// </summary>
        private readonly System.Collections.Generic.List<obdelin.CONFIG_SKILL> _items = new List<obdelin.CONFIG_SKILL>();
        
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="items", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<obdelin.CONFIG_SKILL> items {
            get {
                return this._items;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Row with three required members (ID, talkgroup, chance) and two optional strings. It is the
    /// only row type here with required string members.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="CONFIG_TALKFUNCTION")]
    [global::System.Serializable()]
    public class CONFIG_TALKFUNCTION : global::ProtoBuf.IExtensible {
        
        private int _ID;
        
        private string _desc = "";
        
        private string _info = "";
        
        /// <summary>
        /// No initializer, unlike _desc and _info. A new instance holds null here until a value is
        /// set or read from data.
        /// </summary>
        private string _talkgroup;
        
        /// <summary>
        /// Also starts as null, for the same reason as _talkgroup.
        /// </summary>
        private string _chance;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="ID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                this._ID = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="desc", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string desc {
            get {
                return this._desc;
            }
            set {
                this._desc = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="info", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string info {
            get {
                return this._info;
            }
            set {
                this._info = value;
            }
        }

        /// <summary>
        /// Required and without a DefaultValue. An empty string is still written here, as key 0x22
        /// followed by length 0x00, whereas an empty desc or info is dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=true, Name="talkgroup", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string talkgroup {
            get {
                return this._talkgroup;
            }
            set {
                this._talkgroup = value;
            }
        }

        /// <summary>
        /// Required string at field 5 (key 0x2A). It is kept as text, so this class does not check
        /// whether it holds a number.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=true, Name="chance", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string chance {
            get {
                return this._chance;
            }
            set {
                this._chance = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Table wrapper for CONFIG_TALKFUNCTION rows, read and written through field 1 like the other
    /// wrappers.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="CONFIG_TALKFUNCTION_ARRAY")]
    [global::System.Serializable()]
    public class CONFIG_TALKFUNCTION_ARRAY : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Each decoded CONFIG_TALKFUNCTION is appended in the order it appears in the input.
        /// </summary>
        private readonly System.Collections.Generic.List<obdelin.CONFIG_TALKFUNCTION> _items = new List<obdelin.CONFIG_TALKFUNCTION>();
        
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="items", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<obdelin.CONFIG_TALKFUNCTION> items {
            get {
                return this._items;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Row with a required int ID, two optional strings and two optional ints.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="CONFIG_TALKTEAM")]
    [global::System.Serializable()]
    public class CONFIG_TALKTEAM : global::ProtoBuf.IExtensible {
        
        private int _ID;
        
        private string _info = "";
        
        private string _talkTeam = "";
        
        /// <summary>
        /// Although chose1desc and chose2desc end in "desc", they are ints, encoded as varints and
        /// defaulting to 0.
        /// </summary>
        private int _chose1desc = default(int);
        
        private int _chose2desc = default(int);
        
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="ID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                this._ID = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="info", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string info {
            get {
                return this._info;
            }
            set {
                this._info = value;
            }
        }

        /// <summary>
        /// The property is spelled talkTeam with a capital T, and the contract Name matches. Only
        /// field number 3 is used on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="talkTeam", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string talkTeam {
            get {
                return this._talkTeam;
            }
            set {
                this._talkTeam = value;
            }
        }

        /// <summary>
        /// Field 4 (key 0x20). A value of 0 is omitted, so 0 and "not present" read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="chose1desc", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int chose1desc {
            get {
                return this._chose1desc;
            }
            set {
                this._chose1desc = value;
            }
        }

        /// <summary>
        /// Field 5 (key 0x28), with the same default handling as chose1desc.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name="chose2desc", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int chose2desc {
            get {
                return this._chose2desc;
            }
            set {
                this._chose2desc = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Table wrapper for CONFIG_TALKTEAM rows.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="CONFIG_TALKTEAM_ARRAY")]
    [global::System.Serializable()]
    public class CONFIG_TALKTEAM_ARRAY : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Appended to during deserialization. Because the reference is readonly, the list object
        /// is the same one for the whole life of the wrapper.
        /// </summary>
        private readonly System.Collections.Generic.List<obdelin.CONFIG_TALKTEAM> _items = new List<obdelin.CONFIG_TALKTEAM>();
        
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="items", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<obdelin.CONFIG_TALKTEAM> items {
            get {
                return this._items;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Row with a required int ID, two optional ints (acter, shake) and nine optional strings.
    /// Field order on the wire follows the tag numbers, not the order the backing fields are
    /// declared in.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="CONFIG_TALKUNIT")]
    [global::System.Serializable()]
    public class CONFIG_TALKUNIT : global::ProtoBuf.IExtensible {
        
        private int _ID;
        
        /// <summary>
        /// Declared before _acter, but desc is field 3 and acter is field 2, so protobuf-net writes
        /// acter first.
        /// </summary>
        private string _desc = "";
        
        private int _acter = default(int);
        
        private string _feel = "";
        
        private string _feelicon = "";
        
        private string _direction = "";
        
        private string _action = "";
        
        private string _effect = "";
        
        private string _brow = "";
        
        /// <summary>
        /// Int with a default of 0. Unlike most members of this row it is not a string.
        /// </summary>
        private int _shake = default(int);
        
        private string _voice = "";
        
        private string _specialname = "";
        
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="ID", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                this._ID = value;
            }
        }

        /// <summary>
        /// Field 2 (key 0x10), plain varint. A value of 0 is omitted on write.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="acter", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int acter {
            get {
                return this._acter;
            }
            set {
                this._acter = value;
            }
        }

        /// <summary>
        /// Field 3 (key 0x1A), optional string defaulting to "".
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="desc", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string desc {
            get {
                return this._desc;
            }
            set {
                this._desc = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="feel", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string feel {
            get {
                return this._feel;
            }
            set {
                this._feel = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name="feelicon", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string feelicon {
            get {
                return this._feelicon;
            }
            set {
                this._feelicon = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired=false, Name="direction", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string direction {
            get {
                return this._direction;
            }
            set {
                this._direction = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired=false, Name="action", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string action {
            get {
                return this._action;
            }
            set {
                this._action = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired=false, Name="effect", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string effect {
            get {
                return this._effect;
            }
            set {
                this._effect = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired=false, Name="brow", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string brow {
            get {
                return this._brow;
            }
            set {
                this._brow = value;
            }
        }

        /// <summary>
        /// Field 10, varint. Its key is (10 &lt;&lt; 3) | 0 = 80 = 0x50, which still fits in one
        /// byte because the field number is below 16.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired=false, Name="shake", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(int))]
        public int shake {
            get {
                return this._shake;
            }
            set {
                this._shake = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired=false, Name="voice", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string voice {
            get {
                return this._voice;
            }
            set {
                this._voice = value;
            }
        }

        /// <summary>
        /// Highest mapped field, 12 (key 0x62). Anything with a higher number in the input goes to
        /// the extension store instead.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(12, IsRequired=false, Name="specialname", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string specialname {
            get {
                return this._specialname;
            }
            set {
                this._specialname = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Table wrapper for CONFIG_TALKUNIT rows.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="CONFIG_TALKUNIT_ARRAY")]
    [global::System.Serializable()]
    public class CONFIG_TALKUNIT_ARRAY : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Read-only list reference, filled in input order.
        /// </summary>
        private readonly System.Collections.Generic.List<obdelin.CONFIG_TALKUNIT> _items = new List<obdelin.CONFIG_TALKUNIT>();
        
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="items", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<obdelin.CONFIG_TALKUNIT> items {
            get {
                return this._items;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// The only row type here whose required key is a string rather than an int. The other three
    /// members are optional strings.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="CONFIG_TEXTUNIT")]
    [global::System.Serializable()]
    public class CONFIG_TEXTUNIT : global::ProtoBuf.IExtensible {
        
        /// <summary>
        /// No initializer, so id is null on a new instance until it is set or read.
        /// </summary>
        private string _id;
        
        private string _info = "";
        
        private string _desc = "";
        
        private string _id1 = "";
        
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Required string at field 1. For example, "ab" is written as 0x0A 0x02 0x61 0x62: key,
        /// byte length, then UTF-8 bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="id", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public string id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="info", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string info {
            get {
                return this._info;
            }
            set {
                this._info = value;
            }
        }

        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=false, Name="desc", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string desc {
            get {
                return this._desc;
            }
            set {
                this._desc = value;
            }
        }

        /// <summary>
        /// Optional string at field 4 (key 0x22). It defaults to "" and is omitted when empty.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="id1", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string id1 {
            get {
                return this._id1;
            }
            set {
                this._id1 = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Table wrapper for CONFIG_TEXTUNIT rows. Duplicate or empty id values are kept as separate
    /// entries.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="CONFIG_TEXTUNIT_ARRAY")]
    [global::System.Serializable()]
    public class CONFIG_TEXTUNIT_ARRAY : global::ProtoBuf.IExtensible {
        private readonly System.Collections.Generic.List<obdelin.CONFIG_TEXTUNIT> _items = new List<obdelin.CONFIG_TEXTUNIT>();
        
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="items", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<obdelin.CONFIG_TEXTUNIT> items {
            get {
                return this._items;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Smallest row type here: a required int id and one optional string.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="CONFIG_TREES")]
    [global::System.Serializable()]
    public class CONFIG_TREES : global::ProtoBuf.IExtensible {
        
        private int _id;
        
        private string _tree = "";
        
        private global::ProtoBuf.IExtension extensionObject;
        
        /// <summary>
        /// Always written (key 0x08). An id of 0 is still emitted because the member is required.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int id {
            get {
                return this._id;
            }
            set {
                this._id = value;
            }
        }

        /// <summary>
        /// Field 2 (key 0x12). An empty string is dropped on write and comes back as "" from the
        /// initializer.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="tree", DataFormat=global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string tree {
            get {
                return this._tree;
            }
            set {
                this._tree = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
    
    /// <summary>
    /// Table wrapper for CONFIG_TREES rows, using the same single repeated field 1 as every other
    /// wrapper.
    /// </summary>
    [global::ProtoBuf.ProtoContractAttribute(Name="CONFIG_TREES_ARRAY")]
    [global::System.Serializable()]
    public class CONFIG_TREES_ARRAY : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Created with the wrapper and filled by the serializer through the items getter. Rows
        /// keep the order they had in the input.
        /// </summary>
        private readonly System.Collections.Generic.List<obdelin.CONFIG_TREES> _items = new List<obdelin.CONFIG_TREES>();
        
        private global::ProtoBuf.IExtension extensionObject;
        
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="items", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public System.Collections.Generic.List<obdelin.CONFIG_TREES> items {
            get {
                return this._items;
            }
        }
        
        /// <summary>
        /// Lazily created unknown-field store for this wrapper alone. Fields kept from one table
        /// object are not shared with any other instance.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
