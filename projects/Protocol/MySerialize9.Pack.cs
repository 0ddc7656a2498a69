/*
 * Converts a set of request and response messages to and from the protobuf wire format, as static
 * members of a partial protobuf-net TypeModel. Each Write method first rejects derived types, then
 * emits its fields in ascending field-number order. Each Read method loops over field headers
 * until the reader returns 0, dispatches on field number and skips unknown numbers. Nested
 * Item_Pack values always go through WriteItem_Pack and ReadItem_Pack between StartSubItem and
 * EndSubItem, so the writer adds a length prefix and the reader stops at the end of the
 * sub-message. Read methods take an existing instance to fill in, or null, and always return a
 * non-null instance.
 */
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;

using rennotia;

public sealed partial class MySerialize9: TypeModel
{
    /// <summary>
    /// Decodes a message whose only known field is 1, a varint int32 stored in packType: the bytes
    /// 08 03 set packType to 3. Any other field number goes to SkipField, so a payload with extra
    /// fields still parses and keeps only packType. The loop stops when ReadFieldHeader returns 0,
    /// which means the reader has reached the end of its input or of the enclosing sub-item.
    /// </summary>
    private static rennotia.Pack_Get_All_Pack_Req ReadPack_Get_All_Pack_Req(rennotia.Pack_Get_All_Pack_Req value, ProtoReader source)
    {
        // Holds only the field number of the current header; the reader keeps the wire type and
        // checks it in the typed Read calls and in SkipField.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        // The instance is created only when the first field arrives, and
                        // NoteObject gives it to the reader right after construction, before any
                        // field is set. Every case in every Read method in this file repeats this
                        // lazy-create step, so the first field to arrive, known or unknown,
                        // creates the object.
                        if (value == null)
                        {
                            value = new rennotia.Pack_Get_All_Pack_Req();
                            ProtoReader.NoteObject(value, source);
                        }
                        value.packType = source.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Get_All_Pack_Req();
                            ProtoReader.NoteObject(value, source);
                        }
                        // An unrecognised field number is consumed whole according to its wire
                        // type, so the next ReadFieldHeader starts at the following field instead
                        // of in the middle of the skipped data.
                        source.SkipField();
                        continue;
                    }
            }
        }
        // Reached when the payload holds no fields at all, for example a zero-length sub-item.
        // Creating the instance here means a caller never gets null back from this method.
        if (value == null)
        {
            value = new rennotia.Pack_Get_All_Pack_Req();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1 every time, even when it is 0, and then writes each element of
    /// itemPackList as its own field 2. A null list and an empty list both write no field 2
    /// entries, so the output is the same in both cases.
    /// </summary>
    private static void WritePack_Get_All_Pack_Res(rennotia.Pack_Get_All_Pack_Res value, ProtoWriter dest)
    {
        // The check compares the exact runtime type, so an instance of a derived class reaches
        // ThrowUnexpectedSubtype instead of being written with only these fields. Every Write
        // method in this file starts with the same check.
        if (value.GetType() != typeof(rennotia.Pack_Get_All_Pack_Res))
        {
        	TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Get_All_Pack_Res), value.GetType());
        }
        // There is no zero check before these lines, so errorCode 0 still goes out as the two
        // bytes 08 00, because the tag is (1 << 3) | 0 for a varint field.
        int fieldValue = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // WriteInt32 uses plain varint encoding, not zigzag, so a negative errorCode such as -1 is
        // sign-extended and takes ten bytes after the tag.
        ProtoWriter.WriteInt32(fieldValue, dest);
        List<rennotia.Item_Pack> fieldValue0 = value.itemPackList;
        if (fieldValue0 != null)
        {
        	List<rennotia.Item_Pack> collection = fieldValue0;
            // Uses the unpacked repeated form: every element gets its own header with tag (2 << 3)
            // | 2 = 0x12 and its own length prefix, so a list of three items writes three separate
            // 0x12 entries in list order.
            using (List<rennotia.Item_Pack>.Enumerator enumerator = collection.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Item_Pack item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    // StartSubItem opens a length-prefixed block for the element, and EndSubItem
                    // closes it after WriteItem_Pack has written the element's fields. The token
                    // must go back to EndSubItem on the same writer, and no other field may be
                    // written between the two calls.
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    MySerialize9.WriteItem_Pack(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }
    /// <summary>
    /// Decodes field 1 into errorCode and each field 2 entry into a new Item_Pack. Fields arrive in
    /// any order, so a list entry that comes before errorCode is handled the same way as one that
    /// comes after.
    /// </summary>
    private static rennotia.Pack_Get_All_Pack_Res ReadPack_Get_All_Pack_Res(rennotia.Pack_Get_All_Pack_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Get_All_Pack_Res();
                            ProtoReader.NoteObject(value, source);
                        }
                        value.errorCode = source.ReadInt32();
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Get_All_Pack_Res();
                            ProtoReader.NoteObject(value, source);
                        }
                        // The list comes from the instance's itemPackList field, and a new list is
                        // used when that field is null.
                        List<rennotia.Item_Pack> list = value.itemPackList;
                        if (list == null)
                            list = new List<rennotia.Item_Pack>();
                        // The field number is captured once, so each TryReadFieldHeader call below
                        // compares the next header against the number of the field that entered
                        // this case.
                        int num2 = source.FieldNumber;
                        // Reads one element per pass. TryReadFieldHeader consumes the next header
                        // only when it has the same field number, so a run of consecutive field 2
                        // entries is read here without going back through the switch. A different
                        // number is left for the outer ReadFieldHeader.
                        do
                        {
                            List<rennotia.Item_Pack> items = list;
                            // StartSubItem reads the element's length prefix and limits the reader
                            // to that many bytes, so ReadItem_Pack's own loop sees 0 at the
                            // element's end. EndSubItem then restores the outer limit, so the two
                            // calls must stay paired in this order.
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            // Passing null as the existing value makes each entry a new Item_Pack
                            // instead of merging it into an earlier element.
                            rennotia.Item_Pack item = MySerialize9.ReadItem_Pack(null, source);
                            ProtoReader.EndSubItem(token, source);
                            items.Add(item);
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Get_All_Pack_Res();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (value == null)
        {
            value = new rennotia.Pack_Get_All_Pack_Res();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes itemPack as nested field 1 and girlId as a 64-bit varint in field 2, each only when
    /// it is set. A null itemPack together with girlId 0 writes nothing at all, and
    /// ReadPack_Give_Item_Req reads that empty input back as a fresh instance.
    /// </summary>
    private static void WritePack_Give_Item_Req(rennotia.Pack_Give_Item_Req value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Pack_Give_Item_Req))
        {
        	TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Give_Item_Req), value.GetType());
        }
        rennotia.Item_Pack fieldValue = value.itemPack;
        if (fieldValue != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(fieldValue, dest);
            MySerialize9.WriteItem_Pack(fieldValue, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        // Here girlId is a long written with WriteInt64, so a value above int.MaxValue, such as
        // 3000000000, still fits in one varint field.
        long fieldValue0 = value.girlId;
        if (fieldValue0 != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue0, dest);
        }
    }
    /// <summary>
    /// Reads nested field 1 into itemPack and the 64-bit field 2 into girlId, skipping any other
    /// number.
    /// </summary>
    private static rennotia.Pack_Give_Item_Req ReadPack_Give_Item_Req(rennotia.Pack_Give_Item_Req value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Give_Item_Req();
                            ProtoReader.NoteObject(value, source);
                        }
                        // The current itemPack is passed in as the existing value. If field 1
                        // appears more than once, the later occurrence is merged into the object
                        // built from the earlier one, following protobuf's merge rule for embedded
                        // messages, instead of replacing it.
                        rennotia.Pack_Give_Item_Req target = value;
                        rennotia.Item_Pack existing = value.itemPack;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        rennotia.Item_Pack item = MySerialize9.ReadItem_Pack(existing, source);
                        ProtoReader.EndSubItem(token, source);
                        // The field is assigned only when the read yields an object, so a null
                        // result leaves the previous itemPack in place.
                        if (item != null)
                            target.itemPack = item;
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Give_Item_Req();
                            ProtoReader.NoteObject(value, source);
                        }
                        // This has to stay ReadInt64 to match the WriteInt64 in the encoder above.
                        // Reading a large value with ReadInt32 would not return the same number.
                        value.girlId = source.ReadInt64();
                        continue;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Give_Item_Req();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (value == null)
        {
            value = new rennotia.Pack_Give_Item_Req();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode every time. girlId and itemId are written only when nonzero, and isFirstGet
    /// only when true. For example, errorCode 0, girlId 5, itemId 0 and isFirstGet false encode as
    /// the four bytes 08 00 10 05.
    /// </summary>
    private static void WritePack_Give_Item_Res(rennotia.Pack_Give_Item_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Pack_Give_Item_Res))
        {
        	TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Give_Item_Res), value.GetType());
        }
        int fieldValue = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(fieldValue, dest);
        // In this response girlId is an int32 written with WriteInt32, while the request encoder
        // above writes girlId as a 64-bit value.
        int fieldValue0 = value.girlId;
        if (fieldValue0 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue0, dest);
        }
        int fieldValue1 = value.itemId;
        if (fieldValue1 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue1, dest);
        }
        // False is never written, and a true flag adds the two bytes 20 01, because the tag for
        // field 4 as a varint is 4 << 3 = 0x20.
        bool fieldValue2 = value.isFirstGet;
        if (fieldValue2)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(fieldValue2, dest);
        }
    }
    /// <summary>
    /// Reads the four fields of the item-giving response. A field that is absent keeps whatever
    /// value the instance already had, which for a new instance is the type's default.
    /// </summary>
    private static rennotia.Pack_Give_Item_Res ReadPack_Give_Item_Res(rennotia.Pack_Give_Item_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Give_Item_Res();
                            ProtoReader.NoteObject(value, source);
                        }
                        value.errorCode = source.ReadInt32();
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Give_Item_Res();
                            ProtoReader.NoteObject(value, source);
                        }
                        value.girlId = source.ReadInt32();
                        continue;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Give_Item_Res();
                            ProtoReader.NoteObject(value, source);
                        }
                        value.itemId = source.ReadInt32();
                        continue;
                    }
                case 4:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Give_Item_Res();
                            ProtoReader.NoteObject(value, source);
                        }
                        // The writer never sends false, so when field 4 is missing isFirstGet
                        // keeps its existing value, which is false on a newly created instance.
                        value.isFirstGet = source.ReadBoolean();
                        continue;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Give_Item_Res();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (value == null)
        {
            value = new rennotia.Pack_Give_Item_Res();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes the single nested itemPack as field 1, or nothing when it is null, so a request
    /// without an item becomes an empty message.
    /// </summary>
    private static void WritePack_Sell_Item_Req(rennotia.Pack_Sell_Item_Req value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Pack_Sell_Item_Req))
        {
        	TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Sell_Item_Req), value.GetType());
        }
        rennotia.Item_Pack fieldValue = value.itemPack;
        if (fieldValue != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(fieldValue, dest);
            MySerialize9.WriteItem_Pack(fieldValue, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Fills in itemPack from field 1, merging into any item already on the instance, and skips
    /// every other field number.
    /// </summary>
    private static rennotia.Pack_Sell_Item_Req ReadPack_Sell_Item_Req(rennotia.Pack_Sell_Item_Req value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Sell_Item_Req();
                            ProtoReader.NoteObject(value, source);
                        }
                        rennotia.Pack_Sell_Item_Req target = value;
                        rennotia.Item_Pack existing = value.itemPack;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        rennotia.Item_Pack item = MySerialize9.ReadItem_Pack(existing, source);
                        ProtoReader.EndSubItem(token, source);
                        if (item != null)
                            target.itemPack = item;
                        continue;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Sell_Item_Req();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (value == null)
        {
            value = new rennotia.Pack_Sell_Item_Req();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1 every time, then writes itemPack as a length-prefixed field 2
    /// (tag 0x12) only when it is not null.
    /// </summary>
    private static void WritePack_Sell_Item_Res(rennotia.Pack_Sell_Item_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Pack_Sell_Item_Res))
        {
        	TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Sell_Item_Res), value.GetType());
        }
        int fieldValue = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(fieldValue, dest);
        rennotia.Item_Pack fieldValue0 = value.itemPack;
        if (fieldValue0 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(fieldValue0, dest);
            MySerialize9.WriteItem_Pack(fieldValue0, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }
    /// <summary>
    /// Reads errorCode from field 1 and the nested itemPack from field 2. Because itemPack is
    /// merged into the existing object, a caller-supplied instance that already holds an item has
    /// matching fields overwritten and the other fields kept.
    /// </summary>
    private static rennotia.Pack_Sell_Item_Res ReadPack_Sell_Item_Res(rennotia.Pack_Sell_Item_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Sell_Item_Res();
                            ProtoReader.NoteObject(value, source);
                        }
                        value.errorCode = source.ReadInt32();
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Sell_Item_Res();
                            ProtoReader.NoteObject(value, source);
                        }
                        rennotia.Pack_Sell_Item_Res target = value;
                        rennotia.Item_Pack existing = value.itemPack;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        rennotia.Item_Pack item = MySerialize9.ReadItem_Pack(existing, source);
                        ProtoReader.EndSubItem(token, source);
                        if (item != null)
                            target.itemPack = item;
                        continue;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Sell_Item_Res();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (value == null)
        {
            value = new rennotia.Pack_Sell_Item_Res();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes the optional nested itemPack as field 1, then generalId as field 2 and yaobaoUseType
    /// as field 3, each only when nonzero. For example, generalId 7, yaobaoUseType 2 and no
    /// itemPack encode as 10 07 18 02, because field 3 as a varint has the tag 3 &lt;&lt; 3 = 0x18.
    /// </summary>
    private static void WritePack_Use_Item_Req(rennotia.Pack_Use_Item_Req value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Pack_Use_Item_Req))
        {
        	TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Use_Item_Req), value.GetType());
        }
        rennotia.Item_Pack fieldValue = value.itemPack;
        if (fieldValue != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(fieldValue, dest);
            MySerialize9.WriteItem_Pack(fieldValue, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        int fieldValue0 = value.generalId;
        if (fieldValue0 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue0, dest);
        }
        int fieldValue1 = value.yaobaoUseType;
        if (fieldValue1 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue1, dest);
        }
    }
    /// <summary>
    /// Reads nested field 1 into itemPack and the varint fields 2 and 3 into generalId and
    /// yaobaoUseType. A field that was left out because it was 0 leaves its property unchanged.
    /// </summary>
    private static rennotia.Pack_Use_Item_Req ReadPack_Use_Item_Req(rennotia.Pack_Use_Item_Req value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Use_Item_Req();
                            ProtoReader.NoteObject(value, source);
                        }
                        rennotia.Pack_Use_Item_Req target = value;
                        rennotia.Item_Pack existing = value.itemPack;
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        rennotia.Item_Pack item = MySerialize9.ReadItem_Pack(existing, source);
                        ProtoReader.EndSubItem(token, source);
                        if (item != null)
                            target.itemPack = item;
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Use_Item_Req();
                            ProtoReader.NoteObject(value, source);
                        }
                        value.generalId = source.ReadInt32();
                        continue;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Use_Item_Req();
                            ProtoReader.NoteObject(value, source);
                        }
                        value.yaobaoUseType = source.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Use_Item_Req();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (value == null)
        {
            value = new rennotia.Pack_Use_Item_Req();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1 every time and itemId as field 2 only when nonzero, so an error
    /// reply with no item is just the tag and the varint of the code.
    /// </summary>
    private static void WritePack_Use_Item_Res(rennotia.Pack_Use_Item_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Pack_Use_Item_Res))
        {
        	TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Use_Item_Res), value.GetType());
        }
        int fieldValue = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(fieldValue, dest);
        int fieldValue0 = value.itemId;
        if (fieldValue0 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fieldValue0, dest);
        }
    }
    /// <summary>
    /// Reads errorCode from field 1 and itemId from field 2 as int32 varints, skipping any other
    /// field number.
    /// </summary>
    private static rennotia.Pack_Use_Item_Res ReadPack_Use_Item_Res(rennotia.Pack_Use_Item_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Use_Item_Res();
                            ProtoReader.NoteObject(value, source);
                        }
                        value.errorCode = source.ReadInt32();
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Use_Item_Res();
                            ProtoReader.NoteObject(value, source);
                        }
                        value.itemId = source.ReadInt32();
                        continue;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Use_Item_Res();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (value == null)
        {
            value = new rennotia.Pack_Use_Item_Res();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes roleWarshipId as a 64-bit varint in field 1 every time, even when 0, then writes each
    /// itemPackList element as a separate length-prefixed field 2.
    /// </summary>
    private static void WritePack_Warship_Change_Equipment_Req(rennotia.Pack_Warship_Change_Equipment_Req value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Pack_Warship_Change_Equipment_Req))
        {
        	TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Warship_Change_Equipment_Req), value.GetType());
        }
        // Unlike the optional fields elsewhere in this file, this value has no zero check, so 0
        // still goes out as 08 00.
        long fieldValue = value.roleWarshipId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(fieldValue, dest);
        List<rennotia.Item_Pack> fieldValue0 = value.itemPackList;
        if (fieldValue0 != null)
        {
        	List<rennotia.Item_Pack> collection = fieldValue0;
            using (List<rennotia.Item_Pack>.Enumerator enumerator = collection.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Item_Pack item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    MySerialize9.WriteItem_Pack(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }
    /// <summary>
    /// Reads roleWarshipId from field 1 and collects the consecutive field 2 entries, each decoded
    /// into a new Item_Pack, using the same run-reading loop as the response decoder above.
    /// </summary>
    private static rennotia.Pack_Warship_Change_Equipment_Req ReadPack_Warship_Change_Equipment_Req(rennotia.Pack_Warship_Change_Equipment_Req value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Warship_Change_Equipment_Req();
                            ProtoReader.NoteObject(value, source);
                        }
                        value.roleWarshipId = source.ReadInt64();
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Warship_Change_Equipment_Req();
                            ProtoReader.NoteObject(value, source);
                        }
                        List<rennotia.Item_Pack> list = value.itemPackList;
                        if (list == null)
                            list = new List<rennotia.Item_Pack>();
                        // This case sees field 2 entries only. A run broken by another field ends
                        // the do/while, and a later field 2 header re-enters this case and
                        // continues with the list taken from itemPackList.
                        int num2 = source.FieldNumber;
                        do
                        {
                            List<rennotia.Item_Pack> items = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            rennotia.Item_Pack item = MySerialize9.ReadItem_Pack(null, source);
                            ProtoReader.EndSubItem(token, source);
                            items.Add(item);
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Warship_Change_Equipment_Req();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (value == null)
        {
            value = new rennotia.Pack_Warship_Change_Equipment_Req();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes errorCode as field 1 every time, roleWarshipId as a 64-bit field 2 only when nonzero,
    /// and then each itemPackList element as field 3. The list sits at field 3 here, not field 2 as
    /// in the request, so the two encoders are not interchangeable.
    /// </summary>
    private static void WritePack_Warship_Change_Equipment_Res(rennotia.Pack_Warship_Change_Equipment_Res value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Pack_Warship_Change_Equipment_Res))
        {
        	TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Warship_Change_Equipment_Res), value.GetType());
        }
        int fieldValue = value.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(fieldValue, dest);
        long fieldValue0 = value.roleWarshipId;
        if (fieldValue0 != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt64(fieldValue0, dest);
        }
        List<rennotia.Item_Pack> fieldValue1 = value.itemPackList;
        if (fieldValue1 != null)
        {
        	List<rennotia.Item_Pack> collection = fieldValue1;
            using (List<rennotia.Item_Pack>.Enumerator enumerator = collection.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Item_Pack item = enumerator.Current;
                    // Field 3 with the length-delimited wire type gives the tag (3 << 3) | 2 =
                    // 0x1A before each element's length prefix.
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                    MySerialize9.WriteItem_Pack(item, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }
    /// <summary>
    /// Reads errorCode, then roleWarshipId as a 64-bit value, then runs of field 3 entries decoded
    /// into new Item_Pack objects. Field numbers follow the response encoder above.
    /// </summary>
    private static rennotia.Pack_Warship_Change_Equipment_Res ReadPack_Warship_Change_Equipment_Res(rennotia.Pack_Warship_Change_Equipment_Res value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Warship_Change_Equipment_Res();
                            ProtoReader.NoteObject(value, source);
                        }
                        value.errorCode = source.ReadInt32();
                        continue;
                    }
                case 2:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Warship_Change_Equipment_Res();
                            ProtoReader.NoteObject(value, source);
                        }
                        value.roleWarshipId = source.ReadInt64();
                        continue;
                    }
                case 3:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Warship_Change_Equipment_Res();
                            ProtoReader.NoteObject(value, source);
                        }
                        List<rennotia.Item_Pack> list = value.itemPackList;
                        if (list == null)
                            list = new List<rennotia.Item_Pack>();
                        // The number captured here is 3, so TryReadFieldHeader keeps reading only
                        // while headers for field 3 follow one another.
                        int num2 = source.FieldNumber;
                        do
                        {
                            List<rennotia.Item_Pack> items = list;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            rennotia.Item_Pack item = MySerialize9.ReadItem_Pack(null, source);
                            ProtoReader.EndSubItem(token, source);
                            items.Add(item);
                        }
                        while (source.TryReadFieldHeader(num2));
                        continue;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Warship_Change_Equipment_Res();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (value == null)
        {
            value = new rennotia.Pack_Warship_Change_Equipment_Res();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
    /// <summary>
    /// Writes roleGirlId as a 64-bit varint in field 1 every time, so even an id of 0 produces the
    /// two bytes 08 00 rather than an empty message.
    /// </summary>
    private static void WritePack_Warship_Get_Clothes_Req(rennotia.Pack_Warship_Get_Clothes_Req value, ProtoWriter dest)
    {
        if (value.GetType() != typeof(rennotia.Pack_Warship_Get_Clothes_Req))
        {
        	TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pack_Warship_Get_Clothes_Req), value.GetType());
        }
        long fieldValue = value.roleGirlId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(fieldValue, dest);
    }
    /// <summary>
    /// Reads roleGirlId from field 1 with ReadInt64, matching the encoder above, and skips every
    /// other field number. Empty input still yields a new instance.
    /// </summary>
    private static rennotia.Pack_Warship_Get_Clothes_Req ReadPack_Warship_Get_Clothes_Req(rennotia.Pack_Warship_Get_Clothes_Req value, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Warship_Get_Clothes_Req();
                            ProtoReader.NoteObject(value, source);
                        }
                        value.roleGirlId = source.ReadInt64();
                        continue;
                    }
                default:
                    {
                        if (value == null)
                        {
                            value = new rennotia.Pack_Warship_Get_Clothes_Req();
                            ProtoReader.NoteObject(value, source);
                        }
                        source.SkipField();
                        continue;
                    }
            }
        }
        if (value == null)
        {
            value = new rennotia.Pack_Warship_Get_Clothes_Req();
            ProtoReader.NoteObject(value, source);
        }
        return value;
    }
}
