/*
 * Defines a protobuf-net message for one ACT_FIELD record and a wrapper message carrying a list of
 * them, so a whole table can be read or written as one stream. Each record has a required int id
 * at field 1 and twenty optional strings at fields 2 to 21, all starting as empty strings.
 * ACT_FIELD_ARRAY keeps records in a get-only list under field 1. Both classes hold unrecognised
 * fields in a lazily created extension store, so those fields survive a read-and-write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace obdelin
{

    /// <summary>
    /// Only field numbers reach the wire, never property or contract names. Renaming a property
    /// therefore keeps old data readable, while renumbering a field does not.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACT_FIELD")]
    public class ACT_FIELD : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The serializer needs this parameterless constructor. Field initialisers run before
        /// decoding, so optional fields missing from the stream stay as empty strings.
        /// </summary>
        public ACT_FIELD() {}
        
        private int _id;
        /// <summary>
        /// IsRequired makes id always written, even when it is 0. TwosComplement writes a plain
        /// varint after tag byte 08: id 5 becomes 08 05, and id 300 becomes 08 AC 02. Any negative
        /// id takes ten payload bytes, because it is sign-extended to 64 bits.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        private string _name = "";
        /// <summary>
        /// Because the field is optional and its DefaultValue is "", an empty name is left out
        /// entirely. The name "ab" is written as 12 02 61 62: the tag, the length, then the UTF-8
        /// bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _desc = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"desc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string desc
        {
            get { return _desc; }
            set { _desc = value; }
        }

        private string _num = "";
        /// <summary>
        /// num is kept as text; this class never parses or range-checks it, so any string
        /// round-trips unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string num
        {
            get { return _num; }
            set { _num = value; }
        }

        private string _mapname = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"mapname", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string mapname
        {
            get { return _mapname; }
            set { _mapname = value; }
        }

        private string _build = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"build", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string build
        {
            get { return _build; }
            set { _build = value; }
        }

        private string _unlock = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"unlock", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string unlock
        {
            get { return _unlock; }
            set { _unlock = value; }
        }

        private string _size = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"size", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string size
        {
            get { return _size; }
            set { _size = value; }
        }

        private string _map = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"map", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string map
        {
            get { return _map; }
            set { _map = value; }
        }

        private string _mapmain = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"mapmain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string mapmain
        {
            get { return _mapmain; }
            set { _mapmain = value; }
        }

        private string _start = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"start", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string start
        {
            get { return _start; }
            set { _start = value; }
        }

        /// <summary>
        /// start and end are independent strings; nothing here compares them or checks their
        /// format.
        /// </summary>
        private string _end = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"end", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string end
        {
            get { return _end; }
            set { _end = value; }
        }

        private string _unlockText = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"unlockText", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string unlockText
        {
            get { return _unlockText; }
            set { _unlockText = value; }
        }

        private string _gifttype = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"gifttype", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string gifttype
        {
            get { return _gifttype; }
            set { _gifttype = value; }
        }

        private string _gift = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"gift", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string gift
        {
            get { return _gift; }
            set { _gift = value; }
        }

        private string _sfight = "";
        /// <summary>
        /// Tags for fields 1 to 15 fit in one byte, but from sfight at field 16 on they take two. A
        /// set sfight therefore begins with 82 01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"sfight", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string sfight
        {
            get { return _sfight; }
            set { _sfight = value; }
        }

        private string _boss = "";
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"boss", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string boss
        {
            get { return _boss; }
            set { _boss = value; }
        }

        private string _illustration = "";
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"illustration", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string illustration
        {
            get { return _illustration; }
            set { _illustration = value; }
        }

        private string _fog = "";
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"fog", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string fog
        {
            get { return _fog; }
            set { _fog = value; }
        }

        private string _pics = "";
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"pics", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string pics
        {
            get { return _pics; }
            set { _pics = value; }
        }

        private string _picb = "";
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"picb", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string picb
        {
            get { return _picb; }
            set { _picb = value; }
        }
        /// <summary>
        /// Holds decoded fields whose numbers this class does not declare, so they are written back
        /// out unchanged. It stays null until requested.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Implemented explicitly, so it is reached only through IExtensible. Passing
        /// createIfMissing as true allocates the store on first use; passing false may return null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ACT_FIELD_ARRAY")]
    public class ACT_FIELD_ARRAY : global::ProtoBuf.IExtensible
    {
        public ACT_FIELD_ARRAY() {}
        
        /// <summary>
        /// The list is created with the object and has no setter, so the deserializer adds to it.
        /// Reading into an instance that already has records appends to them rather than replacing
        /// them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<obdelin.ACT_FIELD> _items = new global::System.Collections.Generic.List<obdelin.ACT_FIELD>();
        /// <summary>
        /// Each record is written as its own length-prefixed block with tag 0A, in list order. An
        /// empty list writes nothing and reads back as an empty list, never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<obdelin.ACT_FIELD> items
        {
            get { return _items; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
