/*
 * Serializes and deserializes, with protobuf-net's low-level ProtoWriter and ProtoReader, three
 * record shapes (an item array wrapper, item-sell rows with their array wrapper, and level rows
 * with their array wrapper). Each Write overload emits known fields in ascending field-number
 * order, then appends any stored extension data so unknown fields survive a round trip. Each Read
 * overload loops over field headers until the reader reports 0, creates the target object on the
 * first field it meets, registers it with NoteObject, and routes unrecognised field numbers into
 * extension data. The array wrappers carry their rows as repeated field 1, each row a
 * length-prefixed nested message produced by the matching element overload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using obdelin;

namespace com.rg
{
    public sealed partial class ProtobufSerializer : ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Writes every element of items as a repeated field 1, each one a length-delimited nested
        /// message. A null list and an empty list produce the same bytes, because neither emits any
        /// field-1 entry.
        /// </summary>
        private static void Write(obdelin.CONFIG_ITEM_ARRAY value, ProtoBuf.ProtoWriter writer)
        {
            // Only the exact type is accepted; a subclass is rejected because this routine knows
            // only this type's fields. The caller must pass a non-null value, since calling
            // GetType on null throws a NullReferenceException before any byte is written.
            if (value.GetType() != typeof(obdelin.CONFIG_ITEM_ARRAY)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(obdelin.CONFIG_ITEM_ARRAY), value.GetType()); }
            // The list is read once into a local, and the loop works from that local.
            System.Collections.Generic.List<obdelin.CONFIG_ITEM> items = value.items;
            if (items != null)
            {
                // Each element gets its own field header rather than one packed block, so a
                // three-element list yields three consecutive field-1 entries in list order.
                foreach (obdelin.CONFIG_ITEM item in items)
                {
                    // Field 1 with the length-delimited wire type gives the tag byte (1 << 3) | 2
                    // = 0x0A ahead of each element.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // StartSubItem reserves room for the length prefix and EndSubItem fills it in
                    // once the nested write is done. The token from this call must go to the
                    // matching EndSubItem, and the pairs must not interleave.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Delegates the element's own fields to the CONFIG_ITEM overload of Write,
                    // which runs inside the sub-item opened above.
                    ProtobufSerializer.Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Appended after all known fields, so fields that an earlier Read kept as extension
            // data are written back out unchanged.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Accepts null or an existing instance to merge into, and returns the instance that was
        /// filled. That is the passed one when it is non-null, and otherwise a new one.
        /// </summary>
        private static obdelin.CONFIG_ITEM_ARRAY Read(obdelin.CONFIG_ITEM_ARRAY value, ProtoBuf.ProtoReader reader)
        {
            int field;
            // ReadFieldHeader returns 0 at the end of the input or of the current sub-item. That
            // zero ends the loop, and it is also how a nested call stops at its element's
            // boundary.
            while ((field = reader.ReadFieldHeader()) > 0)
                if (field == 1)
                {
                    // The object is created lazily and registered with NoteObject straight away,
                    // before any child element is read, so protobuf-net's reference tracking sees
                    // the parent first.
                    if (value == null) { value = new obdelin.CONFIG_ITEM_ARRAY(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    // Elements are appended to the list taken from value.items, so when an
                    // instance is passed in, its existing entries stay ahead of the newly read
                    // ones.
                    System.Collections.Generic.List<obdelin.CONFIG_ITEM> list = value.items;
                    if (list == null) { list = new System.Collections.Generic.List<obdelin.CONFIG_ITEM>(); }
                    // The current field number is captured so the do-while can consume a run of
                    // consecutive field-1 entries without going back to the outer loop.
                    // TryReadFieldHeader advances only when the next header matches. For input 1,
                    // 1, 1, 5, three elements are read here, and field 5 is left for the outer
                    // loop, which stores it as extension data.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        // The element's length prefix bounds the nested Read, so its own
                        // ReadFieldHeader returns 0 at the element's end instead of running into
                        // the next entry.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Passing null makes the element reader build a fresh instance for every
                        // entry instead of reusing one.
                        obdelin.CONFIG_ITEM item = ProtobufSerializer.Read((obdelin.CONFIG_ITEM)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Elements are added in wire order, so a round trip keeps the order that
                        // Write produced.
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                { if (value == null) { value = new obdelin.CONFIG_ITEM_ARRAY(); ProtoBuf.ProtoReader.NoteObject(value, reader); } reader.AppendExtensionData(value); }
            // When the input holds no fields at all, a new registered instance is still returned,
            // so callers never receive null from this method.
            if (value == null) { obdelin.CONFIG_ITEM_ARRAY result = new obdelin.CONFIG_ITEM_ARRAY(); ProtoBuf.ProtoReader.NoteObject(result, reader); value = result; }
            return value;
        }
        /// <summary>
        /// Emits fields 1 to 28 in ascending order. The ints id and silverbase are written on every
        /// call, while goldbase and expbase are written only when non-zero. Every string field is
        /// written only when it is neither null nor empty.
        /// </summary>
        private static void Write(obdelin.CONFIG_ITEMSELL value, ProtoBuf.ProtoWriter writer)
        {
            // Rejects null and subclasses exactly as the array overload does.
            if (value.GetType() != typeof(obdelin.CONFIG_ITEMSELL)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(obdelin.CONFIG_ITEMSELL), value.GetType()); }
            // id is written even when it is 0, giving the two bytes 0x08 0x00. A negative value is
            // written as a sign-extended varint, which takes ten bytes.
            int id = value.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(id, writer);
            string name = value.name;
            // Null and "" are both skipped. Read leaves an absent field untouched, so the receiver
            // cannot tell the two apart.
            if (name != null)
            {
                if (!(name == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(name, writer); }
            }
            // Field 3 follows the same skip rule as field 2.
            string typesell = value.typesell;
            if (typesell != null)
            {
                if (!(typesell == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(typesell, writer); }
            }
            // Like id, silverbase is written unconditionally. Its tag is (4 << 3) | 0 = 0x20, so a
            // value of 100 takes the two bytes 0x20 0x64.
            int silverbase = value.silverbase;
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(silverbase, writer);
            int goldbase = value.goldbase;
            // A goldbase of 0 is omitted entirely. On Read the absent field is never assigned, so
            // the object keeps whatever it held before.
            if (goldbase != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(goldbase, writer); }
            int expbase = value.expbase;
            // expbase follows the same zero-skip rule as goldbase.
            if (expbase != 0) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer); ProtoBuf.ProtoWriter.WriteInt32(expbase, writer); }
            // From here to field 28, every value is a string written under the same null-or-empty
            // skip. Only the field number changes from block to block.
            string buylv = value.buylv;
            if (buylv != null)
            {
                if (!(buylv == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(buylv, writer); }
            }
            // Field 8 uses the same null-or-empty skip as field 7.
            string buynum = value.buynum;
            if (buynum != null)
            {
                if (!(buynum == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(buynum, writer); }
            }
            string goldbuy = value.goldbuy;
            if (goldbuy != null)
            {
                if (!(goldbuy == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(goldbuy, writer); }
            }
            // Field 10's tag is (10 << 3) | 2 = 0x52, still a single byte.
            string selllv = value.selllv;
            if (selllv != null)
            {
                if (!(selllv == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(selllv, writer); }
            }
            string sellsilver = value.sellsilver;
            if (sellsilver != null)
            {
                if (!(sellsilver == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(sellsilver, writer); }
            }
            string sellgold = value.sellgold;
            if (sellgold != null)
            {
                if (!(sellgold == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(sellgold, writer); }
            }
            // Field 13 uses the same null-or-empty skip as the fields before it.
            string orderlv = value.orderlv;
            if (orderlv != null)
            {
                if (!(orderlv == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(orderlv, writer); }
            }
            string ordersilver = value.ordersilver;
            if (ordersilver != null)
            {
                if (!(ordersilver == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(ordersilver, writer); }
            }
            string orderexp = value.orderexp;
            if (orderexp != null)
            {
                if (!(orderexp == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(orderexp, writer); }
            }
            // From field 16 on, the tag no longer fits in one varint byte: (16 << 3) | 2 = 130,
            // which is encoded as 0x82 0x01. Each of these fields therefore costs one extra byte
            // when present.
            string minordernum = value.minordernum;
            if (minordernum != null)
            {
                if (!(minordernum == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(minordernum, writer); }
            }
            string maxordernum = value.maxordernum;
            if (maxordernum != null)
            {
                if (!(maxordernum == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(maxordernum, writer); }
            }
            string shiplv = value.shiplv;
            if (shiplv != null)
            {
                if (!(shiplv == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(shiplv, writer); }
            }
            // Field 19 uses the same null-or-empty skip as the fields before it.
            string shipsilver = value.shipsilver;
            if (shipsilver != null)
            {
                if (!(shipsilver == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(shipsilver, writer); }
            }
            string shipexp = value.shipexp;
            if (shipexp != null)
            {
                if (!(shipexp == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(shipexp, writer); }
            }
            string minshipnum = value.minshipnum;
            if (minshipnum != null)
            {
                if (!(minshipnum == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(minshipnum, writer); }
            }
            string maxshipnum = value.maxshipnum;
            if (maxshipnum != null)
            {
                if (!(maxshipnum == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(maxshipnum, writer); }
            }
            // Fields 23 to 27 continue the same string pattern with consecutive field numbers.
            string ordernpclv = value.ordernpclv;
            if (ordernpclv != null)
            {
                if (!(ordernpclv == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(ordernpclv, writer); }
            }
            string ordernpcsilver = value.ordernpcsilver;
            if (ordernpcsilver != null)
            {
                if (!(ordernpcsilver == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(ordernpcsilver, writer); }
            }
            string orderpcexp = value.orderpcexp;
            if (orderpcexp != null)
            {
                if (!(orderpcexp == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(orderpcexp, writer); }
            }
            string minnpcordernum = value.minnpcordernum;
            if (minnpcordernum != null)
            {
                if (!(minnpcordernum == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(minnpcordernum, writer); }
            }
            string maxnpcordernum = value.maxnpcordernum;
            if (maxnpcordernum != null)
            {
                if (!(maxnpcordernum == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(maxnpcordernum, writer); }
            }
            // The last known field has the tag (28 << 3) | 2 = 226, encoded as 0xE2 0x01.
            string shoplv = value.shoplv;
            if (shoplv != null)
            {
                if (!(shoplv == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(shoplv, writer); }
            }
            // Extension data comes after field 28, so unknown fields kept by Read are written back
            // out in the same message.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Dispatches each header through a chain of comparisons for fields 1 to 28. Fields 1, 4, 5
        /// and 6 are read as varint ints and the rest as strings. If a field number repeats, the
        /// later value overwrites the earlier one.
        /// </summary>
        private static obdelin.CONFIG_ITEMSELL Read(obdelin.CONFIG_ITEMSELL value, ProtoBuf.ProtoReader reader)
        {
            // The local number is shared by every int branch, and text by every string branch.
            int field;
            { int number; while ((field = reader.ReadFieldHeader()) > 0)
            if (field == 1)
                {
                    // Every branch repeats the lazy create-and-register step, because any field
                    // may be the first to arrive.
                    if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    // ReadInt32 decodes the varint. For the bytes 0x08 0x05 the header yields
                    // field 1, and this call yields 5.
                    number = reader.ReadInt32();
                    value.id = number;
                }
                else
                {
                    // Branches are tested in ascending field order through nested else blocks. Any
                    // number outside 1 to 28 falls through to the innermost else and is kept as
                    // extension data.
                    string text; if (field == 2)
                    {
                        if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                        text = reader.ReadString();
                        // Only a non-null string overwrites the field, so a null from the reader
                        // leaves the earlier value in place.
                        if (text != null) { value.name = text; }
                    }
                    else
                    {
                        if (field == 3)
                        {
                            if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                            text = reader.ReadString();
                            if (text != null) { value.typesell = text; }
                        }
                        else
                        {
                            if (field == 4)
                            {
                                if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                // silverbase is assigned whenever field 4 appears, including an
                                // explicit 0.
                                number = reader.ReadInt32();
                                value.silverbase = number;
                            }
                            else
                            {
                                if (field == 5)
                                {
                                    if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                    number = reader.ReadInt32();
                                    // goldbase is assigned only when field 5 is present, which
                                    // Write does only for non-zero values.
                                    value.goldbase = number;
                                }
                                else
                                {
                                    if (field == 6)
                                    {
                                        if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                        number = reader.ReadInt32();
                                        value.expbase = number;
                                    }
                                    else
                                    {
                                        if (field == 7)
                                        {
                                            if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                            text = reader.ReadString();
                                            // String fields from 7 on follow the same
                                            // read-then-assign-if-non-null step.
                                            if (text != null) { value.buylv = text; }
                                        }
                                        else
                                        {
                                            if (field == 8)
                                            {
                                                if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                text = reader.ReadString();
                                                if (text != null) { value.buynum = text; }
                                            }
                                            else
                                            {
                                                if (field == 9)
                                                {
                                                    if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                    text = reader.ReadString();
                                                    if (text != null) { value.goldbuy = text; }
                                                }
                                                else
                                                {
                                                    if (field == 10)
                                                    {
                                                        if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                        text = reader.ReadString();
                                                        // Field 10 is read the same way as the other string
                                                        // fields.
                                                        if (text != null) { value.selllv = text; }
                                                    }
                                                    else
                                                    {
                                                        if (field == 11)
                                                        {
                                                            if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                            text = reader.ReadString();
                                                            if (text != null) { value.sellsilver = text; }
                                                        }
                                                        else
                                                        {
                                                            if (field == 12)
                                                            {
                                                                if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                                text = reader.ReadString();
                                                                if (text != null) { value.sellgold = text; }
                                                            }
                                                            else
                                                            {
                                                                if (field == 13)
                                                                {
                                                                    if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                                    text = reader.ReadString();
                                                                    // Field 13 is read the same way as the other string
                                                                    // fields.
                                                                    if (text != null) { value.orderlv = text; }
                                                                }
                                                                else
                                                                {
                                                                    if (field == 14)
                                                                    {
                                                                        if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                                        text = reader.ReadString();
                                                                        if (text != null) { value.ordersilver = text; }
                                                                    }
                                                                    else
                                                                    {
                                                                        if (field == 15)
                                                                        {
                                                                            if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                                            text = reader.ReadString();
                                                                            if (text != null) { value.orderexp = text; }
                                                                        }
                                                                        else
                                                                        {
                                                                            if (field == 16)
                                                                            {
                                                                                if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                                                text = reader.ReadString();
                                                                                // Field 16 is read the same way, although its header
                                                                                // spans two bytes on the wire.
                                                                                if (text != null) { value.minordernum = text; }
                                                                            }
                                                                            else
                                                                            {
                                                                                if (field == 17)
                                                                                {
                                                                                    if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                                                    text = reader.ReadString();
                                                                                    if (text != null) { value.maxordernum = text; }
                                                                                }
                                                                                else
                                                                                {
                                                                                    if (field == 18)
                                                                                    {
                                                                                        if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                                                        text = reader.ReadString();
                                                                                        if (text != null) { value.shiplv = text; }
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                        if (field == 19)
                                                                                        {
                                                                                            if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                                                            text = reader.ReadString();
                                                                                            // Field 19 is read the same way as the other string
                                                                                            // fields.
                                                                                            if (text != null) { value.shipsilver = text; }
                                                                                        }
                                                                                        else
                                                                                        {
                                                                                            if (field == 20)
                                                                                            {
                                                                                                if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                                                                text = reader.ReadString();
                                                                                                if (text != null) { value.shipexp = text; }
                                                                                            }
                                                                                            else
                                                                                            {
                                                                                                if (field == 21)
                                                                                                {
                                                                                                    if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                                                                    text = reader.ReadString();
                                                                                                    if (text != null) { value.minshipnum = text; }
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                    if (field == 22)
                                                                                                    {
                                                                                                        if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                                                                        text = reader.ReadString();
                                                                                                        // Field 22 is read the same way as the other string
                                                                                                        // fields.
                                                                                                        if (text != null) { value.maxshipnum = text; }
                                                                                                    }
                                                                                                    else
                                                                                                    {
                                                                                                        if (field == 23)
                                                                                                        {
                                                                                                            if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                                                                            text = reader.ReadString();
                                                                                                            if (text != null) { value.ordernpclv = text; }
                                                                                                        }
                                                                                                        else
                                                                                                        {
                                                                                                            if (field == 24)
                                                                                                            {
                                                                                                                if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                                                                                text = reader.ReadString();
                                                                                                                if (text != null) { value.ordernpcsilver = text; }
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                                if (field == 25)
                                                                                                                {
                                                                                                                    if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                                                                                    text = reader.ReadString();
                                                                                                                    // Field 25 is read the same way as the other string
                                                                                                                    // fields.
                                                                                                                    if (text != null) { value.orderpcexp = text; }
                                                                                                                }
                                                                                                                else
                                                                                                                {
                                                                                                                    if (field == 26)
                                                                                                                    {
                                                                                                                        if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                                                                                        text = reader.ReadString();
                                                                                                                        if (text != null) { value.minnpcordernum = text; }
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        if (field == 27)
                                                                                                                        {
                                                                                                                            if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                                                                                            text = reader.ReadString();
                                                                                                                            // Field 27 is read the same way as the other string
                                                                                                                            // fields.
                                                                                                                            if (text != null) { value.maxnpcordernum = text; }
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                            if (field == 28)
                                                                                                                            {
                                                                                                                                if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                                                                                                                                text = reader.ReadString();
                                                                                                                                // Field 28 is the last known field, and anything
                                                                                                                                // past it goes to extension data in the else below.
                                                                                                                                if (text != null) { value.shoplv = text; }
                                                                                                                            }
                                                                                                                            else
                                                                                                                            { if (value == null) { value = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(value, reader); } reader.AppendExtensionData(value); }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                } }
            // An empty sub-item, for example a row written with length 0, still yields a new
            // registered instance rather than null.
            if (value == null) { obdelin.CONFIG_ITEMSELL result = new obdelin.CONFIG_ITEMSELL(); ProtoBuf.ProtoReader.NoteObject(result, reader); value = result; }
            return value;
        }
        /// <summary>
        /// Has the same layout as the item array writer, but each row is written by the
        /// CONFIG_ITEMSELL overload above.
        /// </summary>
        private static void Write(obdelin.CONFIG_ITEMSELL_ARRAY value, ProtoBuf.ProtoWriter writer)
        {
            // Accepts only the exact type and requires a non-null value.
            if (value.GetType() != typeof(obdelin.CONFIG_ITEMSELL_ARRAY)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(obdelin.CONFIG_ITEMSELL_ARRAY), value.GetType()); }
            System.Collections.Generic.List<obdelin.CONFIG_ITEMSELL> items = value.items;
            if (items != null)
            {
                foreach (obdelin.CONFIG_ITEMSELL item in items)
                {
                    // Each row is preceded by the tag 0x0A, for field 1 with the length-delimited
                    // wire type.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Because id and silverbase are written on every call, no row is zero-length.
                    // A row with id 7, silverbase 100 and every other field empty or zero becomes
                    // 0x08 0x07 0x20 0x64, four bytes, framed here as 0x0A 0x04 followed by those
                    // bytes.
                    ProtobufSerializer.Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown fields kept on the wrapper are written after all rows.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Collects repeated field-1 rows and sends other field numbers to extension data,
        /// following the same rules as the item array reader.
        /// </summary>
        private static obdelin.CONFIG_ITEMSELL_ARRAY Read(obdelin.CONFIG_ITEMSELL_ARRAY value, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                if (field == 1)
                {
                    // The wrapper is created and registered on its first field, before any row is
                    // read.
                    if (value == null) { value = new obdelin.CONFIG_ITEMSELL_ARRAY(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    System.Collections.Generic.List<obdelin.CONFIG_ITEMSELL> list = value.items;
                    if (list == null) { list = new System.Collections.Generic.List<obdelin.CONFIG_ITEMSELL>(); }
                    // The inner do-while consumes a run of adjacent field-1 rows. A different
                    // header ends the run and goes back to the outer while.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each row is read into a fresh instance by the CONFIG_ITEMSELL reader
                        // above, limited to the row's own length.
                        obdelin.CONFIG_ITEMSELL item = ProtobufSerializer.Read((obdelin.CONFIG_ITEMSELL)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Rows are appended in wire order.
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                { if (value == null) { value = new obdelin.CONFIG_ITEMSELL_ARRAY(); ProtoBuf.ProtoReader.NoteObject(value, reader); } reader.AppendExtensionData(value); }
            // Input with no fields still yields an empty registered wrapper, never null.
            if (value == null) { obdelin.CONFIG_ITEMSELL_ARRAY result = new obdelin.CONFIG_ITEMSELL_ARRAY(); ProtoBuf.ProtoReader.NoteObject(result, reader); value = result; }
            return value;
        }
        /// <summary>
        /// Writes id unconditionally as field 1, and num as field 2 only when it is non-null and
        /// non-empty. With id 3 and num empty, the output is just 0x08 0x03.
        /// </summary>
        private static void Write(obdelin.CONFIG_LV value, ProtoBuf.ProtoWriter writer)
        {
            // Accepts only the exact type, and a null value throws at GetType.
            if (value.GetType() != typeof(obdelin.CONFIG_LV)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(obdelin.CONFIG_LV), value.GetType()); }
            int id = value.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(id, writer);
            // num is carried as a string.
            string num = value.num;
            if (num != null)
            {
                // An empty num is skipped, so Read leaves the field at its prior value.
                if (!(num == "")) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer); ProtoBuf.ProtoWriter.WriteString(num, writer); }
            }
            // Any extension data is appended after field 2.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Handles fields 1 and 2. Every other field number goes to extension data, and a repeated
        /// field lets the later value win.
        /// </summary>
        private static obdelin.CONFIG_LV Read(obdelin.CONFIG_LV value, ProtoBuf.ProtoReader reader)
        {
            int field;
            { int number; while ((field = reader.ReadFieldHeader()) > 0)
            if (field == 1)
                {
                    // The instance is created and registered on whichever field comes first.
                    if (value == null) { value = new obdelin.CONFIG_LV(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    // Decodes the varint id. An explicit 0 on the wire is assigned like any other
                    // value.
                    number = reader.ReadInt32();
                    value.id = number;
                }
                else
                {
                    string text; if (field == 2)
                    {
                        if (value == null) { value = new obdelin.CONFIG_LV(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                        // The string is read, and the null check below keeps any earlier value
                        // when the reader returns null.
                        text = reader.ReadString();
                        if (text != null) { value.num = text; }
                    }
                    else
                    { if (value == null) { value = new obdelin.CONFIG_LV(); ProtoBuf.ProtoReader.NoteObject(value, reader); } reader.AppendExtensionData(value); }
                } }
            // An empty level row still yields a registered instance, never null.
            if (value == null) { obdelin.CONFIG_LV result = new obdelin.CONFIG_LV(); ProtoBuf.ProtoReader.NoteObject(result, reader); value = result; }
            return value;
        }
        /// <summary>
        /// Writes each level row as a repeated, length-prefixed field 1, with the same framing as
        /// the other array writers.
        /// </summary>
        private static void Write(obdelin.CONFIG_LV_ARRAY value, ProtoBuf.ProtoWriter writer)
        {
            // Accepts only the exact type and requires a non-null value.
            if (value.GetType() != typeof(obdelin.CONFIG_LV_ARRAY)) { ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(obdelin.CONFIG_LV_ARRAY), value.GetType()); }
            System.Collections.Generic.List<obdelin.CONFIG_LV> items = value.items;
            if (items != null)
            {
                foreach (obdelin.CONFIG_LV item in items)
                {
                    // Tag 0x0A precedes each row.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    // Writes the row through the CONFIG_LV overload above, inside the sub-item
                    // opened on the previous line.
                    ProtobufSerializer.Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Unknown wrapper fields are written after the rows.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        /// <summary>
        /// Reads repeated field-1 level rows and keeps other field numbers as extension data.
        /// </summary>
        private static obdelin.CONFIG_LV_ARRAY Read(obdelin.CONFIG_LV_ARRAY value, ProtoBuf.ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
                if (field == 1)
                {
                    // The wrapper is created and registered before its first row is read.
                    if (value == null) { value = new obdelin.CONFIG_LV_ARRAY(); ProtoBuf.ProtoReader.NoteObject(value, reader); }
                    System.Collections.Generic.List<obdelin.CONFIG_LV> list = value.items;
                    if (list == null) { list = new System.Collections.Generic.List<obdelin.CONFIG_LV>(); }
                    // The field number is captured so the inner loop can consume consecutive rows
                    // until a header with a different number appears.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each row is read into a new instance by the CONFIG_LV reader, stopping
                        // at the row's length boundary.
                        obdelin.CONFIG_LV item = ProtobufSerializer.Read((obdelin.CONFIG_LV)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Rows are appended in the order they appear on the wire.
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                }
                else
                { if (value == null) { value = new obdelin.CONFIG_LV_ARRAY(); ProtoBuf.ProtoReader.NoteObject(value, reader); } reader.AppendExtensionData(value); }
            // Input with no fields yields a new, empty, registered wrapper.
            if (value == null) { obdelin.CONFIG_LV_ARRAY result = new obdelin.CONFIG_LV_ARRAY(); ProtoBuf.ProtoReader.NoteObject(result, reader); value = result; }
            return value;
        }
    }
}
