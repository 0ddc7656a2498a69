/*
 * Converts player-role, sea-port, exploration-drop and role-girl objects to and from the protobuf
 * wire format through protobuf-net's ProtoReader and ProtoWriter, inside a TypeModel subclass.
 * Each Read method loops over field headers, switches on the field number, fills in an instance it
 * creates on the first field, and hands nested messages to sibling Read methods wrapped in
 * StartSubItem/EndSubItem. Each Write method sends fields out in ascending field-number order,
 * handing nested messages and list elements to sibling Write methods wrapped the same way. The
 * reader or writer passed in is the only shared state, so every StartSubItem must be closed by its
 * EndSubItem before the next field is touched.
 */
using System;
using ProtoBuf.Meta;

public sealed partial class MySerialize5 : TypeModel
{

    /// <summary>
    /// Decodes a Player_Role from source, starting from value, which may be null; fields 1, 2, 8
    /// and 10 are scalars assigned directly, fields 3 to 7 and 9 are nested messages decoded by the
    /// matching ReadPlayer_Role_* method, and any other number is skipped. The result is never
    /// null.
    /// </summary>
    private static rennotia.Player_Role ReadPlayer_Role(rennotia.Player_Role value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
        // loop; every handled case ends in continue, so only field numbers without a case reach
        // the skip code below the switch.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    // The instance is created only when a field actually arrives, and NoteObject
                    // registers it with the reader straight away; the same guard is repeated in
                    // every case because any field may be the first one on the wire.
                    if (value == default(rennotia.Player_Role)) { value = new rennotia.Player_Role(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // A scalar that appears twice is simply overwritten, so the last occurrence
                    // wins, e.g. roleId 5 followed by roleId 9 leaves 9.
                    value.roleId = source.ReadInt64();
                    continue;
                case 2:
                    if (value == default(rennotia.Player_Role)) { value = new rennotia.Player_Role(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.portId = source.ReadInt32();
                    continue;
                case 3:
                    if (value == default(rennotia.Player_Role)) { value = new rennotia.Player_Role(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        // StartSubItem limits the reader to the length-prefixed bytes of the
                        // nested message, so the nested Read's own header loop stops at that
                        // message's end instead of running on into the outer fields.
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // The current nested object, possibly null, is passed as the starting
                        // value, and the nested Read receives the same reader.
                        rennotia.Player_Role.Player_Role_Base playerRoleBase = MySerialize5.ReadPlayer_Role_Base(value.playerRoleBase, source);
                        // EndSubItem must pair with the StartSubItem above; without it the outer
                        // loop would keep reading under the nested message's length limit and stop
                        // too early.
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        // A null result keeps whatever object was already there rather than
                        // clearing it.
                        if (playerRoleBase != null) value.playerRoleBase = playerRoleBase;
                    }
                    continue;
                case 4:
                    if (value == default(rennotia.Player_Role)) { value = new rennotia.Player_Role(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.Player_Role.Player_Role_Wealth playerRoleWealth = MySerialize5.ReadPlayer_Role_Wealth(value.playerRoleWealth, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (playerRoleWealth != null) value.playerRoleWealth = playerRoleWealth;
                    }
                    continue;
                case 5:
                    if (value == default(rennotia.Player_Role)) { value = new rennotia.Player_Role(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.Player_Role.Player_Role_Degree playerRoleDegree = MySerialize5.ReadPlayer_Role_Degree(value.playerRoleDegree, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (playerRoleDegree != null) value.playerRoleDegree = playerRoleDegree;
                    }
                    continue;
                case 6:
                    if (value == default(rennotia.Player_Role)) { value = new rennotia.Player_Role(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.Player_Role.Player_Role_Vip playerRoleVip = MySerialize5.ReadPlayer_Role_Vip(value.playerRoleVip, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (playerRoleVip != null) value.playerRoleVip = playerRoleVip;
                    }
                    continue;
                case 7:
                    if (value == default(rennotia.Player_Role)) { value = new rennotia.Player_Role(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.Player_Role.Player_Role_Rank playerRoleRank = MySerialize5.ReadPlayer_Role_Rank(value.playerRoleRank, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (playerRoleRank != null) value.playerRoleRank = playerRoleRank;
                    }
                    continue;
                case 8:
                    if (value == default(rennotia.Player_Role)) { value = new rennotia.Player_Role(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // Field 8 is read as a plain 32-bit varint, unlike the 64-bit roleId in field
                    // 1.
                    value.modifyTon = source.ReadInt32();
                    continue;
                case 9:
                    if (value == default(rennotia.Player_Role)) { value = new rennotia.Player_Role(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.Player_Role.Player_Role_Girl playerRoleGirl = MySerialize5.ReadPlayer_Role_Girl(value.playerRoleGirl, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (playerRoleGirl != null) value.playerRoleGirl = playerRoleGirl;
                    }
                    continue;
                case 10:
                    if (value == default(rennotia.Player_Role)) { value = new rennotia.Player_Role(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.buildingId = source.ReadInt32();
                    continue;
            }
            // Reached only for field numbers without a case, e.g. 11; the instance is still
            // created, so a message made up only of such fields yields an empty object rather than
            // null.
            if (value == default(rennotia.Player_Role)) { value = new rennotia.Player_Role(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            // SkipField discards the unknown field's payload according to its wire type, which
            // keeps the reader lined up on the next header.
            source.SkipField();
        }
        // For an empty message the loop exits at once and a fresh instance is made here, so
        // callers never receive null even when they passed null in.
        if (value == default(rennotia.Player_Role)) { value = new rennotia.Player_Role(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }


    /// <summary>
    /// Encodes a Sea_Port in field order 1 to 7. Field 1 is always written, nested messages only
    /// when non-null, and the two lists write one length-prefixed entry per element. obj must not
    /// be null: the GetType call on the first check would throw.
    /// </summary>
    private static void WriteSea_Port(rennotia.Sea_Port obj, ProtoBuf.ProtoWriter dest)
    {
        Type expectedType = typeof(rennotia.Sea_Port);
        // Only the exact type is accepted; an instance of a subclass makes ThrowUnexpectedSubtype
        // raise rather than being written as a plain Sea_Port.
        if ((object)(obj.GetType()) != expectedType) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port), obj.GetType());
        int tmp;
        // seaId has no default check, so it is written even when it is 0, e.g. seaId 0 still
        // produces the header for field 1 plus a one-byte varint 0.
        tmp = obj.seaId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        rennotia.Sea_Port.Sea_Port_Base tmp2;
        tmp2 = obj.seaPortBase;
        // Nested messages that are null are left off the wire entirely, and the reader then leaves
        // the matching property untouched.
        if (tmp2 != default(rennotia.Sea_Port.Sea_Port_Base))
        {
            // The String wire type marks a length-prefixed field; StartSubItem opens the nested
            // block and EndSubItem closes it once its length is known, so the header, start,
            // nested write and end must stay in this order.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp2, dest);
            MySerialize5.WriteSea_Port_Base(tmp2, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        rennotia.Sea_Port.Sea_Port_Flourish tmp3;
        tmp3 = obj.seaPortFlourish;
        if (tmp3 != default(rennotia.Sea_Port.Sea_Port_Flourish))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp3, dest);
            MySerialize5.WriteSea_Port_Flourish(tmp3, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        System.Collections.Generic.List<rennotia.Sea_Port.Sea_Port_Flourish_Money> tmp4;
        tmp4 = obj.seaPortFlourishMoneyList;
        // A null list and an empty list both write nothing.
        if (tmp4 != null)
        {
            System.Collections.Generic.List<rennotia.Sea_Port.Sea_Port_Flourish_Money>.Enumerator enumerator = tmp4.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rennotia.Sea_Port.Sea_Port_Flourish_Money tmp5 = enumerator.Current;
                {
                    // Every element gets its own field-4 header rather than one packed block,
                    // which is why ReadSea_Port collects consecutive field-4 entries in a loop;
                    // e.g. three elements produce three field-4 headers one after another.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp5, dest);
                    MySerialize5.WriteSea_Port_Flourish_Money(tmp5, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        rennotia.Sea_Port.Sea_Port_Change_Build tmp6;
        tmp6 = obj.seaPortChangeBuild;
        if (tmp6 != default(rennotia.Sea_Port.Sea_Port_Change_Build))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp6, dest);
            MySerialize5.WriteSea_Port_Change_Build(tmp6, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        System.Collections.Generic.List<rennotia.Sea_Port.Sea_Port_Winner> tmp7;
        // Written after field 5 so that field numbers stay ascending; repeated field 6 uses the
        // same one-header-per-element layout as field 4.
        tmp7 = obj.seaPortWinnerList;
        if (tmp7 != null)
        {
            System.Collections.Generic.List<rennotia.Sea_Port.Sea_Port_Winner>.Enumerator enumerator = tmp7.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rennotia.Sea_Port.Sea_Port_Winner tmp8 = enumerator.Current;
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp8, dest);
                    MySerialize5.WriteSea_Port_Winner(tmp8, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        rennotia.Sea_Port.Role_Flourish_Money tmp9;
        tmp9 = obj.roleFlourishMoney;
        // Field 7 follows the same null rule as the other nested messages: no header at all when
        // roleFlourishMoney is null.
        if (tmp9 != default(rennotia.Sea_Port.Role_Flourish_Money))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp9, dest);
            MySerialize5.WriteRole_Flourish_Money(tmp9, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
    }


    /// <summary>
    /// Decodes a Sea_Port from source, starting from value, which may be null. Scalar field 1 and
    /// nested fields 2, 3, 5 and 7 follow the same pattern as ReadPlayer_Role, while fields 4 and 6
    /// are repeated messages read in runs; unknown fields are skipped and the result is never null.
    /// </summary>
    private static rennotia.Sea_Port ReadSea_Port(rennotia.Sea_Port value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == default(rennotia.Sea_Port)) { value = new rennotia.Sea_Port(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // seaId is assigned directly, so a later field-1 occurrence overwrites an
                    // earlier one.
                    value.seaId = source.ReadInt32();
                    continue;
                case 2:
                    if (value == default(rennotia.Sea_Port)) { value = new rennotia.Sea_Port(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.Sea_Port.Sea_Port_Base seaPortBase = MySerialize5.ReadSea_Port_Base(value.seaPortBase, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (seaPortBase != null) value.seaPortBase = seaPortBase;
                    }
                    continue;
                case 3:
                    if (value == default(rennotia.Sea_Port)) { value = new rennotia.Sea_Port(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.Sea_Port.Sea_Port_Flourish seaPortFlourish = MySerialize5.ReadSea_Port_Flourish(value.seaPortFlourish, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (seaPortFlourish != null) value.seaPortFlourish = seaPortFlourish;
                    }
                    continue;
                case 4:
                    if (value == default(rennotia.Sea_Port)) { value = new rennotia.Sea_Port(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        // The existing list is reused when present, so elements decoded here are
                        // appended after any already in it rather than replacing them.
                        System.Collections.Generic.List<rennotia.Sea_Port.Sea_Port_Flourish_Money> list = value.seaPortFlourishMoneyList;
                        // A list is created here only when the property holds none.
                        if (list == null) list = new System.Collections.Generic.List<rennotia.Sea_Port.Sea_Port_Flourish_Money>();
                        // The current field number, 4 here, is captured so the loop below keeps
                        // reading only while the same field repeats.
                        int __fieldNumber = source.FieldNumber;
                        // The do-while always decodes at least one element, since the header
                        // already read by the outer loop belongs to it.
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each element is handed no existing instance (default, i.e. null) as
                            // its starting value.
                            rennotia.Sea_Port.Sea_Port_Flourish_Money item = MySerialize5.ReadSea_Port_Flourish_Money(default(rennotia.Sea_Port.Sea_Port_Flourish_Money), source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Each decoded element is appended in wire order, so the list keeps
                            // the order the writer used.
                            list.Add(item);
                        } while (source.TryReadFieldHeader(__fieldNumber));
                    }
                    continue;
                case 5:
                    if (value == default(rennotia.Sea_Port)) { value = new rennotia.Sea_Port(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        rennotia.Sea_Port.Sea_Port_Change_Build seaPortChangeBuild = MySerialize5.ReadSea_Port_Change_Build(value.seaPortChangeBuild, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (seaPortChangeBuild != null) value.seaPortChangeBuild = seaPortChangeBuild;
                    }
                    continue;
                case 6:
                    if (value == default(rennotia.Sea_Port)) { value = new rennotia.Sea_Port(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        // Same run-reading pattern as field 4, applied to field 6: an existing
                        // list is extended and consecutive field-6 entries are appended.
                        System.Collections.Generic.List<rennotia.Sea_Port.Sea_Port_Winner> list = value.seaPortWinnerList;
                        if (list == null) list = new System.Collections.Generic.List<rennotia.Sea_Port.Sea_Port_Winner>();
                        int __fieldNumber = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            rennotia.Sea_Port.Sea_Port_Winner item = MySerialize5.ReadSea_Port_Winner(default(rennotia.Sea_Port.Sea_Port_Winner), source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(__fieldNumber));
                    }
                    continue;
                case 7:
                    if (value == default(rennotia.Sea_Port)) { value = new rennotia.Sea_Port(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                        // As with the other nested fields, the current roleFlourishMoney is passed
                        // as the starting value and a null result keeps the existing one.
                        rennotia.Sea_Port.Role_Flourish_Money roleFlourishMoney = MySerialize5.ReadRole_Flourish_Money(value.roleFlourishMoney, source);
                        ProtoBuf.ProtoReader.EndSubItem(token, source);
                        if (roleFlourishMoney != null) value.roleFlourishMoney = roleFlourishMoney;
                    }
                    continue;
            }
            // Unknown field numbers are skipped after the instance is created, so the result
            // exists even if only unknown fields arrived.
            if (value == default(rennotia.Sea_Port)) { value = new rennotia.Sea_Port(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.SkipField();
        }
        // An empty message still returns a new Sea_Port instead of null.
        if (value == default(rennotia.Sea_Port)) { value = new rennotia.Sea_Port(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }


    /// <summary>
    /// Encodes an Explore_Fall: fourteen int fields are written as varints only when they are
    /// non-zero, and field 7 is a repeated nested message with one entry per element. Fields go out
    /// in ascending number order. obj must not be null, because of the GetType call in the type
    /// check.
    /// </summary>
    private static void WriteExplore_Fall(rennotia.Explore_Fall obj, ProtoBuf.ProtoWriter dest)
    {
        Type expectedType = typeof(rennotia.Explore_Fall);
        // The same exact-type check as the other writers: a subclass instance is rejected instead
        // of being encoded as its base type.
        if ((object)(obj.GetType()) != expectedType) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Fall), obj.GetType());
        int tmp;
        tmp = obj.money;
        // Zero is the omitted value for each int field here, e.g. money 0 writes no bytes, while
        // money 150 writes the field-1 header followed by the varint 150.
        if (tmp != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
        }
        int tmp2;
        tmp2 = obj.ingot;
        if (tmp2 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
        }
        int tmp3;
        tmp3 = obj.oil;
        if (tmp3 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
        }
        int tmp4;
        tmp4 = obj.technology;
        if (tmp4 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
        }
        int tmp5;
        tmp5 = obj.exp;
        if (tmp5 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
        }
        int tmp6;
        tmp6 = obj.honour;
        if (tmp6 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
        }
        System.Collections.Generic.List<rennotia.Explore_Fall.ItemList> tmp7;
        tmp7 = obj.itemList;
        // A null or empty itemList writes nothing; otherwise each element becomes its own
        // length-prefixed field-7 entry, encoded by WriteItemList.
        if (tmp7 != null)
        {
            System.Collections.Generic.List<rennotia.Explore_Fall.ItemList>.Enumerator enumerator = tmp7.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rennotia.Explore_Fall.ItemList tmp8 = enumerator.Current;
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp8, dest);
                    MySerialize5.WriteItemList(tmp8, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        // The total fields 8 to 13 use the same skip-when-zero rule as the single-drop fields 1 to
        // 6.
        int tmp9;
        tmp9 = obj.totalMoney;
        if (tmp9 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp9, dest);
        }
        int tmp10;
        tmp10 = obj.totalIngot;
        if (tmp10 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp10, dest);
        }
        int tmp11;
        tmp11 = obj.totalOil;
        if (tmp11 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp11, dest);
        }
        int tmp12;
        tmp12 = obj.totalTechnology;
        if (tmp12 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp12, dest);
        }
        int tmp13;
        tmp13 = obj.totalExp;
        if (tmp13 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp13, dest);
        }
        int tmp14;
        tmp14 = obj.totalHonour;
        if (tmp14 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp14, dest);
        }
        int tmp15;
        // Fields 14 and 15 also follow the skip-when-zero rule, so a value of 0 is never written
        // for them.
        tmp15 = obj.totalDropItemNum;
        if (tmp15 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp15, dest);
        }
        int tmp16;
        tmp16 = obj.dropItemNum;
        // A negative value is still non-zero and is written; as an int32 varint a negative number
        // takes ten bytes on the wire.
        if (tmp16 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp16, dest);
        }
    }


    /// <summary>
    /// Decodes an Explore_Fall from source, starting from value, which may be null. Each int field
    /// is assigned straight from ReadInt32 and field 7 appends ItemList elements in runs; fields
    /// missing from the wire, including the zeros the writer left out, keep whatever value the
    /// instance already has.
    /// </summary>
    private static rennotia.Explore_Fall ReadExplore_Fall(rennotia.Explore_Fall value, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (value == default(rennotia.Explore_Fall)) { value = new rennotia.Explore_Fall(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    // A repeated occurrence of the same scalar field overwrites the earlier one.
                    value.money = source.ReadInt32();
                    continue;
                case 2:
                    if (value == default(rennotia.Explore_Fall)) { value = new rennotia.Explore_Fall(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.ingot = source.ReadInt32();
                    continue;
                case 3:
                    if (value == default(rennotia.Explore_Fall)) { value = new rennotia.Explore_Fall(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.oil = source.ReadInt32();
                    continue;
                case 4:
                    if (value == default(rennotia.Explore_Fall)) { value = new rennotia.Explore_Fall(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.technology = source.ReadInt32();
                    continue;
                case 5:
                    if (value == default(rennotia.Explore_Fall)) { value = new rennotia.Explore_Fall(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.exp = source.ReadInt32();
                    continue;
                case 6:
                    if (value == default(rennotia.Explore_Fall)) { value = new rennotia.Explore_Fall(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.honour = source.ReadInt32();
                    continue;
                case 7:
                    if (value == default(rennotia.Explore_Fall)) { value = new rennotia.Explore_Fall(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    {
                        // An existing itemList is extended rather than replaced, so decoding into
                        // a populated instance adds the new items after the old ones.
                        System.Collections.Generic.List<rennotia.Explore_Fall.ItemList> list = value.itemList;
                        if (list == null) list = new System.Collections.Generic.List<rennotia.Explore_Fall.ItemList>();
                        // Field 7 is captured so that TryReadFieldHeader below only consumes a
                        // following header when it is field 7 again; e.g. for fields 7, 7, 8 two
                        // items are read here and field 8 goes back to the switch.
                        int __fieldNumber = source.FieldNumber;
                        do
                        {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Every item starts from default, so no item is merged into a previous
                            // one.
                            rennotia.Explore_Fall.ItemList item = MySerialize5.ReadItemList(default(rennotia.Explore_Fall.ItemList), source);
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            list.Add(item);
                        } while (source.TryReadFieldHeader(__fieldNumber));
                    }
                    continue;
                case 8:
                    if (value == default(rennotia.Explore_Fall)) { value = new rennotia.Explore_Fall(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.totalMoney = source.ReadInt32();
                    continue;
                case 9:
                    if (value == default(rennotia.Explore_Fall)) { value = new rennotia.Explore_Fall(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.totalIngot = source.ReadInt32();
                    continue;
                case 10:
                    if (value == default(rennotia.Explore_Fall)) { value = new rennotia.Explore_Fall(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.totalOil = source.ReadInt32();
                    continue;
                case 11:
                    if (value == default(rennotia.Explore_Fall)) { value = new rennotia.Explore_Fall(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.totalTechnology = source.ReadInt32();
                    continue;
                case 12:
                    if (value == default(rennotia.Explore_Fall)) { value = new rennotia.Explore_Fall(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.totalExp = source.ReadInt32();
                    continue;
                case 13:
                    if (value == default(rennotia.Explore_Fall)) { value = new rennotia.Explore_Fall(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.totalHonour = source.ReadInt32();
                    continue;
                case 14:
                    if (value == default(rennotia.Explore_Fall)) { value = new rennotia.Explore_Fall(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.totalDropItemNum = source.ReadInt32();
                    continue;
                case 15:
                    if (value == default(rennotia.Explore_Fall)) { value = new rennotia.Explore_Fall(); ProtoBuf.ProtoReader.NoteObject(value, source); }
                    value.dropItemNum = source.ReadInt32();
                    continue;
            }
            // Field numbers above 15 or without a case are skipped by wire type after the instance
            // is guaranteed.
            if (value == default(rennotia.Explore_Fall)) { value = new rennotia.Explore_Fall(); ProtoBuf.ProtoReader.NoteObject(value, source); }
            source.SkipField();
        }
        // When source holds no fields, a new Explore_Fall is returned rather than null.
        if (value == default(rennotia.Explore_Fall)) { value = new rennotia.Explore_Fall(); ProtoBuf.ProtoReader.NoteObject(value, source); }
        return value;
    }


    /// <summary>
    /// Encodes a Role_Girl: field 1 is always written, fields 2 and 3 only when non-zero, field 4
    /// only when it is not -1, nested fields 5 and 6 only when non-null, and the lists in fields 7
    /// and 9 one entry per element. obj must not be null, because of the GetType call in the type
    /// check.
    /// </summary>
    private static void WriteRole_Girl(rennotia.Role_Girl obj, ProtoBuf.ProtoWriter dest)
    {
        Type expectedType = typeof(rennotia.Role_Girl);
        // An exact-type match is required; subclasses raise through ThrowUnexpectedSubtype.
        if ((object)(obj.GetType()) != expectedType) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl), obj.GetType());
        long tmp;
        tmp = obj.roleGirlId;
        // roleGirlId is written without a default check, so an id of 0 still produces field 1.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        // WriteInt64 uses the Variant wire type, so small ids stay short, e.g. an id of 300 takes
        // two varint bytes.
        ProtoBuf.ProtoWriter.WriteInt64(tmp, dest);
        int tmp2;
        tmp2 = obj.roleCurrentLife;
        // roleCurrentLife and evolutionLevel (field 3) are left out when they are zero.
        if (tmp2 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
        }
        int tmp3;
        tmp3 = obj.evolutionLevel;
        if (tmp3 != default(int))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
        }
        long tmp4;
        tmp4 = obj.generalListId;
        // -1 is the omitted value for this field instead of zero: generalListId -1 writes nothing,
        // while 0 is written as field 4 with a varint 0; a written -1 would cost ten varint bytes.
        if (tmp4 != (long)-1)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt64(tmp4, dest);
        }
        rennotia.Role_Girl.Role_Girl_Base tmp5;
        tmp5 = obj.roleGirlBase;
        // Nested base and property messages are written only when they are set.
        if (tmp5 != default(rennotia.Role_Girl.Role_Girl_Base))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp5, dest);
            MySerialize5.WriteRole_Girl_Base(tmp5, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        rennotia.Role_Girl.Role_Girl_Property tmp6;
        tmp6 = obj.roleGirlProperty;
        if (tmp6 != default(rennotia.Role_Girl.Role_Girl_Property))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, dest);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp6, dest);
            MySerialize5.WriteRole_Girl_Property(tmp6, dest);
            ProtoBuf.ProtoWriter.EndSubItem(token, dest);
        }
        System.Collections.Generic.List<rennotia.Item_Pack> tmp7;
        // Equipment entries are encoded with WriteItem_Pack, one length-prefixed field-7 entry per
        // element; a null or empty list adds nothing.
        tmp7 = obj.roleGirlEquipmentList;
        if (tmp7 != null)
        {
            System.Collections.Generic.List<rennotia.Item_Pack>.Enumerator enumerator = tmp7.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rennotia.Item_Pack tmp8 = enumerator.Current;
                {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp8, dest);
                    MySerialize5.WriteItem_Pack(tmp8, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
        System.Collections.Generic.List<rennotia.Role_Girl.Role_Girl_Suit> tmp9;
        tmp9 = obj.suits;
        if (tmp9 != null)
        {
            System.Collections.Generic.List<rennotia.Role_Girl.Role_Girl_Suit>.Enumerator enumerator = tmp9.GetEnumerator();
            while (enumerator.MoveNext())
            {
                rennotia.Role_Girl.Role_Girl_Suit tmp10 = enumerator.Current;
                {
                    // Suits go out under field 9, and this method writes nothing under field 8;
                    // each suit is its own length-prefixed entry encoded by WriteRole_Girl_Suit.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(tmp10, dest);
                    MySerialize5.WriteRole_Girl_Suit(tmp10, dest);
                    ProtoBuf.ProtoWriter.EndSubItem(token, dest);
                }
            }
        }
    }
}
