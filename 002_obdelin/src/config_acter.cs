/*
 * Maps a CONFIG_ACTER record to a protobuf-net message and wraps a list of them in
 * CONFIG_ACTER_ARRAY. A record has a required int ID at field 1, optional strings, and four
 * optional ints at fields 7 to 10. Those ints default to 0 and are left out of the output when
 * they are 0. The array keeps records in a get-only list that the deserializer fills, and each
 * type keeps unrecognised fields in a lazily created extension store.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace obdelin
{

    /// <summary>
    /// Only the number 1 and the values reach the wire, so the upper-case ID property name does not
    /// affect compatibility with data from types that call field 1 id.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_ACTER")]
    public class CONFIG_ACTER : global::ProtoBuf.IExtensible
    {
        public CONFIG_ACTER() {}
        
        private int _ID;
        /// <summary>
        /// ID is always written because it is required; for example, ID 7 becomes 08 07.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }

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

        private string _feeldesc = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"feeldesc", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string feeldesc
        {
            get { return _feeldesc; }
            set { _feeldesc = value; }
        }

        private string _route = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"route", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string route
        {
            get { return _route; }
            set { _route = value; }
        }

        /// <summary>
        /// flip is a string, not a bool, so "0", "false" and "" are all kept as written, with ""
        /// omitted on output.
        /// </summary>
        private string _flip = "";
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"flip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string flip
        {
            get { return _flip; }
            set { _flip = value; }
        }

        /// <summary>
        /// close is an optional int with DefaultValue 0, so 0 is not written and a reader cannot
        /// tell 0 from absent. A value of 3 is written as 38 03, using tag (7 &lt;&lt; 3) | 0.
        /// </summary>
        private int _close = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"close", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int close
        {
            get { return _close; }
            set { _close = value; }
        }

        /// <summary>
        /// open uses tag 40 at field 8; open = 1 becomes 40 01.
        /// </summary>
        private int _open = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"open", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int open
        {
            get { return _open; }
            set { _open = value; }
        }

        /// <summary>
        /// angry uses tag 48. A negative angry value is sign-extended to ten varint bytes under
        /// TwosComplement.
        /// </summary>
        private int _angry = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"angry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int angry
        {
            get { return _angry; }
            set { _angry = value; }
        }

        /// <summary>
        /// happy uses tag 50; like the other three ints, it is skipped when 0.
        /// </summary>
        private int _happy = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"happy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int happy
        {
            get { return _happy; }
            set { _happy = value; }
        }

        private string _nameicon = "";
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"nameicon", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string nameicon
        {
            get { return _nameicon; }
            set { _nameicon = value; }
        }

        /// <summary>
        /// vangry through vhappy, at fields 12 to 16, are independent strings. vhappy is the first
        /// field in this record whose tag takes two bytes, 82 01.
        /// </summary>
        private string _vangry = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"vangry", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string vangry
        {
            get { return _vangry; }
            set { _vangry = value; }
        }

        private string _vnormal = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"vnormal", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string vnormal
        {
            get { return _vnormal; }
            set { _vnormal = value; }
        }

        private string _vrelax = "";
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"vrelax", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string vrelax
        {
            get { return _vrelax; }
            set { _vrelax = value; }
        }

        private string _vsad = "";
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"vsad", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string vsad
        {
            get { return _vsad; }
            set { _vsad = value; }
        }

        private string _vhappy = "";
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"vhappy", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string vhappy
        {
            get { return _vhappy; }
            set { _vhappy = value; }
        }

        private string _decorations = "";
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"decorations", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string decorations
        {
            get { return _decorations; }
            set { _decorations = value; }
        }

        /// <summary>
        /// position is a single string; nothing here splits it into coordinates or validates it.
        /// </summary>
        private string _position = "";
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"position", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string position
        {
            get { return _position; }
            set { _position = value; }
        }

        private string _flipf = "";
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"flipf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string flipf
        {
            get { return _flipf; }
            set { _flipf = value; }
        }

        /// <summary>
        /// ugly at field 20 is the last declared field, so any higher field numbers found in a
        /// stream go to the extension store.
        /// </summary>
        private string _ugly = "";
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"ugly", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [DefaultValue("")]
        public string ugly
        {
            get { return _ugly; }
            set { _ugly = value; }
        }
        /// <summary>
        /// Stays null until asked for, then holds any undeclared fields so they are re-emitted on
        /// write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// Wraps CONFIG_ACTER records so a whole table is a single message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CONFIG_ACTER_ARRAY")]
    public class CONFIG_ACTER_ARRAY : global::ProtoBuf.IExtensible
    {
        public CONFIG_ACTER_ARRAY() {}
        
        /// <summary>
        /// The list is never null and never replaced; decoding appends each CONFIG_ACTER it reads.
        /// Reuse an instance only after clearing this list.
        /// </summary>
        private readonly global::System.Collections.Generic.List<obdelin.CONFIG_ACTER> _items = new global::System.Collections.Generic.List<obdelin.CONFIG_ACTER>();
        [global::ProtoBuf.ProtoMember(1, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<obdelin.CONFIG_ACTER> items
        {
            get { return _items; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Reached only through IExtensible; passing false for createIfMissing can return null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
