/*
 * Reads and writes a handful of configuration record types, and arrays of them, in the protobuf
 * wire format using protobuf-net's ProtoReader and ProtoWriter. Each Write overload first rejects
 * subclasses, then emits fields in ascending field-number order and ends with any stored extension
 * data. Each Read overload loops over field headers until the reader reports the end of the
 * current message. It creates the target object lazily on the first field, or at the end if none
 * arrive, and keeps unknown fields as extension data. The array overloads nest element messages as
 * length-delimited sub-items and call the element overloads between StartSubItem and EndSubItem,
 * so those brackets must stay paired around every element.
 */
namespace com.rg {
    using obdelin;

    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
        // type obdelin.CONFIG_MAKE
        static private obdelin.CONFIG_MAKE Read(obdelin.CONFIG_MAKE instance, ProtoBuf.ProtoReader source) {
            // Decodes one CONFIG_MAKE message: field 1 is an Int32 id, fields 2 through 13 are
            // strings mapped one-to-one onto members, and any other number goes to extension data.
            // When a non-null instance is passed in, its members are overwritten in place; the
            // array reader in this file always passes null, so a fresh object is built per
            // element.
            int num;
            // ReadFieldHeader yields the next field number, or 0 once the current message or
            // sub-item is exhausted, which is what stops this loop; fields may arrive in any order
            // and a repeated number simply overwrites the earlier value.
            while ((num = source.ReadFieldHeader()) > 0) {
                if (num == 1) {
                    // The object is only created when the first field is seen, and every branch
                    // repeats this check because any field number may come first.
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAKE();
                        // Records the freshly created object with the reader as soon as it exists,
                        // before any member is filled, the same way every other creation point in
                        // this file does.
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // A varint field; a header of 0x08 followed by 0x05, for example, sets id to
                    // 5.
                    instance.id = source.ReadInt32();
                    continue;
                }
                string str;
                if (num == 2) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAKE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    // A null result leaves the member untouched, so only a string actually
                    // returned by the reader replaces the current value; both outcomes then move
                    // on to the next header.
                    if (str != null)
                    {
                        instance.name = str;
                        continue;
                    }
                    continue;
                }
                if (num == 3) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAKE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.type = str;
                        continue;
                    }
                    continue;
                }
                // Fields 4 to 13 follow exactly the same pattern as field 2, differing only in
                // which string member receives the value.
                if (num == 4) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAKE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.info = str;
                        continue;
                    }
                    continue;
                }
                if (num == 5) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAKE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.desc = str;
                        continue;
                    }
                    continue;
                }
                if (num == 6) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAKE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.material = str;
                        continue;
                    }
                    continue;
                }
                if (num == 7) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAKE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.material2 = str;
                        continue;
                    }
                    continue;
                }
                if (num == 8) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAKE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.unlockbui = str;
                        continue;
                    }
                    continue;
                }
                if (num == 9) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAKE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.unlocklv = str;
                        continue;
                    }
                    continue;
                }
                if (num == 10) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAKE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.unlockitem = str;
                        continue;
                    }
                    continue;
                }
                if (num == 11) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAKE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.change = str;
                        continue;
                    }
                    continue;
                }
                if (num == 12) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAKE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.icon = str;
                        continue;
                    }
                    continue;
                }
                if (num == 13) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAKE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.star = str;
                        continue;
                    }
                    continue;
                } else {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAKE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field numbers outside 1 to 13 are not discarded: the raw field is appended
                    // to the object's extension data, so a Write that calls
                    // ProtoWriter.AppendExtensionData can emit it again.
                    source.AppendExtensionData(((ProtoBuf.IExtensible) instance));
                    continue;
                }
            }
            // An empty message (ReadFieldHeader returns 0 immediately) still produces an object,
            // so this method never returns null.
            if (instance == null) {
                instance = new obdelin.CONFIG_MAKE();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        // type obdelin.CONFIG_MAKE_ARRAY
        static private void Write(obdelin.CONFIG_MAKE_ARRAY instance, ProtoBuf.ProtoWriter sink) {
            // Only the exact type is accepted; a subclass instance throws here rather than being
            // written with fields it does not declare.
            System.Type type = instance.GetType();
            if (type != typeof(obdelin.CONFIG_MAKE_ARRAY)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(obdelin.CONFIG_MAKE_ARRAY), type);
            }
            // A null list writes no field 1 at all, which reads back the same as an empty list.
            System.Collections.Generic.List<obdelin.CONFIG_MAKE> list = instance.items;
            if (list != null) {
                System.Collections.Generic.List<obdelin.CONFIG_MAKE>.Enumerator enumerator = list.GetEnumerator();
                while (enumerator.MoveNext()) {
                    obdelin.CONFIG_MAKE conf_make = enumerator.Current;
                    // Each element becomes its own field-1 entry with wire type String
                    // (length-delimited), giving tag byte 0x0A per element rather than one packed
                    // block.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, sink);
                    // StartSubItem reserves the length prefix for the nested message, and
                    // EndSubItem fills it in once the element's bytes are known, so the element
                    // Write must run strictly between the two.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(conf_make, sink);
                    Write(conf_make, sink);
                    ProtoBuf.ProtoWriter.EndSubItem(token, sink);
                }
            }
            // Unknown fields captured by an earlier Read are written after the known ones.
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) instance), sink);
        }

        /// <summary>
        /// Decodes a CONFIG_MAKE_ARRAY: every field-1 entry is one length-delimited CONFIG_MAKE,
        /// and anything else is kept as extension data.
        /// </summary>
        static private obdelin.CONFIG_MAKE_ARRAY Read(obdelin.CONFIG_MAKE_ARRAY instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                if (num == 1) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAKE_ARRAY();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // If the object holds no list yet, a new one is created here to collect the
                    // elements read in this branch.
                    System.Collections.Generic.List<obdelin.CONFIG_MAKE> list = instance.items;
                    if (list == null) {
                        list = new System.Collections.Generic.List<obdelin.CONFIG_MAKE>();
                    }
                    // Remembers the current field number (always 1 in this branch) so the inner
                    // loop can keep consuming consecutive entries of that same field.
                    int num_0 = source.FieldNumber;
                    // Reads one element per pass: StartSubItem limits the reader to the element's
                    // length, the element Read stops at that limit, and EndSubItem restores the
                    // outer message. TryReadFieldHeader then consumes the next header only if it
                    // is field 1 again; otherwise it leaves the header for the outer while loop to
                    // handle.
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the element reader build a new object for every
                        // entry, so list elements never share an instance.
                        obdelin.CONFIG_MAKE conf_make = Read(((obdelin.CONFIG_MAKE) null), source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(conf_make);
                    }
                    while (source.TryReadFieldHeader(num_0));
                    continue;
                } else {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAKE_ARRAY();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Any field other than 1 is kept raw in the array object's extension data.
                    source.AppendExtensionData(((ProtoBuf.IExtensible) instance));
                    continue;
                }
            }
            // A message with no fields still yields an empty array object, not null.
            if (instance == null) {
                instance = new obdelin.CONFIG_MAKE_ARRAY();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        // type obdelin.CONFIG_MAPINFO
        static private void Write(obdelin.CONFIG_MAPINFO instance, ProtoBuf.ProtoWriter sink) {
            // Encodes a CONFIG_MAPINFO: id as field 1, then the four strings as fields 2 to 5,
            // then extension data.
            System.Type type = instance.GetType();
            if (type != typeof(obdelin.CONFIG_MAPINFO)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(obdelin.CONFIG_MAPINFO), type);
            }
            // The id is written unconditionally, even when 0; a record with id 0 and all strings
            // empty encodes as just the two bytes 0x08 0x00.
            int num = instance.id;
            // Int32 uses a plain varint, so a negative id takes ten bytes on the wire, as the
            // protobuf encoding specifies for signed int32.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, sink);
            ProtoBuf.ProtoWriter.WriteInt32(num, sink);
            string str = instance.info;
            // Null and empty strings are both left out, so the reader cannot tell them apart; info
            // = "a" writes 0x12 0x01 0x61 (tag for field 2, length 1, byte of 'a'). An omitted
            // field leaves the member at whatever the newly constructed object holds.
            if ((str != null) && !(str == "")) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, sink);
                ProtoBuf.ProtoWriter.WriteString(str, sink);
            }

            str = instance.textteam;
            if ((str != null) && !(str == "")) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, sink);
                ProtoBuf.ProtoWriter.WriteString(str, sink);
            }
            str = instance.expression;
            if ((str != null) && !(str == "")) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, sink);
                ProtoBuf.ProtoWriter.WriteString(str, sink);
            }

            str = instance.bubble;
            if ((str != null) && !(str == "")) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, sink);
                ProtoBuf.ProtoWriter.WriteString(str, sink);
            }
            // Extension data goes last, after all known fields, matching the other Write
            // overloads.
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) instance), sink);
        }
        /// <summary>
        /// Decodes a CONFIG_MAPINFO with the same lazy-creation loop as the CONFIG_MAKE reader:
        /// field 1 is the Int32 id, fields 2 to 5 are info, textteam, expression and bubble, and
        /// other numbers become extension data.
        /// </summary>
        static private obdelin.CONFIG_MAPINFO Read(obdelin.CONFIG_MAPINFO instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                if (num == 1) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPINFO();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    instance.id = source.ReadInt32();
                    continue;
                }
                string str;
                if (num == 2) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPINFO();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The string read consumes the length-delimited payload even when its value
                    // ends up not being assigned, keeping the reader positioned at the next
                    // header.
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.info = str;
                        continue;
                    }
                    continue;
                }
                if (num == 3) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPINFO();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.textteam = str;
                        continue;
                    }
                    continue;
                }
                if (num == 4) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPINFO();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.expression = str;
                        continue;
                    }
                    continue;
                }
                if (num == 5) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPINFO();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.bubble = str;
                        continue;
                    }
                    continue;
                } else {
                    // An unexpected field number still forces creation of the object, because its
                    // extension data needs a target to hold it.
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPINFO();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(((ProtoBuf.IExtensible) instance));
                    continue;
                }
            }
            // Guarantees a non-null result when the message contained no fields.
            if (instance == null) {
                instance = new obdelin.CONFIG_MAPINFO();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        // type obdelin.CONFIG_MAPINFO_ARRAY
        static private void Write(obdelin.CONFIG_MAPINFO_ARRAY instance, ProtoBuf.ProtoWriter sink) {
            // Same layout as the other array writers: an exact-type check, then one
            // length-delimited field-1 entry per CONFIG_MAPINFO, then extension data.
            System.Type type = instance.GetType();
            if (type != typeof(obdelin.CONFIG_MAPINFO_ARRAY)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(obdelin.CONFIG_MAPINFO_ARRAY), type);
            }
            System.Collections.Generic.List<obdelin.CONFIG_MAPINFO> list = instance.items;
            if (list != null) {
                System.Collections.Generic.List<obdelin.CONFIG_MAPINFO>.Enumerator enumerator = list.GetEnumerator();
                while (enumerator.MoveNext()) {
                    obdelin.CONFIG_MAPINFO conf_mapinfo = enumerator.Current;
                    // The header must precede StartSubItem; together they produce tag 0x0A, the
                    // element length, and then the element bytes written by the CONFIG_MAPINFO
                    // Write.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, sink);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(conf_mapinfo, sink);
                    // Resolves to the CONFIG_MAPINFO overload of Write, so the nested element also
                    // gets the exact-type check and the skipping of empty strings.
                    Write(conf_mapinfo, sink);
                    ProtoBuf.ProtoWriter.EndSubItem(token, sink);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) instance), sink);
        }
        /// <summary>
        /// Collects repeated field-1 entries as CONFIG_MAPINFO elements; the structure matches the
        /// CONFIG_MAKE_ARRAY reader.
        /// </summary>
        static private obdelin.CONFIG_MAPINFO_ARRAY Read(obdelin.CONFIG_MAPINFO_ARRAY instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                if (num == 1) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPINFO_ARRAY();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    System.Collections.Generic.List<obdelin.CONFIG_MAPINFO> list = instance.items;
                    if (list == null) {
                        list = new System.Collections.Generic.List<obdelin.CONFIG_MAPINFO>();
                    }
                    // Holds the field number for TryReadFieldHeader, so a run of entries such as
                    // three consecutive 0x0A-tagged elements is read in a single pass of the outer
                    // loop.
                    int num_0 = source.FieldNumber;
                    do {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obdelin.CONFIG_MAPINFO conf_mapinfo = Read(((obdelin.CONFIG_MAPINFO) null), source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(conf_mapinfo);
                    }
                    while (source.TryReadFieldHeader(num_0));
                    continue;
                } else {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPINFO_ARRAY();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Fields other than 1 are stored as extension data rather than rejected.
                    source.AppendExtensionData(((ProtoBuf.IExtensible) instance));
                    continue;
                }
            }
            // No fields means an empty array object is returned.
            if (instance == null) {
                instance = new obdelin.CONFIG_MAPINFO_ARRAY();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        // type obdelin.CONFIG_MAPMINE
        static private void Write(obdelin.CONFIG_MAPMINE instance, ProtoBuf.ProtoWriter sink) {
            // Encodes a CONFIG_MAPMINE: the Int32 member ID (capitalised here, unlike the id of
            // the other types) as field 1, then eleven strings as fields 2 to 12.
            System.Type type = instance.GetType();
            if (type != typeof(obdelin.CONFIG_MAPMINE)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(obdelin.CONFIG_MAPMINE), type);
            }
            // Written even when 0, so field 1 is always present in the output.
            int num = instance.ID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, sink);
            ProtoBuf.ProtoWriter.WriteInt32(num, sink);
            string str = instance.name;
            if ((str != null) && !(str == "")) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, sink);
                ProtoBuf.ProtoWriter.WriteString(str, sink);
            }

            str = instance.info;
            if ((str != null) && !(str == "")) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, sink);
                ProtoBuf.ProtoWriter.WriteString(str, sink);
            }
            str = instance.desc;
            if ((str != null) && !(str == "")) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, sink);
                ProtoBuf.ProtoWriter.WriteString(str, sink);
            }

            // timemin and timemax are carried as strings, not numbers; any numeric parsing happens
            // outside this serializer, and an empty value is simply omitted.
            str = instance.timemin;
            if ((str != null) && !(str == "")) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, sink);
                ProtoBuf.ProtoWriter.WriteString(str, sink);
            }
            str = instance.timemax;
            if ((str != null) && !(str == "")) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, sink);
                ProtoBuf.ProtoWriter.WriteString(str, sink);
            }
            // mineral1 to mineral3 take consecutive field numbers 7, 8 and 9; reordering these
            // writes would still decode correctly, but ascending order is kept throughout this
            // file.
            str = instance.mineral1;
            if ((str != null) && !(str == "")) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, sink);
                ProtoBuf.ProtoWriter.WriteString(str, sink);
            }

            str = instance.mineral2;
            if ((str != null) && !(str == "")) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, sink);
                ProtoBuf.ProtoWriter.WriteString(str, sink);
            }
            str = instance.mineral3;
            if ((str != null) && !(str == "")) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, sink);
                ProtoBuf.ProtoWriter.WriteString(str, sink);
            }

            str = instance.digcd;
            if ((str != null) && !(str == "")) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, sink);
                ProtoBuf.ProtoWriter.WriteString(str, sink);
            }
            str = instance.chance;
            if ((str != null) && !(str == "")) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, sink);
                ProtoBuf.ProtoWriter.WriteString(str, sink);
            }
            str = instance.ground;
            if ((str != null) && !(str == "")) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, sink);
                ProtoBuf.ProtoWriter.WriteString(str, sink);
            }
            // Closes the message with any extension data captured by an earlier Read.
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) instance), sink);
        }
        /// <summary>
        /// Decodes a CONFIG_MAPMINE: field 1 fills ID, fields 2 to 12 fill the string members in
        /// the same order they are written, and other numbers become extension data.
        /// </summary>
        static private obdelin.CONFIG_MAPMINE Read(obdelin.CONFIG_MAPMINE instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                if (num == 1) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPMINE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // The varint is read as Int32 into ID; a value outside the Int32 range is
                    // handled by the reader, not by this code.
                    instance.ID = source.ReadInt32();
                    continue;
                }
                string str;
                if (num == 2) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPMINE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.name = str;
                        continue;
                    }
                    continue;
                }
                if (num == 3) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPMINE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.info = str;
                        continue;
                    }
                    continue;
                }
                if (num == 4) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPMINE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.desc = str;
                        continue;
                    }
                    continue;
                }
                if (num == 5) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPMINE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.timemin = str;
                        continue;
                    }
                    continue;
                }
                if (num == 6) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPMINE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.timemax = str;
                        continue;
                    }
                    continue;
                }
                if (num == 7) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPMINE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.mineral1 = str;
                        continue;
                    }
                    continue;
                }
                if (num == 8) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPMINE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.mineral2 = str;
                        continue;
                    }
                    continue;
                }
                if (num == 9) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPMINE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.mineral3 = str;
                        continue;
                    }
                    continue;
                }
                if (num == 10) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPMINE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.digcd = str;
                        continue;
                    }
                    continue;
                }
                if (num == 11) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPMINE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.chance = str;
                        continue;
                    }
                    continue;
                }
                if (num == 12) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPMINE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    str = source.ReadString();
                    if (str != null)
                    {
                        instance.ground = str;
                        continue;
                    }
                    continue;
                } else {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPMINE();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Field 13 and above, or any number this type does not define, is kept as
                    // extension data.
                    source.AppendExtensionData(((ProtoBuf.IExtensible) instance));
                    continue;
                }
            }
            // Returns a fresh object for an empty message, so callers always receive non-null.
            if (instance == null) {
                instance = new obdelin.CONFIG_MAPMINE();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        // type obdelin.CONFIG_MAPMINE_ARRAY
        static private void Write(obdelin.CONFIG_MAPMINE_ARRAY instance, ProtoBuf.ProtoWriter sink) {
            // Writes each CONFIG_MAPMINE in items as a length-delimited field-1 entry, skipping
            // the loop entirely when items is null.
            System.Type type = instance.GetType();
            if (type != typeof(obdelin.CONFIG_MAPMINE_ARRAY)) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(obdelin.CONFIG_MAPMINE_ARRAY), type);
            }
            System.Collections.Generic.List<obdelin.CONFIG_MAPMINE> list = instance.items;
            if (list != null) {
                System.Collections.Generic.List<obdelin.CONFIG_MAPMINE>.Enumerator enumerator = list.GetEnumerator();
                while (enumerator.MoveNext()) {
                    obdelin.CONFIG_MAPMINE conf_mapmine = enumerator.Current;
                    // One header and one sub-item per element: an items list with two entries
                    // produces two separate 0x0A-tagged blocks.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, sink);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(conf_mapmine, sink);
                    Write(conf_mapmine, sink);
                    ProtoBuf.ProtoWriter.EndSubItem(token, sink);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(((ProtoBuf.IExtensible) instance), sink);
        }
        /// <summary>
        /// Decodes a CONFIG_MAPMINE_ARRAY in the same way as the other array readers, building each
        /// element through the CONFIG_MAPMINE Read with a null starting instance.
        /// </summary>
        static private obdelin.CONFIG_MAPMINE_ARRAY Read(obdelin.CONFIG_MAPMINE_ARRAY instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                if (num == 1) {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPMINE_ARRAY();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    System.Collections.Generic.List<obdelin.CONFIG_MAPMINE> list = instance.items;
                    if (list == null) {
                        list = new System.Collections.Generic.List<obdelin.CONFIG_MAPMINE>();
                    }
                    // Always 1 here; it lets the inner do/while keep reading while the next header
                    // repeats field 1.
                    int num_0 = source.FieldNumber;
                    do {
                        // Bounds the element Read to the element's declared length, so its header
                        // loop ends at the element boundary instead of reading into the next
                        // entry.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        obdelin.CONFIG_MAPMINE conf_mapmine = Read(((obdelin.CONFIG_MAPMINE) null), source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        list.Add(conf_mapmine);
                    }
                    while (source.TryReadFieldHeader(num_0));
                    continue;
                } else {
                    if (instance == null) {
                        instance = new obdelin.CONFIG_MAPMINE_ARRAY();
                        ProtoBuf.ProtoReader.NoteObject(instance, source);
                    }
                    // Non-element fields are kept raw so that the array Write can append them
                    // again.
                    source.AppendExtensionData(((ProtoBuf.IExtensible) instance));
                    continue;
                }
            }
            // Ensures an empty message still yields an array object instead of null.
            if (instance == null) {
                instance = new obdelin.CONFIG_MAPMINE_ARRAY();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
    }
}
