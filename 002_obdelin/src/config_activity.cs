/*
 * Declares the CONFIG_ACTIVITY protobuf-net message and CONFIG_ACTIVITY_ARRAY, which carries a
 * list of them under field 1. Unlike the other records, three fields are required here: the int id
 * and the strings type and event. Those two strings start as null rather than empty. The remaining
 * thirteen strings, at fields 4 to 16, are optional, start empty and are skipped on write while
 * empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace obdelin
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_ACTIVITY")]
    public class CONFIG_ACTIVITY : global::ProtoBuf.IExtensible
    {
        public CONFIG_ACTIVITY() {}
        
        private int _id;
        /// <summary>
        /// id is written on every save, even when it is 0, as tag 08 followed by a varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// There is no initializer, so a new record holds null here until it is set or read from a
        /// stream. Code that uses type before that must handle null.
        /// </summary>
        private string _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }

        private string _event;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"event", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string @event
        {
            get { return _event; }
            set { _event = value; }
        }

        private string _info = "";
        /// <summary>
        /// The optional strings from here on default to "" and cost no bytes while empty.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string info
        {
            get { return _info; }
            set { _info = value; }
        }

        private string _button = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"button", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string button
        {
            get { return _button; }
            set { _button = value; }
        }

        private string _buttonicon = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"buttonicon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string buttonicon
        {
            get { return _buttonicon; }
            set { _buttonicon = value; }
        }

        private string _notice = "";
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"notice", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string notice
        {
            get { return _notice; }
            set { _notice = value; }
        }

        private string _noticeui = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"noticeui", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string noticeui
        {
            get { return _noticeui; }
            set { _noticeui = value; }
        }

        private string _exchange = "";
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"exchange", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string exchange
        {
            get { return _exchange; }
            set { _exchange = value; }
        }

        /// <summary>
        /// drop and dropitem are separate strings; nothing here links them or checks that both are
        /// set.
        /// </summary>
        private string _drop = "";
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"drop", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string drop
        {
            get { return _drop; }
            set { _drop = value; }
        }

        private string _dropitem = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"dropitem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string dropitem
        {
            get { return _dropitem; }
            set { _dropitem = value; }
        }

        /// <summary>
        /// begin and end are plain text; no parsing or ordering check happens in this class.
        /// </summary>
        private string _begin = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"begin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string begin
        {
            get { return _begin; }
            set { _begin = value; }
        }

        private string _end = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"end", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string end
        {
            get { return _end; }
            set { _end = value; }
        }

        private string _dungeon = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"dungeon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string dungeon
        {
            get { return _dungeon; }
            set { _dungeon = value; }
        }

        private string _map = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"map", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string map
        {
            get { return _map; }
            set { _map = value; }
        }

        /// <summary>
        /// fieldid is a string at field 16, so its tag takes two bytes (82 01). Nothing here
        /// converts it to an int or checks it against any record id.
        /// </summary>
        private string _fieldid = "";
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"fieldid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string fieldid
        {
            get { return _fieldid; }
            set { _fieldid = value; }
        }
        /// <summary>
        /// Keeps undeclared fields from a decoded stream so that re-encoding does not drop them; it
        /// is created only on demand.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Wrapper so a whole activity table travels as one message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_ACTIVITY_ARRAY")]
    public class CONFIG_ACTIVITY_ARRAY : global::ProtoBuf.IExtensible
    {
        public CONFIG_ACTIVITY_ARRAY() {}
        
        /// <summary>
        /// The deserializer fills this existing list, since it has no setter. Records arrive in
        /// stream order and are appended to any already present.
        /// </summary>
        private readonly global::System.Collections.Generic.List<obdelin.CONFIG_ACTIVITY> _items = new global::System.Collections.Generic.List<obdelin.CONFIG_ACTIVITY>();
        /// <summary>
        /// An empty list writes nothing and decodes back to an empty, non-null list.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<obdelin.CONFIG_ACTIVITY> items
        {
            get { return _items; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
