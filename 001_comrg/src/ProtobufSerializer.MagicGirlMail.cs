namespace com.rg {
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    
    
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Reads one CONFIG_MAGICGIRL message field by field. When a non-null instance is passed
        /// in, values from the stream are merged into it, and fields absent from the stream keep
        /// what they already hold. If a field number appears twice, the last value read wins.
        /// </summary>
        private static obdelin.CONFIG_MAGICGIRL Read(obdelin.CONFIG_MAGICGIRL instance, global::ProtoBuf.ProtoReader source) {
            int num;
            // ReadFieldHeader yields zero at the end of the current message, which ends the loop.
            // Any positive number is dispatched below, whether or not this type knows it.
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        // The instance is created on the first field and registered with
                        // NoteObject at once, before any field is assigned. Every case repeats
                        // this because any field may arrive first.
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.ID = source.ReadInt32();
                        break;
                    case 2:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string name = source.ReadString();
                        // Only a non-null result replaces the field. A string that Write skipped,
                        // because it was null or empty, is absent from the stream and so leaves
                        // the instance's current value in place.
                        if ((name != null)) {
                            instance.name = name;
                        }
                        break;
                    case 3:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.nature = source.ReadInt32();
                        break;
                    case 4:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string fette = source.ReadString();
                        if ((fette != null)) {
                            instance.fette = fette;
                        }
                        break;
                    case 5:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string fettersname = source.ReadString();
                        if ((fettersname != null)) {
                            instance.fettersname = fettersname;
                        }
                        break;
                    case 6:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string material1 = source.ReadString();
                        if ((material1 != null)) {
                            instance.material1 = material1;
                        }
                        break;
                    case 7:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string material2 = source.ReadString();
                        if ((material2 != null)) {
                            instance.material2 = material2;
                        }
                        break;
                    case 8:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string material3 = source.ReadString();
                        if ((material3 != null)) {
                            instance.material3 = material3;
                        }
                        break;
                    case 9:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string material4 = source.ReadString();
                        if ((material4 != null)) {
                            instance.material4 = material4;
                        }
                        break;
                    case 10:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string shop = source.ReadString();
                        if ((shop != null)) {
                            instance.shop = shop;
                        }
                        break;
                    case 11:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string point = source.ReadString();
                        if ((point != null)) {
                            instance.point = point;
                        }
                        break;
                    case 12:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string makeitem = source.ReadString();
                        if ((makeitem != null)) {
                            instance.makeitem = makeitem;
                        }
                        break;
                    case 13:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string likeitem = source.ReadString();
                        if ((likeitem != null)) {
                            instance.likeitem = likeitem;
                        }
                        break;
                    case 14:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.buildis = source.ReadInt32();
                        break;
                    case 15:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        instance.info = source.ReadInt32();
                        break;
                    case 16:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string hp = source.ReadString();
                        if ((hp != null)) {
                            instance.hp = hp;
                        }
                        break;
                    case 17:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string speed = source.ReadString();
                        if ((speed != null)) {
                            instance.speed = speed;
                        }
                        break;
                    case 18:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string atk = source.ReadString();
                        if ((atk != null)) {
                            instance.atk = atk;
                        }
                        break;
                    case 19:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string nameicon = source.ReadString();
                        if ((nameicon != null)) {
                            instance.nameicon = nameicon;
                        }
                        break;
                    case 20:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string worktype = source.ReadString();
                        if ((worktype != null)) {
                            instance.worktype = worktype;
                        }
                        break;
                    case 21:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string workbuff = source.ReadString();
                        if ((workbuff != null)) {
                            instance.workbuff = workbuff;
                        }
                        break;
                    case 22:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string otherbuff = source.ReadString();
                        if ((otherbuff != null)) {
                            instance.otherbuff = otherbuff;
                        }
                        break;
                    case 23:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string seiyuu = source.ReadString();
                        if ((seiyuu != null)) {
                            instance.seiyuu = seiyuu;
                        }
                        break;
                    // Unknown field numbers are kept as extension data on the instance rather than
                    // thrown away, so the matching Write can emit them again.
                    default:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // A message with no fields at all still yields an object, so this method never returns
            // null.
            if (instance == null) {
                instance = new obdelin.CONFIG_MAGICGIRL();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes the fields in ascending field-number order. Field numbers and wire types here
        /// must stay in step with the Read overload above, or one side misreads what the other
        /// produced.
        /// </summary>
        private static void Write(obdelin.CONFIG_MAGICGIRL instance, ProtoBuf.ProtoWriter dest) {
            // Only the exact type is accepted. A subclass would carry members this method does not
            // write, so ThrowUnexpectedSubtype rejects it instead of silently dropping them.
            if ((instance.GetType() != typeof(obdelin.CONFIG_MAGICGIRL))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(obdelin.CONFIG_MAGICGIRL), instance.GetType());
            }
            // Integer fields are written even when zero, so a zero still costs two bytes on the
            // wire. Those are the tag byte 8, from (1 << 3) | 0 for field 1 as a varint, and the
            // value byte 0. A negative value uses the standard protobuf int32 encoding and takes
            // ten value bytes.
            int ID = instance.ID;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(ID, dest);
            string name = instance.name;
            // Null and empty strings are both skipped, so neither comes back as such. On read the
            // field keeps the value the new object starts with. The tag for this field is (2 << 3)
            // | 2 = 18, a single byte.
            if (((name != null)
                        && !(name == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(name, dest);
            }
            int nature = instance.nature;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(nature, dest);
            string fette = instance.fette;
            if (((fette != null)
                        && !(fette == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(fette, dest);
            }
            string fettersname = instance.fettersname;
            if (((fettersname != null)
                        && !(fettersname == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(fettersname, dest);
            }
            string material1 = instance.material1;
            if (((material1 != null)
                        && !(material1 == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(material1, dest);
            }
            string material2 = instance.material2;
            if (((material2 != null)
                        && !(material2 == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(material2, dest);
            }
            string material3 = instance.material3;
            if (((material3 != null)
                        && !(material3 == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(material3, dest);
            }
            string material4 = instance.material4;
            if (((material4 != null)
                        && !(material4 == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(material4, dest);
            }
            string shop = instance.shop;
            if (((shop != null)
                        && !(shop == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(shop, dest);
            }
            string point = instance.point;
            if (((point != null)
                        && !(point == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(point, dest);
            }
            string makeitem = instance.makeitem;
            if (((makeitem != null)
                        && !(makeitem == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(makeitem, dest);
            }
            string likeitem = instance.likeitem;
            if (((likeitem != null)
                        && !(likeitem == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(likeitem, dest);
            }
            int buildis = instance.buildis;
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(buildis, dest);
            int info = instance.info;
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(info, dest);
            // From field 16 on, the tag no longer fits in one byte. (16 << 3) | 2 = 130, which as
            // a varint takes two bytes.
            string hp = instance.hp;
            if (((hp != null)
                        && !(hp == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(hp, dest);
            }
            string speed = instance.speed;
            if (((speed != null)
                        && !(speed == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(speed, dest);
            }
            string atk = instance.atk;
            if (((atk != null)
                        && !(atk == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(atk, dest);
            }
            string nameicon = instance.nameicon;
            if (((nameicon != null)
                        && !(nameicon == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(nameicon, dest);
            }
            string worktype = instance.worktype;
            if (((worktype != null)
                        && !(worktype == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(worktype, dest);
            }
            string workbuff = instance.workbuff;
            if (((workbuff != null)
                        && !(workbuff == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(workbuff, dest);
            }
            string otherbuff = instance.otherbuff;
            if (((otherbuff != null)
                        && !(otherbuff == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(otherbuff, dest);
            }
            string seiyuu = instance.seiyuu;
            if (((seiyuu != null)
                        && !(seiyuu == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(seiyuu, dest);
            }
            // Unknown fields captured by Read are written after all known ones, so they follow
            // field 23 in the output whatever their own numbers are.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Writes each list entry as its own length-delimited field 1, the usual protobuf layout
        /// for a repeated message. A null list writes no entries. A null element cannot be written,
        /// since Write calls GetType on it.
        /// </summary>
        private static void Write(obdelin.CONFIG_MAGICGIRL_ARRAY instance, ProtoBuf.ProtoWriter dest) {
            if ((instance.GetType() != typeof(obdelin.CONFIG_MAGICGIRL_ARRAY))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(obdelin.CONFIG_MAGICGIRL_ARRAY), instance.GetType());
            }
            List<obdelin.CONFIG_MAGICGIRL> list = instance.items;
            if ((list != null)) {
                List<obdelin.CONFIG_MAGICGIRL>.Enumerator enumerator = list.GetEnumerator();
                while (enumerator.MoveNext()) {
                    obdelin.CONFIG_MAGICGIRL i = enumerator.Current;
                    // Wire type String is the length-delimited type, used for nested messages as
                    // well as for text.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    // The token from StartSubItem must be handed back to EndSubItem after the
                    // element's fields. That pairing is what closes off this entry's length
                    // prefix.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(i, dest);
                    Write(i, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads repeated field 1 into a list of CONFIG_MAGICGIRL, one element per entry, in stream
        /// order. Unknown fields are kept as extension data, as in the element reader.
        /// </summary>
        private static obdelin.CONFIG_MAGICGIRL_ARRAY Read(obdelin.CONFIG_MAGICGIRL_ARRAY instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL_ARRAY();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        List<obdelin.CONFIG_MAGICGIRL> items = instance.items;
                        if ((items == null)) {
                            items = new List<obdelin.CONFIG_MAGICGIRL>();
                        }
                        // Capturing the field number lets the loop below take every consecutive
                        // field-1 entry in one pass. TryReadFieldHeader consumes the next header
                        // only when it carries this same number. Any other number ends the run and
                        // goes back to the outer switch.
                        int fnum = source.FieldNumber;
                        do {
                            // StartSubItem and EndSubItem bound the inner read to this element's
                            // length prefix. They must stay paired around the inner Read, or the
                            // outer loop resumes at the wrong byte.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Passing a typed null selects the CONFIG_MAGICGIRL overload and makes
                            // it build a fresh element. Each entry in the stream therefore becomes
                            // its own object rather than merging into the previous one.
                            obdelin.CONFIG_MAGICGIRL value = Read((obdelin.CONFIG_MAGICGIRL)null, source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Elements are appended, so entries already in instance.items stay
                            // ahead of the ones read here.
                            items.Add(value);
                        }
                        while (source.TryReadFieldHeader(fnum));
                        break;
                    default:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAGICGIRL_ARRAY();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // As with a single element, an empty message still produces an array object rather
            // than null.
            if (instance == null) {
                instance = new obdelin.CONFIG_MAGICGIRL_ARRAY();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Same layout rules as the CONFIG_MAGICGIRL writer. The id is always written, strings only
        /// when non-empty, and unknown fields come last.
        /// </summary>
        private static void Write(obdelin.CONFIG_MAIL instance, ProtoBuf.ProtoWriter dest) {
            if ((instance.GetType() != typeof(obdelin.CONFIG_MAIL))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(obdelin.CONFIG_MAIL), instance.GetType());
            }
            // The id is the only integer in this message. It is written even when zero, costing
            // the tag byte 8 and one value byte.
            int id = instance.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(id, dest);
            string title = instance.title;
            if (((title != null)
                        && !(title == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(title, dest);
            }
            string from = instance.from;
            if (((from != null)
                        && !(from == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(from, dest);
            }
            string ask = instance.ask;
            if (((ask != null)
                        && !(ask == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(ask, dest);
            }
            string desc = instance.desc;
            if (((desc != null)
                        && !(desc == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(desc, dest);
            }
            string bornnum = instance.bornnum;
            if (((bornnum != null)
                        && !(bornnum == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(bornnum, dest);
            }
            string money = instance.money;
            if (((money != null)
                        && !(money == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(money, dest);
            }
            string gem = instance.gem;
            if (((gem != null)
                        && !(gem == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(gem, dest);
            }
            string item = instance.item;
            if (((item != null)
                        && !(item == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(item, dest);
            }
            string manual = instance.manual;
            if (((manual != null)
                        && !(manual == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(manual, dest);
            }
            string exp = instance.exp;
            if (((exp != null)
                        && !(exp == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(exp, dest);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads one CONFIG_MAIL message with the same merge rules as the CONFIG_MAGICGIRL reader.
        /// A new object is made only when null is passed, and fields missing from the stream are
        /// left untouched.
        /// </summary>
        private static obdelin.CONFIG_MAIL Read(obdelin.CONFIG_MAIL instance, ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAIL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // A repeated field 1 overwrites the id, so the last occurrence in the
                        // stream is the one kept.
                        instance.id = source.ReadInt32();
                        break;
                    case 2:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAIL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        // Only a non-null string is assigned. Fields that Write left out because
                        // they were empty keep the object's current value.
                        string title = source.ReadString();
                        if ((title != null)) {
                            instance.title = title;
                        }
                        break;
                    case 3:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAIL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string from = source.ReadString();
                        if ((from != null)) {
                            instance.from = from;
                        }
                        break;
                    case 4:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAIL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string ask = source.ReadString();
                        if ((ask != null)) {
                            instance.ask = ask;
                        }
                        break;
                    case 5:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAIL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string desc = source.ReadString();
                        if ((desc != null)) {
                            instance.desc = desc;
                        }
                        break;
                    case 6:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAIL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string bornnum = source.ReadString();
                        if ((bornnum != null)) {
                            instance.bornnum = bornnum;
                        }
                        break;
                    case 7:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAIL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string money = source.ReadString();
                        if ((money != null)) {
                            instance.money = money;
                        }
                        break;
                    case 8:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAIL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string gem = source.ReadString();
                        if ((gem != null)) {
                            instance.gem = gem;
                        }
                        break;
                    case 9:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAIL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string item = source.ReadString();
                        if ((item != null)) {
                            instance.item = item;
                        }
                        break;
                    case 10:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAIL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string manual = source.ReadString();
                        if ((manual != null)) {
                            instance.manual = manual;
                        }
                        break;
                    case 11:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAIL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        string exp = source.ReadString();
                        if ((exp != null)) {
                            instance.exp = exp;
                        }
                        break;
                    // Unrecognised field numbers are stored as extension data so Write can
                    // reproduce them after field 11.
                    default:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAIL();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            // Guarantees a non-null result even for a zero-length message.
            if (instance == null) {
                instance = new obdelin.CONFIG_MAIL();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes every list entry as a separate length-delimited field 1, each bracketed by its
        /// own StartSubItem and EndSubItem pair. A null list contributes no entries.
        /// </summary>
        private static void Write(obdelin.CONFIG_MAIL_ARRAY instance, ProtoBuf.ProtoWriter dest) {
            if ((instance.GetType() != typeof(obdelin.CONFIG_MAIL_ARRAY))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(obdelin.CONFIG_MAIL_ARRAY), instance.GetType());
            }
            List<obdelin.CONFIG_MAIL> list = instance.items;
            if ((list != null)) {
                List<obdelin.CONFIG_MAIL>.Enumerator enumerator = list.GetEnumerator();
                while (enumerator.MoveNext()) {
                    obdelin.CONFIG_MAIL i = enumerator.Current;
                    // Field 1 with wire type String gives the tag byte (1 << 3) | 2 = 10 before
                    // each element's length prefix.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(i, dest);
                    Write(i, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
        
        /// <summary>
        /// Reads the repeated CONFIG_MAIL entries of field 1 in stream order. Consecutive entries
        /// are taken in one run by the inner do-while loop.
        /// </summary>
        private static obdelin.CONFIG_MAIL_ARRAY Read(obdelin.CONFIG_MAIL_ARRAY instance, global::ProtoBuf.ProtoReader source) {
            int num;
            while ((num = source.ReadFieldHeader()) > 0) {
                switch (num) {
                    case 1:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAIL_ARRAY();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        List<obdelin.CONFIG_MAIL> items = instance.items;
                        if ((items == null)) {
                            items = new List<obdelin.CONFIG_MAIL>();
                        }
                        // The captured number keeps the do-while below consuming only further
                        // field-1 headers. A different field ends the run without being lost.
                        int fnum = source.FieldNumber;
                        do {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // The typed null makes each element a new CONFIG_MAIL rather than a
                            // merge into an earlier one.
                            obdelin.CONFIG_MAIL value = Read((obdelin.CONFIG_MAIL)null, source);
                            // EndSubItem must receive the token from the matching StartSubItem.
                            // Otherwise the reader's position for the outer message is wrong.
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            items.Add(value);
                        }
                        while (source.TryReadFieldHeader(fnum));
                        break;
                    default:
                        if (instance == null) {
                            instance = new obdelin.CONFIG_MAIL_ARRAY();
                            ProtoBuf.ProtoReader.NoteObject(instance, source);
                        }
                        source.AppendExtensionData(instance);
                        break;
                }
            }
            if (instance == null) {
                instance = new obdelin.CONFIG_MAIL_ARRAY();
                ProtoBuf.ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }
        
        /// <summary>
        /// Writes CONFIG_MAKE in ascending field order, from 1 to 13. Its numbering is separate
        /// from the other messages: info here is a string at field 4, unlike the integer info at
        /// field 15 of CONFIG_MAGICGIRL.
        /// </summary>
        private static void Write(obdelin.CONFIG_MAKE instance, ProtoBuf.ProtoWriter dest) {
            // A subclass is rejected rather than written, since members it adds would not reach
            // the stream.
            if ((instance.GetType() != typeof(obdelin.CONFIG_MAKE))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(obdelin.CONFIG_MAKE), instance.GetType());
            }
            // The id is always written, even as zero. Every other field here is a string and is
            // written only when it is neither null nor empty.
            int id = instance.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(id, dest);
            string name = instance.name;
            if (((name != null)
                        && !(name == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(name, dest);
            }
            string type = instance.type;
            if (((type != null)
                        && !(type == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(type, dest);
            }
            string info = instance.info;
            if (((info != null)
                        && !(info == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(info, dest);
            }
            string desc = instance.desc;
            if (((desc != null)
                        && !(desc == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(desc, dest);
            }
            string material = instance.material;
            if (((material != null)
                        && !(material == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(material, dest);
            }
            string material2 = instance.material2;
            if (((material2 != null)
                        && !(material2 == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(material2, dest);
            }
            string unlockbui = instance.unlockbui;
            if (((unlockbui != null)
                        && !(unlockbui == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(unlockbui, dest);
            }
            string unlocklv = instance.unlocklv;
            if (((unlocklv != null)
                        && !(unlocklv == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(unlocklv, dest);
            }
            string unlockitem = instance.unlockitem;
            if (((unlockitem != null)
                        && !(unlockitem == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(unlockitem, dest);
            }
            string change = instance.change;
            if (((change != null)
                        && !(change == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(change, dest);
            }
            string icon = instance.icon;
            if (((icon != null)
                        && !(icon == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(icon, dest);
            }
            string star = instance.star;
            if (((star != null)
                        && !(star == ""))) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(star, dest);
            }
            // Extension data kept on the instance is appended after field 13.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
        }
    }
}
