/*
 * Describes the CONFIG_ACT_FIELD record as a protobuf-net message, together with
 * CONFIG_ACT_FIELD_ARRAY, which carries a list of them under field 1. Field numbers, types and
 * defaults match ACT_FIELD one for one, so bytes written from either type decode as the other;
 * only the contract names differ. Each record has a required int id and twenty optional strings
 * that start empty. Both types keep unknown incoming fields in an extension store.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace obdelin
{

    /// <summary>
    /// Serializable also allows runtime binary serialization. The ProtoContract name labels the
    /// message type within protobuf-net and is not written into the payload.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_ACT_FIELD")]
    public class CONFIG_ACT_FIELD : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// This constructor must stay public and parameterless so the serializer can create
        /// instances. Adding a constructor with parameters without keeping this one would stop
        /// deserialization.
        /// </summary>
        public CONFIG_ACT_FIELD() {}
        
        private int _id;
        /// <summary>
        /// Because of IsRequired, id is written even when it is 0, as a varint under tag byte 08. A
        /// negative id costs ten bytes of payload.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// The "" default both initialises the field and tells the serializer to skip it. A name
        /// set to "" therefore reads back exactly like one that was never written.
        /// </summary>
        private string _name = "";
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

        /// <summary>
        /// num is a string, so "10" and "010" are distinct values; no numeric conversion happens in
        /// this class.
        /// </summary>
        private string _num = "";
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

        /// <summary>
        /// size is free text; this class enforces no format on it.
        /// </summary>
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
        /// end and start are not compared with or validated against each other.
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

        /// <summary>
        /// gifttype and gift are separate strings; nothing ties one to the other or requires both
        /// to be set.
        /// </summary>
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

        /// <summary>
        /// From field 16 on, each tag takes two bytes, so a set sfight is written as 82 01, then a
        /// length, then the text. Renumbering would make old data land in the wrong property or in
        /// the extension store.
        /// </summary>
        private string _sfight = "";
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

        /// <summary>
        /// picb at field 21 gets tag bytes AA 01, because (21 &lt;&lt; 3) | 2 = 170 is encoded as a
        /// two-byte varint.
        /// </summary>
        private string _picb = "";
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"picb", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string picb
        {
            get { return _picb; }
            set { _picb = value; }
        }
        /// <summary>
        /// Lazily created store for fields this class does not declare. It lets unknown data pass
        /// through a decode and re-encode intact.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Groups CONFIG_ACT_FIELD records into one message so a table is stored as a single payload.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_ACT_FIELD_ARRAY")]
    public class CONFIG_ACT_FIELD_ARRAY : global::ProtoBuf.IExtensible
    {
        public CONFIG_ACT_FIELD_ARRAY() {}
        
        /// <summary>
        /// The list is readonly and has no setter, so decoding adds records to this existing list
        /// in stream order.
        /// </summary>
        private readonly global::System.Collections.Generic.List<obdelin.CONFIG_ACT_FIELD> _items = new global::System.Collections.Generic.List<obdelin.CONFIG_ACT_FIELD>();
        /// <summary>
        /// A repeated field is written once per element: three records produce three 0A-tagged
        /// blocks, and zero records produce none.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<obdelin.CONFIG_ACT_FIELD> items
        {
            get { return _items; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
