/*
 * Converts CONFIG_GROUND records, lists of them, and CONFIG_ITEM records to and from the protobuf
 * wire format through protobuf-net's ProtoReader and ProtoWriter. Each Read pulls field headers
 * until the current message ends and dispatches on the field number. It creates the target object
 * only when the first field arrives, and returns a fresh instance even for an empty message. Each
 * Write first rejects subclasses, then emits known fields in ascending field-number order,
 * skipping most default values, and finishes by replaying stored extension data. The list pair
 * nests element messages as length-delimited sub-items under field 1, calling the element Read and
 * Write between StartSubItem and EndSubItem.
 */
namespace com.rg
{
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Decodes one CONFIG_GROUND message from source into obj, or into a new instance when obj
        /// is null. A non-null obj is updated in place, so members whose fields are absent from the
        /// stream keep their current values. Callers must keep the returned reference, since it can
        /// differ from the argument.
        /// </summary>
        private static obdelin.CONFIG_GROUND Read(obdelin.CONFIG_GROUND obj, ProtoBuf.ProtoReader source)
        {
            int num;
            // ReadFieldHeader returns the next field number, and 0 at the end of the current
            // message or sub-item, which ends the loop. A nested call therefore stops at its own
            // length boundary instead of reading on into the parent message.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Each known case ends with continue, which skips the extension-data step below;
                // any field number outside 1 to 16 falls out of the switch and reaches that step
                // instead.
                switch (num)
                {
                    case 1:
                    {
                        // Creation is deferred to the first field so that a caller-supplied obj is
                        // kept. NoteObject registers the new instance with the reader right after
                        // construction and before any member is filled, and every branch below
                        // repeats this pair for the same reason.
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_GROUND();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Field 1 is a varint; for example the bytes 08 05 give field 1 with id 5.
                        // If field 1 appears twice in the stream, the second read overwrites the
                        // first, so the last value wins.
                        obj.id = source.ReadInt32();
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_GROUND();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val;
                        // A null result from ReadString keeps the existing name rather than
                        // clearing it; the same keep-on-null pattern repeats for every string
                        // field that follows.
                        obj.name = ((val = source.ReadString()) != null ? val : obj.name);
                        continue;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_GROUND();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val2;
                        obj.desc = ((val2 = source.ReadString()) != null ? val2 : obj.desc);
                        continue;
                    }
                    case 4:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_GROUND();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val3;
                        obj.icon = ((val3 = source.ReadString()) != null ? val3 : obj.icon);
                        continue;
                    }
                    case 5:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_GROUND();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val4;
                        obj.function = ((val4 = source.ReadString()) != null ? val4 : obj.function);
                        continue;
                    }
                    case 6:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_GROUND();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val5;
                        obj.locked = ((val5 = source.ReadString()) != null ? val5 : obj.locked);
                        continue;
                    }
                    case 7:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_GROUND();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val6;
                        obj.walk = ((val6 = source.ReadString()) != null ? val6 : obj.walk);
                        continue;
                    }
                    case 8:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_GROUND();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // type, field 8, is the only integer field besides id in this record, and
                        // like id it holds the last occurrence read.
                        obj.type = source.ReadInt32();
                        continue;
                    }
                    case 9:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_GROUND();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val7;
                        obj.iconsize = ((val7 = source.ReadString()) != null ? val7 : obj.iconsize);
                        continue;
                    }
                    case 10:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_GROUND();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val8;
                        obj.buildoffset = ((val8 = source.ReadString()) != null ? val8 : obj.buildoffset);
                        continue;
                    }
                    case 11:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_GROUND();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val9;
                        obj.iconmap = ((val9 = source.ReadString()) != null ? val9 : obj.iconmap);
                        continue;
                    }
                    case 12:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_GROUND();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val10;
                        obj.afterwar = ((val10 = source.ReadString()) != null ? val10 : obj.afterwar);
                        continue;
                    }
                    case 13:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_GROUND();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val11;
                        obj.builddi = ((val11 = source.ReadString()) != null ? val11 : obj.builddi);
                        continue;
                    }
                    case 14:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_GROUND();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val12;
                        obj.turn = ((val12 = source.ReadString()) != null ? val12 : obj.turn);
                        continue;
                    }
                    case 15:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_GROUND();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val13;
                        obj.size = ((val13 = source.ReadString()) != null ? val13 : obj.size);
                        continue;
                    }
                    case 16:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_GROUND();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val14;
                        // click, field 16, is the last known field; any higher number goes to the
                        // extension-data step below.
                        obj.click = ((val14 = source.ReadString()) != null ? val14 : obj.click);
                        continue;
                    }
                }
                // Reached only for a field number above 16. The object is still created first, so
                // the unknown data has an object to be stored on.
                if (obj == null)
                {
                    obj = new obdelin.CONFIG_GROUND();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                // Copies the current unknown field into obj's extension storage, which the Write
                // method replays at its end, so unrecognised fields survive a read-then-write
                // cycle.
                source.AppendExtensionData(obj);
            }
            // An empty message still yields a new registered instance, so a caller that passed
            // null never receives null back.
            if (obj == null)
            {
                obj = new obdelin.CONFIG_GROUND();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// This writes one CONFIG_GROUND record, fields 1 through 16, as the reader above numbers them.
        /// id is always written; type and the strings are left out at 0, null or "".
        /// </summary>
        private static void Write(obdelin.CONFIG_GROUND obj, ProtoBuf.ProtoWriter dest)
        {
            // Only the exact type is accepted. A derived instance throws through
            // ThrowUnexpectedSubtype before any byte is written, because this layout has no field
            // for subtype data.
            if (obj.GetType() != typeof(obdelin.CONFIG_GROUND))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(obdelin.CONFIG_GROUND), obj.GetType());
            }
            // Because id is written even when it is 0, an all-default record still costs two
            // bytes, 08 00.
            var value1 = obj.id;
            // The header for field 1 with wire type 0 (varint) is the single byte 0x08; field
            // numbers up to 15 fit in a one-byte header.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(value1, dest);
            var value2 = obj.name;
            // Both null and empty strings are skipped, so a reader never sees field 2 for them and
            // leaves its own member as it was.
            if (value2 != null && value2 != "")
            {
                // Strings use wire type 2, a length varint followed by the UTF-8 bytes, so a name
                // of "ab" becomes 12 02 61 62.
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value2, dest);
            }
            var value3 = obj.desc;
            if (value3 != null && value3 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value3, dest);
            }
            var value4 = obj.icon;
            if (value4 != null && value4 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value4, dest);
            }
            var value5 = obj.function;
            if (value5 != null && value5 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value5, dest);
            }
            var value6 = obj.locked;
            if (value6 != null && value6 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value6, dest);
            }
            var value7 = obj.walk;
            if (value7 != null && value7 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value7, dest);
            }
            // type is an int here, skipped when 0, so for a zero value a reader never sees field 8
            // and leaves its member untouched.
            var value8 = obj.type;
            if (value8 != 0)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
                // A negative type is written as a ten-byte varint, because int32 values are
                // sign-extended to 64 bits on the wire.
                ProtoBuf.ProtoWriter.WriteInt32(value8, dest);
            }
            var value9 = obj.iconsize;
            if (value9 != null && value9 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value9, dest);
            }
            var value10 = obj.buildoffset;
            if (value10 != null && value10 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value10, dest);
            }
            var value11 = obj.iconmap;
            if (value11 != null && value11 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value11, dest);
            }
            var value12 = obj.afterwar;
            if (value12 != null && value12 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value12, dest);
            }
            var value13 = obj.builddi;
            if (value13 != null && value13 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value13, dest);
            }
            var value14 = obj.turn;
            if (value14 != null && value14 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value14, dest);
            }
            var value15 = obj.size;
            if (value15 != null && value15 != "")
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value15, dest);
            }
            var value16 = obj.click;
            if (value16 != null && value16 != "")
            {
                // Field 16 is the only field of this record whose header takes two bytes: 16 times
                // 8 plus wire type 2 is 130, encoded as 0x82 0x01.
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(value16, dest);
            }
            // Extension data goes last, after all known fields, so unknown field numbers captured
            // by Read reappear after field 16.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Writes a list wrapper whose only known field is 1, repeated once per element. A null
        /// items list emits no elements, and an empty list emits the same bytes as a null one.
        /// </summary>
        private static void Write(obdelin.CONFIG_GROUND_ARRAY obj, ProtoBuf.ProtoWriter dest)
        {
            if (obj.GetType() != typeof(obdelin.CONFIG_GROUND_ARRAY))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(obdelin.CONFIG_GROUND_ARRAY), obj.GetType());
            }
            var items = obj.items;
            if (items != null)
            {
                var num = 0;
                // Walks items by index from 0 to Count - 1, re-reading Count on each pass.
                while (true)
                {
                    // The count is checked before each element, so an empty list leaves the loop
                    // at once without writing anything.
                    if (num < items.Count)
                    {
                        var innerObj = items[num];
                        // Each element is framed as a length-delimited field 1 with the tag byte
                        // 0x0A. WireType.String is the protobuf wire type for any length-prefixed
                        // data, not only text.
                        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                        // StartSubItem opens the nested scope and returns a token that EndSubItem
                        // must receive once the element's fields are written; this pairing
                        // produces the element's length prefix, so the two calls must stay paired
                        // and in this order.
                        var token = ProtoBuf.ProtoWriter.StartSubItem(innerObj, dest);
                        // Resolves to the CONFIG_GROUND overload, which writes the element's own
                        // fields inside the nested scope.
                        Write(innerObj, dest);
                        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                        num++;
                        continue;
                    }
                    break;
                }
            }
            // Extension data for the wrapper itself is written after all elements.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes a list wrapper in which field 1 carries element messages and any other field
        /// becomes extension data on the wrapper.
        /// </summary>
        private static obdelin.CONFIG_GROUND_ARRAY Read(obdelin.CONFIG_GROUND_ARRAY obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (obj == null)
                    {
                        obj = new obdelin.CONFIG_GROUND_ARRAY();
                        ProtoBuf.ProtoReader.NoteObject(obj, source);
                    }
                    // value starts as the object's current items list, so elements read into a
                    // non-null list are appended after the entries already there rather than
                    // replacing them.
                    var value = obj.items;
                    if (value == null)
                    {
                        value = new System.Collections.Generic.List<obdelin.CONFIG_GROUND>();
                    }
                    // The field number is captured so that the inner loop can keep consuming
                    // back-to-back occurrences of the same field without going back to the outer
                    // loop.
                    var fieldNumber = source.FieldNumber;
                    // The do-while reads at least one element, because the header for field 1 has
                    // already been consumed. TryReadFieldHeader then takes the next header only if
                    // it has the same number, so three consecutive elements make three passes and
                    // any other header is left for the outer loop.
                    do
                    {
                        // The StartSubItem and EndSubItem pair limits the nested Read to the
                        // element's length prefix, and the nested ReadFieldHeader returns 0 at
                        // that boundary.
                        var token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Passing null makes the element reader create a fresh CONFIG_GROUND for
                        // every element, so no two entries share an instance, and an element with
                        // no fields still adds a default instance.
                        var item = Read((obdelin.CONFIG_GROUND)null, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        value.Add(item);
                    }
                    while (source.TryReadFieldHeader(fieldNumber));
                    // Goes back to the outer loop to read the next header. If field 1 shows up
                    // again after other fields, this branch runs again and starts again from
                    // obj.items.
                    continue;
                }
                if (obj == null)
                {
                    obj = new obdelin.CONFIG_GROUND_ARRAY();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                // Any field other than 1 is kept as extension data on the wrapper.
                source.AppendExtensionData(obj);
            }
            // An empty message returns a new wrapper rather than null.
            if (obj == null)
            {
                obj = new obdelin.CONFIG_GROUND_ARRAY();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }

        /// <summary>
        /// Writes one CONFIG_ITEM in ascending field order from 1 to 32. Integers other than id and
        /// cansell are skipped at 0, and strings are skipped when null or empty.
        /// </summary>
        private static void Write(obdelin.CONFIG_ITEM obj, ProtoBuf.ProtoWriter dest)
        {
            // Same exact-type check as the other writers, so a derived instance throws before any
            // output.
            if (obj.GetType() != typeof(obdelin.CONFIG_ITEM))
            {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(obdelin.CONFIG_ITEM), obj.GetType());
            }

            // id, field 1, is written unconditionally, like the id of CONFIG_GROUND.
            var val = obj.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(val, dest);
            {
                var item = obj.name;
                if (item != null && item != "")
                {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item, dest);
                }
            }
            {
                // type is a string in this record, written as field 3 with wire type 2, unlike the
                // integer type field of CONFIG_GROUND.
                var item2 = obj.type;
                if (item2 != null && item2 != "")
                {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item2, dest);
                }
            }
            {
                // gift, field 4, is the first integer field here that is left out when it is 0.
                var val2 = obj.gift;
                if (val2 != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
                }
            }
            {
                var item3 = obj.info;
                if (item3 != null && item3 != "")
                {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item3, dest);
                }
            }
            {
                var item4 = obj.desc;
                if (item4 != null && item4 != "")
                {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item4, dest);
                }
            }
            {
                var item9 = obj.star;
                if (item9 != null && item9 != "")
                {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item9, dest);
                }
            }
            {
                var item10 = obj.price;
                if (item10 != null && item10 != "")
                {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item10, dest);
                }
            }
            {
                // cansell, field 9, is written even when it is 0, so every record carries at least
                // fields 1 and 9, and a reader of this output always sets cansell.
                var val3 = obj.cansell;
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
            }
            {
                var item11 = obj.icon;
                if (item11 != null && item11 != "")
                {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item11, dest);
                }
            }
            {
                var item12 = obj.bosom;
                if (item12 != null && item12 != "")
                {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item12, dest);
                }
            }
            {
                var item17 = obj.lvl;
                if (item17 != null && item17 != "")
                {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item17, dest);
                }
            }
            {
                var item18 = obj.maketext;
                if (item18 != null && item18 != "")
                {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item18, dest);
                }
            }
            {
                var item19 = obj.need;
                if (item19 != null && item19 != "")
                {
                ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item19, dest);
                }
            }
            {
                var item20 = obj.item;
                if (item20 != null && item20 != "")
                {
                ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item20, dest);
                }
            }
            {
                var item25 = obj.typesell;
                if (item25 != null && item25 != "")
                {
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item25, dest);
                }
            }
            {
                // silver is field 17, and its varint header is the two bytes 0x88 0x01, since 17
                // times 8 plus wire type 0 is 136.
                var val4 = obj.silver;
                if (val4 != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
                }
            }
            {
                var val5 = obj.gold;
                if (val5 != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
                }
            }
            {
                var val6 = obj.itemlv;
                if (val6 != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val6, dest);
                }
            }
            {
                var val7 = obj.hotitem;
                if (val7 != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val7, dest);
                }
            }
            {
                var val8 = obj.sale;
                if (val8 != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val8, dest);
                }
            }
            {
                var val9 = obj.goodst;
                if (val9 != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val9, dest);
                }
            }
            {
                var val10 = obj.orderexp;
                if (val10 != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val10, dest);
                }
            }
            {
                var val11 = obj.ordergold;
                if (val11 != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val11, dest);
                }
            }
            {
                var val12 = obj.ordernum;
                if (val12 != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val12, dest);
                }
            }
            {
                var val13 = obj.atknum;
                if (val13 != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val13, dest);
                }
            }
            {
                var val14 = obj.shoptype;
                if (val14 != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val14, dest);
                }
            }
            {
                var val15 = obj.shopnum;
                if (val15 != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val15, dest);
                }
            }
            {
                var val16 = obj.priceh;
                if (val16 != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val16, dest);
                }
            }
            {
                // coefficient, field 30, closes the run of integer fields 17 to 30, each omitted
                // at 0; fields 31 and 32 are strings again.
                var val17 = obj.coefficient;
                if (val17 != 0)
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, dest);
                    ProtoBuf.ProtoWriter.WriteInt32(val17, dest);
                }
            }
            {
                // drop, field 31, has tag 250, encoded as 0xFA 0x01.
                var item26 = obj.drop;
                if (item26 != null && item26 != "")
                {
                ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item26, dest);
                }
            }
            {
                // stacking, field 32, has tag 258, encoded as 0x82 0x02, the highest field number
                // in this file.
                var item27 = obj.stacking;
                if (item27 != null && item27 != "")
                {
                ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item27, dest);
                }
            }
            // Unknown fields captured by the CONFIG_ITEM reader are appended after field 32.
            ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Decodes a CONFIG_ITEM under the same rules as the CONFIG_GROUND reader: lazy creation,
        /// strings kept on null, last value wins, and unknown fields stored as extension data.
        /// Fields 1, 4, 9 and 17 to 30 are read as int32 and the rest as strings, matching the wire
        /// types the CONFIG_ITEM writer uses.
        /// </summary>
        private static obdelin.CONFIG_ITEM Read(obdelin.CONFIG_ITEM obj, ProtoBuf.ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                // Known numbers run from 1 to 32 without gaps, and each case continues the loop.
                switch (num)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.id = source.ReadInt32();
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val;
                        obj.name = ((val = source.ReadString()) != null ? val : obj.name);
                        continue;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val2;
                        // type is read as a string here, matching the string the CONFIG_ITEM
                        // writer emits for field 3.
                        obj.type = ((val2 = source.ReadString()) != null ? val2 : obj.type);
                        continue;
                    }
                    case 4:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.gift = source.ReadInt32();
                        continue;
                    }
                    case 5:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val3;
                        obj.info = ((val3 = source.ReadString()) != null ? val3 : obj.info);
                        continue;
                    }
                    case 6:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val4;
                        obj.desc = ((val4 = source.ReadString()) != null ? val4 : obj.desc);
                        continue;
                    }
                    case 7:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val5;
                        obj.star = ((val5 = source.ReadString()) != null ? val5 : obj.star);
                        continue;
                    }
                    case 8:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val6;
                        obj.price = ((val6 = source.ReadString()) != null ? val6 : obj.price);
                        continue;
                    }
                    case 9:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // cansell is read as int32, and because the writer always emits it, a
                        // round trip always sets this member.
                        obj.cansell = source.ReadInt32();
                        continue;
                    }
                    case 10:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val7;
                        obj.icon = ((val7 = source.ReadString()) != null ? val7 : obj.icon);
                        continue;
                    }
                    case 11:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val8;
                        obj.bosom = ((val8 = source.ReadString()) != null ? val8 : obj.bosom);
                        continue;
                    }
                    case 12:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val9;
                        obj.lvl = ((val9 = source.ReadString()) != null ? val9 : obj.lvl);
                        continue;
                    }
                    case 13:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val10;
                        obj.maketext = ((val10 = source.ReadString()) != null ? val10 : obj.maketext);
                        continue;
                    }
                    case 14:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val11;
                        obj.need = ((val11 = source.ReadString()) != null ? val11 : obj.need);
                        continue;
                    }
                    case 15:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val12;
                        obj.item = ((val12 = source.ReadString()) != null ? val12 : obj.item);
                        continue;
                    }
                    case 16:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val13;
                        obj.typesell = ((val13 = source.ReadString()) != null ? val13 : obj.typesell);
                        continue;
                    }
                    case 17:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        // Fields 17 to 30 are all int32 values with two-byte headers, and each
                        // read overwrites the member, so a duplicated field keeps its last value.
                        obj.silver = source.ReadInt32();
                        continue;
                    }
                    case 18:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.gold = source.ReadInt32();
                        continue;
                    }
                    case 19:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.itemlv = source.ReadInt32();
                        continue;
                    }
                    case 20:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.hotitem = source.ReadInt32();
                        continue;
                    }
                    case 21:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.sale = source.ReadInt32();
                        continue;
                    }
                    case 22:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.goodst = source.ReadInt32();
                        continue;
                    }
                    case 23:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.orderexp = source.ReadInt32();
                        continue;
                    }
                    case 24:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.ordergold = source.ReadInt32();
                        continue;
                    }
                    case 25:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.ordernum = source.ReadInt32();
                        continue;
                    }
                    case 26:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.atknum = source.ReadInt32();
                        continue;
                    }
                    case 27:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.shoptype = source.ReadInt32();
                        continue;
                    }
                    case 28:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.shopnum = source.ReadInt32();
                        continue;
                    }
                    case 29:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.priceh = source.ReadInt32();
                        continue;
                    }
                    case 30:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        obj.coefficient = source.ReadInt32();
                        continue;
                    }
                    case 31:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val18;
                        // drop and stacking, fields 31 and 32, are the last string fields and keep
                        // their old value when ReadString yields null.
                        obj.drop = ((val18 = source.ReadString()) != null ? val18 : obj.drop);
                        continue;
                    }
                    case 32:
                    {
                        if (obj == null)
                        {
                            obj = new obdelin.CONFIG_ITEM();
                            ProtoBuf.ProtoReader.NoteObject(obj, source);
                        }
                        string val19;
                        obj.stacking = ((val19 = source.ReadString()) != null ? val19 : obj.stacking);
                        continue;
                    }
                }
                // Reached only for a field number above 32, since the loop condition already
                // excludes 0 and below.
                if (obj == null)
                {
                    obj = new obdelin.CONFIG_ITEM();
                    ProtoBuf.ProtoReader.NoteObject(obj, source);
                }
                // Stores that unknown field on obj so the CONFIG_ITEM writer can append it again.
                source.AppendExtensionData(obj);
            }
            // An item message with no fields still returns a newly created, registered instance.
            if (obj == null)
            {
                obj = new obdelin.CONFIG_ITEM();
                ProtoBuf.ProtoReader.NoteObject(obj, source);
            }
            return obj;
        }
    }
}
