/*
 * Encodes and decodes several message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader, as part of a TypeModel. Each Write method first
 * checks the exact runtime type, then emits fields in ascending field-number order. It leaves out
 * some fields when they hold a default, and writes nested messages and list entries as
 * length-prefixed sub-items by calling the matching Write method for the child type. Each Read
 * method loops over field headers until none remain, creates and registers its target object on
 * the first field it meets, and skips field numbers it does not know. It hands nested messages to
 * the matching Read method between StartSubItem and EndSubItem, and returns a non-null object even
 * for empty input.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize10 : TypeModel
{
    /// <summary>
    /// Decodes a Sell_Role_Warship_Req; instance is either an existing object to merge into or null
    /// to have one created. Only field 1 is understood, read as a 64-bit varint into roleWarshipId,
    /// and any other field number is skipped. If field 1 appears twice the last value wins, because
    /// each occurrence overwrites the member.
    /// </summary>
    private static rennotia.Sell_Role_Warship_Req ReadSell_Role_Warship_Req(rennotia.Sell_Role_Warship_Req instance, ProtoReader source)
    {
        int field;
        // ReadFieldHeader returns the next field number, or zero when the current message or
        // sub-item has no more data, which ends the loop; for a nested call that boundary is set
        // by the enclosing StartSubItem.
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                // The object is created even before skipping an unknown field, so the result
                // exists and is registered as soon as any field is consumed; NoteObject records
                // the new object with the reader for its reference tracking.
                if (instance == null)
                {
                    instance = new rennotia.Sell_Role_Warship_Req();
                    ProtoReader.NoteObject(instance, source);
                }
                // SkipField discards the unknown field's payload according to its wire type,
                // keeping the reader aligned on the next header.
                source.SkipField();
                continue;
            }
            if (instance == null)
            {
                instance = new rennotia.Sell_Role_Warship_Req();
                ProtoReader.NoteObject(instance, source);
            }
            instance.roleWarshipId = source.ReadInt64();
        }
        // Reached with instance still null only when the input held no fields at all, e.g. a
        // zero-length payload; an empty object is returned then, so callers never receive null.
        if (instance == null)
        {
            instance = new rennotia.Sell_Role_Warship_Req();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes a Sell_Role_Warship_Res: errorCode is always written as field 1, even when zero,
    /// while roleWarshipId is written as field 2 only when non-zero. Example: errorCode 0 and
    /// roleWarshipId 0 produce just the two bytes 0x08 0x00, the header (1&lt;&lt;3)|0 followed by
    /// varint 0.
    /// </summary>
    private static void WriteSell_Role_Warship_Res(rennotia.Sell_Role_Warship_Res instance, ProtoWriter dest)
    {
        // Only the exact type is accepted; an instance of a subclass makes ThrowUnexpectedSubtype
        // throw instead of being written as the base. instance must not be null, since GetType is
        // called on it first.
        if (instance.GetType() != typeof(rennotia.Sell_Role_Warship_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sell_Role_Warship_Res), instance.GetType());
        }
        int num = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        long num2 = instance.roleWarshipId;
        // A zero roleWarshipId produces no field 2, so on reading the member is never assigned and
        // keeps its prior value.
        if (num2 == 0L)
        {
            return;
        }
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num2, dest);
    }

    /// <summary>
    /// Decodes the response: field 1 into errorCode as a 32-bit varint, field 2 into roleWarshipId
    /// as a 64-bit varint, anything else skipped. Fields may arrive in any order; the nested ifs
    /// only dispatch on the number.
    /// </summary>
    private static rennotia.Sell_Role_Warship_Res ReadSell_Role_Warship_Res(rennotia.Sell_Role_Warship_Res instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (instance == null)
                    {
                        instance = new rennotia.Sell_Role_Warship_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    continue;
                }
                if (instance == null)
                {
                    instance = new rennotia.Sell_Role_Warship_Res();
                    ProtoReader.NoteObject(instance, source);
                }
                instance.roleWarshipId = source.ReadInt64();
            }
            else
            {
                if (instance == null)
                {
                    instance = new rennotia.Sell_Role_Warship_Res();
                    ProtoReader.NoteObject(instance, source);
                }
                instance.errorCode = source.ReadInt32();
            }
        }
        if (instance == null)
        {
            instance = new rennotia.Sell_Role_Warship_Res();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes Send_Item_Pack: reasonCode is always written as field 1, then each itemPackList
    /// entry as its own length-prefixed field 2 whose body comes from WriteItem_Pack. A null list
    /// writes nothing after field 1, and an empty list yields the same bytes, so a reader cannot
    /// tell the two apart.
    /// </summary>
    private static void WriteSend_Item_Pack(rennotia.Send_Item_Pack instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(rennotia.Send_Item_Pack))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Send_Item_Pack), instance.GetType());
        }
        int num = instance.reasonCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        List<rennotia.Item_Pack> itemPackList = instance.itemPackList;
        if (itemPackList == null)
        {
            return;
        }
        List<rennotia.Item_Pack> items = itemPackList;
        using (List<rennotia.Item_Pack>.Enumerator enumerator = items.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                rennotia.Item_Pack item = enumerator.Current;
                // Every element gets its own header, (2<<3)|2 = 0x12, so a list of three items
                // appears as three separate field-2 entries.
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem and EndSubItem must bracket the nested write so the writer can
                // supply the child message's length prefix; the token pairs the two calls.
                SubItemToken val = ProtoWriter.StartSubItem(item, dest);
                WriteItem_Pack(item, dest);
                ProtoWriter.EndSubItem(val, dest);
            }
        }
    }

    /// <summary>
    /// Decodes Send_Item_Pack: field 1 into reasonCode, while field-2 entries are decoded by
    /// ReadItem_Pack as new objects (null is passed, so nothing is merged into existing entries)
    /// and added to the list taken from itemPackList at that point.
    /// </summary>
    private static rennotia.Send_Item_Pack ReadSend_Item_Pack(rennotia.Send_Item_Pack instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (instance == null)
                    {
                        instance = new rennotia.Send_Item_Pack();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    continue;
                }
                if (instance == null)
                {
                    instance = new rennotia.Send_Item_Pack();
                    ProtoReader.NoteObject(instance, source);
                }
                List<rennotia.Item_Pack> list = instance.itemPackList;
                if (list == null)
                {
                    list = new List<rennotia.Item_Pack>();
                }
                // FieldNumber is the number of the header just read, 2 here, used below to keep
                // consuming consecutive entries of that same field.
                int num = source.FieldNumber;
                // TryReadFieldHeader(num) consumes the next header only if it carries the same
                // field number, so a run such as 2, 2, 2 is read in one pass; a different number
                // is left for the outer ReadFieldHeader.
                do
                {
                    List<rennotia.Item_Pack> list2 = list;
                    // Each entry is a length-prefixed sub-message: StartSubItem limits the reader
                    // to that length so ReadItem_Pack's own header loop stops at the entry's end,
                    // and EndSubItem restores the outer limit.
                    SubItemToken val = ProtoReader.StartSubItem(source);
                    rennotia.Item_Pack item = ReadItem_Pack(null, source);
                    ProtoReader.EndSubItem(val, source);
                    list2.Add(item);
                }
                while (source.TryReadFieldHeader(num));
            }
            else
            {
                if (instance == null)
                {
                    instance = new rennotia.Send_Item_Pack();
                    ProtoReader.NoteObject(instance, source);
                }
                instance.reasonCode = source.ReadInt32();
            }
        }
        if (instance == null)
        {
            instance = new rennotia.Send_Item_Pack();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes Send_Player_Role: reasonCode is always written as field 1, then playerRole as
    /// length-prefixed field 2 via WritePlayer_Role when it is not null; a null playerRole simply
    /// ends the message.
    /// </summary>
    private static void WriteSend_Player_Role(rennotia.Send_Player_Role instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(rennotia.Send_Player_Role))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Send_Player_Role), instance.GetType());
        }
        int num = instance.reasonCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        rennotia.Player_Role playerRole = instance.playerRole;
        if (playerRole == null)
        {
            return;
        }
        ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
        SubItemToken val = ProtoWriter.StartSubItem(playerRole, dest);
        WritePlayer_Role(playerRole, dest);
        ProtoWriter.EndSubItem(val, dest);
    }

    /// <summary>
    /// Decodes Send_Player_Role. Unlike the list fields, the nested playerRole is merged: the
    /// current value is passed to ReadPlayer_Role, so if field 2 appears more than once, later
    /// occurrences update the same object rather than replacing it.
    /// </summary>
    private static rennotia.Send_Player_Role ReadSend_Player_Role(rennotia.Send_Player_Role instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (instance == null)
                    {
                        instance = new rennotia.Send_Player_Role();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    continue;
                }
                if (instance == null)
                {
                    instance = new rennotia.Send_Player_Role();
                    ProtoReader.NoteObject(instance, source);
                }
                // sendPlayerRole holds the outer instance so the decoded child can be stored on it
                // after the nested read returns.
                rennotia.Send_Player_Role sendPlayerRole = instance;
                rennotia.Player_Role playerRole = instance.playerRole;
                SubItemToken val = ProtoReader.StartSubItem(source);
                rennotia.Player_Role val2 = ReadPlayer_Role(playerRole, source);
                ProtoReader.EndSubItem(val, source);
                // The result is stored only when ReadPlayer_Role returned an object; a null leaves
                // the existing member untouched.
                if (val2 != null)
                {
                    sendPlayerRole.playerRole = val2;
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new rennotia.Send_Player_Role();
                    ProtoReader.NoteObject(instance, source);
                }
                instance.reasonCode = source.ReadInt32();
            }
        }
        if (instance == null)
        {
            instance = new rennotia.Send_Player_Role();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes Send_Role_Girl in the same shape as Send_Item_Pack: reasonCode as field 1 always,
    /// then one length-prefixed field 2 per roleGirlList entry, each written by WriteRole_Girl
    /// below.
    /// </summary>
    private static void WriteSend_Role_Girl(rennotia.Send_Role_Girl instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(rennotia.Send_Role_Girl))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Send_Role_Girl), instance.GetType());
        }
        int num = instance.reasonCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        List<rennotia.Role_Girl> roleGirlList = instance.roleGirlList;
        if (roleGirlList == null)
        {
            return;
        }
        List<rennotia.Role_Girl> items = roleGirlList;
        using (List<rennotia.Role_Girl>.Enumerator enumerator = items.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                rennotia.Role_Girl item = enumerator.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken val = ProtoWriter.StartSubItem(item, dest);
                WriteRole_Girl(item, dest);
                ProtoWriter.EndSubItem(val, dest);
            }
        }
    }

    /// <summary>
    /// Decodes Send_Role_Girl: reasonCode from field 1, and each run of field-2 entries decoded by
    /// ReadRole_Girl into fresh objects added to the list taken from roleGirlList.
    /// </summary>
    private static rennotia.Send_Role_Girl ReadSend_Role_Girl(rennotia.Send_Role_Girl instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (instance == null)
                    {
                        instance = new rennotia.Send_Role_Girl();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    continue;
                }
                if (instance == null)
                {
                    instance = new rennotia.Send_Role_Girl();
                    ProtoReader.NoteObject(instance, source);
                }
                List<rennotia.Role_Girl> list = instance.roleGirlList;
                if (list == null)
                {
                    list = new List<rennotia.Role_Girl>();
                }
                int num = source.FieldNumber;
                do
                {
                    List<rennotia.Role_Girl> list2 = list;
                    SubItemToken val = ProtoReader.StartSubItem(source);
                    // ReadRole_Girl receives null, so each entry becomes a new Role_Girl created
                    // and registered inside that method, even when the entry's payload is empty.
                    rennotia.Role_Girl item = ReadRole_Girl(null, source);
                    ProtoReader.EndSubItem(val, source);
                    list2.Add(item);
                }
                while (source.TryReadFieldHeader(num));
            }
            else
            {
                if (instance == null)
                {
                    instance = new rennotia.Send_Role_Girl();
                    ProtoReader.NoteObject(instance, source);
                }
                instance.reasonCode = source.ReadInt32();
            }
        }
        if (instance == null)
        {
            instance = new rennotia.Send_Role_Girl();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes WarShip_Info_Res: errorCode as field 1 always, then each roleWarShip entry as a
    /// separate length-prefixed field 2 written by WriteRole_WarShip.
    /// </summary>
    private static void WriteWarShip_Info_Res(rennotia.WarShip_Info_Res instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(rennotia.WarShip_Info_Res))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.WarShip_Info_Res), instance.GetType());
        }
        int num = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        List<rennotia.Role_WarShip> roleWarShip = instance.roleWarShip;
        if (roleWarShip == null)
        {
            return;
        }
        List<rennotia.Role_WarShip> items = roleWarShip;
        using (List<rennotia.Role_WarShip>.Enumerator enumerator = items.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                rennotia.Role_WarShip item = enumerator.Current;
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken val = ProtoWriter.StartSubItem(item, dest);
                WriteRole_WarShip(item, dest);
                ProtoWriter.EndSubItem(val, dest);
            }
        }
    }

    /// <summary>
    /// Decodes WarShip_Info_Res with the same pattern: errorCode from field 1, runs of field-2
    /// entries decoded by ReadRole_WarShip into new objects added to the list taken from
    /// roleWarShip, unknown numbers skipped.
    /// </summary>
    private static rennotia.WarShip_Info_Res ReadWarShip_Info_Res(rennotia.WarShip_Info_Res instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (instance == null)
                    {
                        instance = new rennotia.WarShip_Info_Res();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.SkipField();
                    continue;
                }
                if (instance == null)
                {
                    instance = new rennotia.WarShip_Info_Res();
                    ProtoReader.NoteObject(instance, source);
                }
                List<rennotia.Role_WarShip> list = instance.roleWarShip;
                if (list == null)
                {
                    list = new List<rennotia.Role_WarShip>();
                }
                int num = source.FieldNumber;
                do
                {
                    List<rennotia.Role_WarShip> list2 = list;
                    SubItemToken val = ProtoReader.StartSubItem(source);
                    rennotia.Role_WarShip item = ReadRole_WarShip(null, source);
                    ProtoReader.EndSubItem(val, source);
                    list2.Add(item);
                }
                while (source.TryReadFieldHeader(num));
            }
            else
            {
                if (instance == null)
                {
                    instance = new rennotia.WarShip_Info_Res();
                    ProtoReader.NoteObject(instance, source);
                }
                instance.errorCode = source.ReadInt32();
            }
        }
        if (instance == null)
        {
            instance = new rennotia.WarShip_Info_Res();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes a Role_Formation. Fields 1 to 5, four ints and a bool, are always written and
    /// shipLimit (6) only when non-zero. Every formationLocationList entry follows as field 7 and
    /// every formationPointLocationList entry as field 8, each one length-prefixed.
    /// </summary>
    private static void WriteRole_Formation(rennotia.Role_Formation instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(rennotia.Role_Formation))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Formation), instance.GetType());
        }
        // num is reused for the four int fields; each is written as a varint, so a negative int32
        // takes ten bytes on the wire under the protobuf encoding.
        int num = instance.roleFormationId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = instance.formationTypeId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = instance.formationDegree;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        num = instance.aiTacticsId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        // WriteBoolean writes varint 1 for true and 0 for false; field 5 is emitted even when
        // false, after the header (5<<3)|0 = 0x28.
        bool roleUsedFormaition = instance.roleUsedFormaition;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(roleUsedFormaition, dest);
        // A shipLimit of 0 is left out, so a reader sees no field 6 and never assigns shipLimit.
        num = instance.shipLimit;
        if (num != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // Field 7 is written before field 8 to keep ascending order; a null location list is
        // passed over without returning, so the point list is still written.
        List<rennotia.Role_Formation_Location> formationLocationList = instance.formationLocationList;
        if (formationLocationList != null)
        {
            List<rennotia.Role_Formation_Location> items = formationLocationList;
            using (List<rennotia.Role_Formation_Location>.Enumerator enumerator = items.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Role_Formation_Location item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                    SubItemToken val = ProtoWriter.StartSubItem(item, dest);
                    WriteRole_Formation_Location(item, dest);
                    ProtoWriter.EndSubItem(val, dest);
                }
            }
        }
        // Here a null list can end the method, because field 8 is the last one written.
        List<rennotia.Role_Formation_Point> formationPointLocationList = instance.formationPointLocationList;
        if (formationPointLocationList == null)
        {
            return;
        }
        List<rennotia.Role_Formation_Point> items2 = formationPointLocationList;
        using (List<rennotia.Role_Formation_Point>.Enumerator enumerator = items2.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                rennotia.Role_Formation_Point item = enumerator.Current;
                // The length-delimited header for field 8 is (8<<3)|2 = 0x42.
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                SubItemToken val = ProtoWriter.StartSubItem(item, dest);
                WriteRole_Formation_Point(item, dest);
                ProtoWriter.EndSubItem(val, dest);
            }
        }
    }

    /// <summary>
    /// Decodes a Role_Formation field by field: numbers 1 to 4 and 6 as 32-bit varints, 5 as a
    /// boolean, and 7 and 8 as runs of sub-messages; any other number is skipped. A repeated scalar
    /// field keeps its last value.
    /// </summary>
    private static rennotia.Role_Formation ReadRole_Formation(rennotia.Role_Formation instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (field != 4)
                        {
                            if (field != 5)
                            {
                                if (field != 6)
                                {
                                    if (field != 7)
                                    {
                                        // Field 8 is tested innermost only because of the order of
                                        // the checks; the order in which fields arrive on the wire
                                        // does not matter.
                                        if (field != 8)
                                        {
                                            if (instance == null)
                                            {
                                                instance = new rennotia.Role_Formation();
                                                ProtoReader.NoteObject(instance, source);
                                            }
                                            source.SkipField();
                                            continue;
                                        }
                                        if (instance == null)
                                        {
                                            instance = new rennotia.Role_Formation();
                                            ProtoReader.NoteObject(instance, source);
                                        }
                                        // Entries are decoded by ReadRole_Formation_Point with
                                        // null passed, so each is a new object, and appended to
                                        // the list held in list.
                                        List<rennotia.Role_Formation_Point> list = instance.formationPointLocationList;
                                        if (list == null)
                                        {
                                            list = new List<rennotia.Role_Formation_Point>();
                                        }
                                        int num = source.FieldNumber;
                                        do
                                        {
                                            List<rennotia.Role_Formation_Point> list2 = list;
                                            SubItemToken val = ProtoReader.StartSubItem(source);
                                            rennotia.Role_Formation_Point item = ReadRole_Formation_Point(null, source);
                                            ProtoReader.EndSubItem(val, source);
                                            list2.Add(item);
                                        }
                                        while (source.TryReadFieldHeader(num));
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            instance = new rennotia.Role_Formation();
                                            ProtoReader.NoteObject(instance, source);
                                        }
                                        // Field 7 uses the same pattern, with entries decoded by
                                        // ReadRole_Formation_Location.
                                        List<rennotia.Role_Formation_Location> list3 = instance.formationLocationList;
                                        if (list3 == null)
                                        {
                                            list3 = new List<rennotia.Role_Formation_Location>();
                                        }
                                        int num2 = source.FieldNumber;
                                        do
                                        {
                                            List<rennotia.Role_Formation_Location> list4 = list3;
                                            SubItemToken val2 = ProtoReader.StartSubItem(source);
                                            rennotia.Role_Formation_Location item2 = ReadRole_Formation_Location(null, source);
                                            ProtoReader.EndSubItem(val2, source);
                                            list4.Add(item2);
                                        }
                                        while (source.TryReadFieldHeader(num2));
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        instance = new rennotia.Role_Formation();
                                        ProtoReader.NoteObject(instance, source);
                                    }
                                    instance.shipLimit = source.ReadInt32();
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    instance = new rennotia.Role_Formation();
                                    ProtoReader.NoteObject(instance, source);
                                }
                                // ReadBoolean turns the field's varint into a bool.
                                instance.roleUsedFormaition = source.ReadBoolean();
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new rennotia.Role_Formation();
                                ProtoReader.NoteObject(instance, source);
                            }
                            instance.aiTacticsId = source.ReadInt32();
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.Role_Formation();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.formationDegree = source.ReadInt32();
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new rennotia.Role_Formation();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.formationTypeId = source.ReadInt32();
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new rennotia.Role_Formation();
                    ProtoReader.NoteObject(instance, source);
                }
                instance.roleFormationId = source.ReadInt32();
            }
        }
        if (instance == null)
        {
            instance = new rennotia.Role_Formation();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }

    /// <summary>
    /// Encodes a Role_Girl. roleGirlId (field 1, 64-bit) is always written, roleCurrentLife (2) and
    /// evolutionLevel (3) only when non-zero, generalListId (4) only when not -1, and roleGirlBase
    /// (5) and roleGirlProperty (6) as sub-messages when not null. Then come the
    /// roleGirlEquipmentList entries as field 7 and the suits entries as field 9; no field 8 is
    /// written.
    /// </summary>
    private static void WriteRole_Girl(rennotia.Role_Girl instance, ProtoWriter dest)
    {
        if (instance.GetType() != typeof(rennotia.Role_Girl))
        {
            TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl), instance.GetType());
        }
        long num = instance.roleGirlId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num, dest);
        int num2 = instance.roleCurrentLife;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        num2 = instance.evolutionLevel;
        if (num2 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
        }
        // The skipped value here is -1, not 0: a generalListId of 0 is written as header 0x20 plus
        // varint 0, while -1 produces nothing, so after reading, generalListId is left as the
        // receiving object holds it.
        long num3 = instance.generalListId;
        if (num3 != -1)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num3, dest);
        }
        // Each non-null nested message is bracketed by StartSubItem and EndSubItem so its bytes
        // carry a length prefix; the separate tokens val and val2 keep the two pairs apart.
        rennotia.Role_Girl.Role_Girl_Base roleGirlBase = instance.roleGirlBase;
        if (roleGirlBase != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken val = ProtoWriter.StartSubItem(roleGirlBase, dest);
            WriteRole_Girl_Base(roleGirlBase, dest);
            ProtoWriter.EndSubItem(val, dest);
        }
        rennotia.Role_Girl.Role_Girl_Property roleGirlProperty = instance.roleGirlProperty;
        if (roleGirlProperty != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken val2 = ProtoWriter.StartSubItem(roleGirlProperty, dest);
            WriteRole_Girl_Property(roleGirlProperty, dest);
            ProtoWriter.EndSubItem(val2, dest);
        }
        // Each equipment Item_Pack is written by the same WriteItem_Pack used for Send_Item_Pack's
        // list.
        List<rennotia.Item_Pack> roleGirlEquipmentList = instance.roleGirlEquipmentList;
        if (roleGirlEquipmentList != null)
        {
            List<rennotia.Item_Pack> items = roleGirlEquipmentList;
            using (List<rennotia.Item_Pack>.Enumerator enumerator = items.GetEnumerator())
            {
                while (enumerator.MoveNext())
                {
                    rennotia.Item_Pack item = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                    SubItemToken val3 = ProtoWriter.StartSubItem(item, dest);
                    WriteItem_Pack(item, dest);
                    ProtoWriter.EndSubItem(val3, dest);
                }
            }
        }
        // A null suits list ends the method, since field 9 is the last one written.
        List<rennotia.Role_Girl.Role_Girl_Suit> suits = instance.suits;
        if (suits == null)
        {
            return;
        }
        List<rennotia.Role_Girl.Role_Girl_Suit> items2 = suits;
        using (List<rennotia.Role_Girl.Role_Girl_Suit>.Enumerator enumerator = items2.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                rennotia.Role_Girl.Role_Girl_Suit item = enumerator.Current;
                // The length-delimited header for field 9 is (9<<3)|2 = 0x4A.
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                SubItemToken val3 = ProtoWriter.StartSubItem(item, dest);
                WriteRole_Girl_Suit(item, dest);
                ProtoWriter.EndSubItem(val3, dest);
            }
        }
    }

    /// <summary>
    /// Decodes a Role_Girl: fields 1 and 4 as 64-bit varints, 2 and 3 as 32-bit varints, 5 and 6 as
    /// nested messages merged into the existing members, and 7 and 9 as runs of new sub-messages.
    /// Any other number, including 8, is skipped.
    /// </summary>
    private static rennotia.Role_Girl ReadRole_Girl(rennotia.Role_Girl instance, ProtoReader source)
    {
        int field;
        while ((field = source.ReadFieldHeader()) > 0)
        {
            if (field != 1)
            {
                if (field != 2)
                {
                    if (field != 3)
                    {
                        if (field != 4)
                        {
                            if (field != 5)
                            {
                                if (field != 6)
                                {
                                    if (field != 7)
                                    {
                                        // Runs of field 9 are decoded by ReadRole_Girl_Suit into
                                        // new objects added to the list taken from suits.
                                        if (field != 9)
                                        {
                                            if (instance == null)
                                            {
                                                instance = new rennotia.Role_Girl();
                                                ProtoReader.NoteObject(instance, source);
                                            }
                                            source.SkipField();
                                            continue;
                                        }
                                        if (instance == null)
                                        {
                                            instance = new rennotia.Role_Girl();
                                            ProtoReader.NoteObject(instance, source);
                                        }
                                        List<rennotia.Role_Girl.Role_Girl_Suit> list = instance.suits;
                                        if (list == null)
                                        {
                                            list = new List<rennotia.Role_Girl.Role_Girl_Suit>();
                                        }
                                        int num = source.FieldNumber;
                                        do
                                        {
                                            List<rennotia.Role_Girl.Role_Girl_Suit> list2 = list;
                                            SubItemToken val = ProtoReader.StartSubItem(source);
                                            rennotia.Role_Girl.Role_Girl_Suit item = ReadRole_Girl_Suit(null, source);
                                            ProtoReader.EndSubItem(val, source);
                                            list2.Add(item);
                                        }
                                        while (source.TryReadFieldHeader(num));
                                    }
                                    else
                                    {
                                        if (instance == null)
                                        {
                                            instance = new rennotia.Role_Girl();
                                            ProtoReader.NoteObject(instance, source);
                                        }
                                        // Equipment entries reuse ReadItem_Pack, the same reader
                                        // used for the entries of Send_Item_Pack.
                                        List<rennotia.Item_Pack> list3 = instance.roleGirlEquipmentList;
                                        if (list3 == null)
                                        {
                                            list3 = new List<rennotia.Item_Pack>();
                                        }
                                        int num2 = source.FieldNumber;
                                        do
                                        {
                                            List<rennotia.Item_Pack> list4 = list3;
                                            SubItemToken val2 = ProtoReader.StartSubItem(source);
                                            rennotia.Item_Pack item2 = ReadItem_Pack(null, source);
                                            ProtoReader.EndSubItem(val2, source);
                                            list4.Add(item2);
                                        }
                                        while (source.TryReadFieldHeader(num2));
                                    }
                                }
                                else
                                {
                                    if (instance == null)
                                    {
                                        instance = new rennotia.Role_Girl();
                                        ProtoReader.NoteObject(instance, source);
                                    }
                                    rennotia.Role_Girl roleGirl = instance;
                                    // The current roleGirlProperty is handed to
                                    // ReadRole_Girl_Property, so a second field 6 merges into it
                                    // rather than building a separate object; the result replaces
                                    // the member only when non-null.
                                    rennotia.Role_Girl.Role_Girl_Property roleGirlProperty = instance.roleGirlProperty;
                                    SubItemToken val3 = ProtoReader.StartSubItem(source);
                                    rennotia.Role_Girl.Role_Girl_Property val4 = ReadRole_Girl_Property(roleGirlProperty, source);
                                    ProtoReader.EndSubItem(val3, source);
                                    if (val4 != null)
                                    {
                                        roleGirl.roleGirlProperty = val4;
                                    }
                                }
                            }
                            else
                            {
                                if (instance == null)
                                {
                                    instance = new rennotia.Role_Girl();
                                    ProtoReader.NoteObject(instance, source);
                                }
                                // Field 5 follows the same merge rule, with roleGirlBase and
                                // ReadRole_Girl_Base.
                                rennotia.Role_Girl roleGirl2 = instance;
                                rennotia.Role_Girl.Role_Girl_Base roleGirlBase = instance.roleGirlBase;
                                SubItemToken val5 = ProtoReader.StartSubItem(source);
                                rennotia.Role_Girl.Role_Girl_Base val6 = ReadRole_Girl_Base(roleGirlBase, source);
                                ProtoReader.EndSubItem(val5, source);
                                if (val6 != null)
                                {
                                    roleGirl2.roleGirlBase = val6;
                                }
                            }
                        }
                        else
                        {
                            if (instance == null)
                            {
                                instance = new rennotia.Role_Girl();
                                ProtoReader.NoteObject(instance, source);
                            }
                            // generalListId arrives only when the writer held a value other than
                            // -1.
                            instance.generalListId = source.ReadInt64();
                        }
                    }
                    else
                    {
                        if (instance == null)
                        {
                            instance = new rennotia.Role_Girl();
                            ProtoReader.NoteObject(instance, source);
                        }
                        instance.evolutionLevel = source.ReadInt32();
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new rennotia.Role_Girl();
                        ProtoReader.NoteObject(instance, source);
                    }
                    instance.roleCurrentLife = source.ReadInt32();
                }
            }
            else
            {
                if (instance == null)
                {
                    instance = new rennotia.Role_Girl();
                    ProtoReader.NoteObject(instance, source);
                }
                instance.roleGirlId = source.ReadInt64();
            }
        }
        // Only an input with no fields reaches this point with null; the caller then gets an
        // empty, registered Role_Girl.
        if (instance == null)
        {
            instance = new rennotia.Role_Girl();
            ProtoReader.NoteObject(instance, source);
        }
        return instance;
    }
}
