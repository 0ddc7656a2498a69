/*
 * Converts several battle and beauty-contest response messages to and from the protobuf wire
 * format, as static reader and writer methods on a protobuf-net TypeModel. Each Read method loops
 * over field headers from a ProtoReader and sets matching members on the object, creating that
 * object on first use. Each Write method first rejects subclasses and then emits numbered fields
 * to a ProtoWriter. Nested and repeated messages are length-delimited sub-items, handled by
 * ReadFleet, ReadBattleStep, ReadNPCFall, ReadWarShip_CurrentLife, ReadBeauty_Contestant,
 * WriteBeauty_Contestant and the BoardShowInfo pair. A sub-item start must always be paired with
 * its matching end on the same reader or writer.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize6 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Merges one GS2C_Battle_Res message into a, or into a new instance when a is null, and
    /// returns it. Scalar fields are overwritten with the wire value, so if a field number repeats,
    /// the last value read wins. Fields 2, 5 and 9 are enums whose integer values are checked
    /// against an explicit table. Fields 3 and 4 accept both packed and unpacked int lists. Fields
    /// 6, 7 and 14 are repeated nested messages, and field 8 is one nested message that is merged
    /// into the existing value. Unknown field numbers are skipped.
    /// </summary>
    private static rennotia.GS2C_Battle_Res ReadGS2C_Battle_Res(rennotia.GS2C_Battle_Res a, ProtoBuf.ProtoReader b)
    {
        // These locals carry a decoded enum value from the range switch to the member assignment;
        // each starts at its enum's default value.
        rennotia.GS2C_Battle_Res.BattleType battleType = default(rennotia.GS2C_Battle_Res.BattleType);
        rennotia.GS2C_Battle_Res.SneakAttack sneakAttack = default(rennotia.GS2C_Battle_Res.SneakAttack);
        rennotia.GS2C_Battle_Res.OutcomeResult outcomeResult = default(rennotia.GS2C_Battle_Res.OutcomeResult);
        int num;
        // ReadFieldHeader returns the next field number, or zero once the current message or
        // sub-item ends. This loop therefore consumes exactly this message's fields, in whatever
        // order they arrive.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    // Every case repeats this lazy creation, so a null input gets a new instance
                    // as soon as any field appears. NoteObject registers that instance with the
                    // reader before any member is set on it.
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Res()), b);
                    }
                    // Field 1 is a plain varint; ReadInt32 decodes it as a 32-bit value.
                    a.errorCode = b.ReadInt32();
                    break;
                }
                case 2:
                {
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Res()), b);
                    }
                    rennotia.GS2C_Battle_Res obj = a;
                    // The wire integer is mapped case by case rather than cast. For example, a 3
                    // on field 2 becomes PROT_DEFENSE_BATTLE and a 6 becomes UNION_BATTLE.
                    int num3 = b.ReadInt32();
                    switch (num3)
                    {
                        default:
                            // Any value outside 0 to 6, for example 7 or -1, goes to
                            // ThrowEnumException with the enum type and the raw number.
                            b.ThrowEnumException(typeof(rennotia.GS2C_Battle_Res.BattleType), num3);
                            break;
                        case 0:
                            battleType = rennotia.GS2C_Battle_Res.BattleType.COPY_BATTLE;
                            break;
                        case 1:
                            battleType = rennotia.GS2C_Battle_Res.BattleType.ARENA_BATTLE;
                            break;
                        case 2:
                            battleType = rennotia.GS2C_Battle_Res.BattleType.PORT_VIE_BATTLE;
                            break;
                        case 3:
                            battleType = rennotia.GS2C_Battle_Res.BattleType.PROT_DEFENSE_BATTLE;
                            break;
                        case 4:
                            battleType = rennotia.GS2C_Battle_Res.BattleType.TASK_BATTLE;
                            break;
                        case 5:
                            battleType = rennotia.GS2C_Battle_Res.BattleType.EXPLORE_BATTLE;
                            break;
                        case 6:
                            battleType = rennotia.GS2C_Battle_Res.BattleType.UNION_BATTLE;
                            break;
                    }
                    obj.battleType = battleType;
                    break;
                }
                case 3:
                {
                    List<int> list3;
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Res()), b);
                    }
                    // Elements are added to the list currently held in attackerBufferId, so values
                    // from earlier reads are kept in front of the new ones.
                    list3 = a.attackerBufferId;
                    if (list3 == null)
                    {
                        list3 = new List<int>();
                    }
                    // Both encodings are accepted. Take the list [5, 7]. Unpacked, it arrives as
                    // two field-3 varints: the do-while reads 5, TryReadFieldHeader(3) consumes
                    // the second header, the loop reads 7, and it stops at the next different
                    // field. Packed, it arrives as one field-3 header with wire type String and a
                    // 2-byte body, and the else branch handles it.
                    if (b.WireType != ProtoBuf.WireType.String)
                    {
                        // The current field number is saved so that TryReadFieldHeader moves on
                        // only when the next header carries that same number. Any other header is
                        // left for the outer loop.
                        int num2 = b.FieldNumber;
                        do
                        {
                            list3.Add(b.ReadInt32());
                        }
                        while (b.TryReadFieldHeader(num2));
                    }
                    else
                    {
                        // A packed list is one length-delimited block. StartSubItem limits reading
                        // to its bytes, and HasSubValue turns false once those bytes are used up.
                        SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                        {
                            list3.Add(b.ReadInt32());
                        }
                        // EndSubItem restores the outer message's limit; the outer loop cannot
                        // continue correctly without it.
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                    }
                    break;
                }
                case 4:
                {
                    List<int> list3;
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Res()), b);
                    }
                    // Field 4 uses exactly the same packed or unpacked handling as field 3,
                    // reading into the list held in attackedBufferId.
                    list3 = a.attackedBufferId;
                    if (list3 == null)
                    {
                        list3 = new List<int>();
                    }
                    if (b.WireType != ProtoBuf.WireType.String)
                    {
                        int num2 = b.FieldNumber;
                        do
                        {
                            list3.Add(b.ReadInt32());
                        }
                        while (b.TryReadFieldHeader(num2));
                    }
                    else
                    {
                        SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                        while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, b))
                        {
                            list3.Add(b.ReadInt32());
                        }
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                    }
                    break;
                }
                case 5:
                {
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Res()), b);
                    }
                    rennotia.GS2C_Battle_Res obj2 = a;
                    // SneakAttack accepts only 0, 1 and 2, which map to ROLE_ATTACK, NPC_ATTACK
                    // and FACE_ATTACK. For example, a 2 yields FACE_ATTACK, and a 3 reaches
                    // ThrowEnumException.
                    int num3 = b.ReadInt32();
                    switch (num3)
                    {
                        default:
                            b.ThrowEnumException(typeof(rennotia.GS2C_Battle_Res.SneakAttack), num3);
                            break;
                        case 0:
                            sneakAttack = rennotia.GS2C_Battle_Res.SneakAttack.ROLE_ATTACK;
                            break;
                        case 1:
                            sneakAttack = rennotia.GS2C_Battle_Res.SneakAttack.NPC_ATTACK;
                            break;
                        case 2:
                            sneakAttack = rennotia.GS2C_Battle_Res.SneakAttack.FACE_ATTACK;
                            break;
                    }
                    obj2.sneakAttack = sneakAttack;
                    break;
                }
                case 6:
                {
                    List<rennotia.Fleet> list4;
                    SubItemToken token;
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Res()), b);
                    }
                    // Repeated messages have no packed form. Each fleet entry arrives under its
                    // own field-6 header, and consecutive entries are drained by the do-while
                    // below.
                    list4 = a.fleet;
                    if (list4 == null)
                    {
                        list4 = new List<rennotia.Fleet>();
                    }
                    int num2 = b.FieldNumber;
                    do
                    {
                        List<rennotia.Fleet> obj3 = list4;
                        // StartSubItem reads the element's length prefix and confines ReadFleet to
                        // those bytes. Passing null makes ReadFleet build a new Fleet for each
                        // element instead of merging into an existing one.
                        token = ProtoBuf.ProtoReader.StartSubItem(b);
                        rennotia.Fleet val4 = ReadFleet(null, b);
                        // EndSubItem is called before Add and before the next TryReadFieldHeader,
                        // so the reader is back at the outer level when it checks for another
                        // field-6 header.
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        obj3.Add(val4);
                    }
                    while (b.TryReadFieldHeader(num2));
                    break;
                }
                case 7:
                {
                    List<rennotia.BattleStep> list5;
                    SubItemToken token;
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Res()), b);
                    }
                    // Field 7 repeats the field-6 pattern for battle steps: one length-delimited
                    // element per header, each read into a new BattleStep through ReadBattleStep.
                    list5 = a.battleStep;
                    if (list5 == null)
                    {
                        list5 = new List<rennotia.BattleStep>();
                    }
                    int num2 = b.FieldNumber;
                    do
                    {
                        List<rennotia.BattleStep> obj4 = list5;
                        token = ProtoBuf.ProtoReader.StartSubItem(b);
                        rennotia.BattleStep val5 = ReadBattleStep(null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        obj4.Add(val5);
                    }
                    while (b.TryReadFieldHeader(num2));
                    break;
                }
                case 8:
                {
                    rennotia.GS2C_Battle_Res val6;
                    SubItemToken token;
                    rennotia.NPCFall val7;
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Res()), b);
                    }
                    val6 = a;
                    // The existing npcFall is passed in so that ReadNPCFall merges the new bytes
                    // into it, rather than replacing it, when the field arrives more than once.
                    val7 = a.npcFall;
                    token = ProtoBuf.ProtoReader.StartSubItem(b);
                    rennotia.NPCFall val8 = ReadNPCFall(val7, b);
                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                    // The member is only overwritten with a non-null result, so an existing
                    // npcFall is never cleared by this step.
                    if (val8 != null)
                    {
                        val6.npcFall = val8;
                    }
                    break;
                }
                case 9:
                {
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Res()), b);
                    }
                    rennotia.GS2C_Battle_Res obj5 = a;
                    // OutcomeResult maps 0, 1 and 2 to ATTACKER_WIN, ATTAKCED_WIN and DRAW. For
                    // example, a 1 yields ATTAKCED_WIN, and any other number reaches
                    // ThrowEnumException.
                    int num3 = b.ReadInt32();
                    switch (num3)
                    {
                        default:
                            b.ThrowEnumException(typeof(rennotia.GS2C_Battle_Res.OutcomeResult), num3);
                            break;
                        case 0:
                            outcomeResult = rennotia.GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN;
                            break;
                        case 1:
                            outcomeResult = rennotia.GS2C_Battle_Res.OutcomeResult.ATTAKCED_WIN;
                            break;
                        case 2:
                            outcomeResult = rennotia.GS2C_Battle_Res.OutcomeResult.DRAW;
                            break;
                    }
                    obj5.outcomeResult = outcomeResult;
                    break;
                }
                case 10:
                {
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Res()), b);
                    }
                    // ReadBoolean decodes a varint, where zero means false and other values mean
                    // true.
                    a.isLastBattle = b.ReadBoolean();
                    break;
                }
                case 11:
                {
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Res()), b);
                    }
                    a.battleScore = b.ReadInt32();
                    break;
                }
                case 12:
                {
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Res()), b);
                    }
                    a.chestId = b.ReadInt32();
                    break;
                }
                case 13:
                {
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Res()), b);
                    }
                    // attackerId is the one 64-bit field in this message; ReadInt64 is needed so
                    // that large identifiers are not truncated to 32 bits.
                    a.attackerId = b.ReadInt64();
                    break;
                }
                case 14:
                {
                    List<rennotia.WarShip_CurrentLife> list4;
                    SubItemToken token;
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Res()), b);
                    }
                    // Field 14 follows the same repeated-message pattern as fields 6 and 7,
                    // producing a new WarShip_CurrentLife for each length-delimited entry.
                    list4 = a.warShipCurrentLife;
                    if (list4 == null)
                    {
                        list4 = new List<rennotia.WarShip_CurrentLife>();
                    }
                    int num2 = b.FieldNumber;
                    do
                    {
                        List<rennotia.WarShip_CurrentLife> obj6 = list4;
                        token = ProtoBuf.ProtoReader.StartSubItem(b);
                        rennotia.WarShip_CurrentLife val9 = ReadWarShip_CurrentLife(null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        obj6.Add(val9);
                    }
                    while (b.TryReadFieldHeader(num2));
                    break;
                }
                default:
                {
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Res()), b);
                    }
                    // SkipField uses the header's wire type to step over the value, so field
                    // numbers this reader does not know are passed over instead of failing the
                    // whole message.
                    b.SkipField();
                    break;
                }
            }
        }
        // An empty message, for example a zero-length sub-item, never enters the loop. This final
        // check still returns a new default instance in that case, so the result is never null.
        if ((object)a == null)
        {
            ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Res()), b);
        }
        return a;
    }

    /// <summary>
    /// Writes field 1 unconditionally and fields 2 and 3 only when they are nonzero. For example,
    /// errorCode 0, newRank 0 and newTickets 5 produce just a field-1 header with 0, then a field-3
    /// header with 5.
    /// </summary>
    private static void WriteGS2C_Beauty_Ask_Tickets_Res(rennotia.GS2C_Beauty_Ask_Tickets_Res a, ProtoBuf.ProtoWriter b)
    {
        // Only the exact type is accepted. A derived instance has to be rejected because its extra
        // members would have no field numbers in this layout.
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Beauty_Ask_Tickets_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Ask_Tickets_Res), ((object)a).GetType());
        }
        int num = a.errorCode;
        // errorCode is written even when it is zero, so every encoded response carries field 1.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        int num2 = a.newRank;
        // Zero values are left out. On reading, an absent field leaves the member at whatever
        // value the target object already has.
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num2, b);
        }
        int num3 = a.newTickets;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num3, b);
        }
    }

    /// <summary>
    /// Reads the three varint fields back into a, or into a new instance when a is null. Field
    /// numbers other than 1 to 3 are skipped.
    /// </summary>
    private static rennotia.GS2C_Beauty_Ask_Tickets_Res ReadGS2C_Beauty_Ask_Tickets_Res(rennotia.GS2C_Beauty_Ask_Tickets_Res a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_Ask_Tickets_Res()), b);
                    }
                    a.errorCode = b.ReadInt32();
                    break;
                case 2:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_Ask_Tickets_Res()), b);
                    }
                    a.newRank = b.ReadInt32();
                    break;
                case 3:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_Ask_Tickets_Res()), b);
                    }
                    a.newTickets = b.ReadInt32();
                    break;
                default:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_Ask_Tickets_Res()), b);
                    }
                    b.SkipField();
                    break;
            }
        }
        if ((object)a == null)
        {
            ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_Ask_Tickets_Res()), b);
        }
        return a;
    }

    /// <summary>
    /// Writes fields 1 to 4 on every call, even when they are zero. The name in field 5 is written
    /// only when it is non-null and non-empty.
    /// </summary>
    private static void WriteGS2C_Beauty_BillBoard_Bid_Refresh_Res(rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res a, ProtoBuf.ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res), ((object)a).GetType());
        }
        int num = a.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        int num2 = a.boardId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num2, b);
        int num3 = a.bidMoney;
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num3, b);
        // bidRoleId is written as a 64-bit varint with WriteInt64; the matching reader uses
        // ReadInt64.
        long num4 = a.bidRoleId;
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt64(num4, b);
        string text = a.bidRoleName;
        // Both null and the empty string are omitted, so on reading neither case can be told apart
        // from a field that was never set.
        if (text != null && !(text == ""))
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
            ProtoBuf.ProtoWriter.WriteString(text, b);
        }
    }

    /// <summary>
    /// Mirrors the writer above: fields 1 to 3 are 32-bit, field 4 is 64-bit and field 5 is a
    /// string, and anything else is skipped.
    /// </summary>
    private static rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res ReadGS2C_Beauty_BillBoard_Bid_Refresh_Res(rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res a, ProtoBuf.ProtoReader b)
    {
        string text;
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res()), b);
                    }
                    a.errorCode = b.ReadInt32();
                    break;
                case 2:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res()), b);
                    }
                    a.boardId = b.ReadInt32();
                    break;
                case 3:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res()), b);
                    }
                    a.bidMoney = b.ReadInt32();
                    break;
                case 4:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res()), b);
                    }
                    a.bidRoleId = b.ReadInt64();
                    break;
                case 5:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res()), b);
                    }
                    text = b.ReadString();
                    // The member is assigned only when ReadString gives a non-null value, so a
                    // name that is already present is not cleared to null.
                    if (text != null)
                    {
                        a.bidRoleName = text;
                    }
                    break;
                default:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res()), b);
                    }
                    b.SkipField();
                    break;
            }
        }
        if ((object)a == null)
        {
            ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res()), b);
        }
        return a;
    }

    /// <summary>
    /// Encodes the winners list as repeated field 1, one length-delimited sub-message per
    /// contestant.
    /// </summary>
    private static void WriteBoardShowInfo(rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo a, ProtoBuf.ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo), ((object)a).GetType());
        }
        List<rennotia.Beauty_Contestant> list = a.winners;
        // When the list is null nothing is written. The enclosing sub-item then has an empty body,
        // which ReadBoardShowInfo turns into an instance with no winners read.
        if (list == null)
        {
            return;
        }
        using (List<rennotia.Beauty_Contestant>.Enumerator enumerator = list.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                rennotia.Beauty_Contestant val = enumerator.Current;
                // Every contestant gets its own field-1 header with wire type String, meaning
                // length-delimited. Three winners therefore produce three separate field-1
                // entries.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, b);
                // StartSubItem and EndSubItem bracket the contestant's bytes so their length can
                // be written as the prefix. Every StartSubItem must be closed by the matching
                // EndSubItem with its token.
                SubItemToken val2 = ProtoBuf.ProtoWriter.StartSubItem((object)val, b);
                WriteBeauty_Contestant(val, b);
                ProtoBuf.ProtoWriter.EndSubItem(val2, b);
            }
            return;
        }
    }

    /// <summary>
    /// Reads repeated field 1 into the list held in winners, one new Beauty_Contestant per entry.
    /// Any other field number is skipped.
    /// </summary>
    private static rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo ReadBoardShowInfo(rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo a, ProtoBuf.ProtoReader b)
    {
        List<rennotia.Beauty_Contestant> list;
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    SubItemToken token;
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo()), b);
                    }
                    list = a.winners;
                    if (list == null)
                    {
                        list = new List<rennotia.Beauty_Contestant>();
                    }
                    // The field number is kept so that TryReadFieldHeader only consumes the
                    // following header when it is another field-1 entry.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                        List<rennotia.Beauty_Contestant> obj = list;
                        token = ProtoBuf.ProtoReader.StartSubItem(b);
                        // Passing null means each element is decoded into a new contestant, never
                        // merged into an earlier one.
                        rennotia.Beauty_Contestant val = ReadBeauty_Contestant(null, b);
                        ProtoBuf.ProtoReader.EndSubItem(token, b);
                        obj.Add(val);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                    break;
                }
                default:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo()), b);
                    }
                    b.SkipField();
                    break;
            }
        }
        if ((object)a == null)
        {
            ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo()), b);
        }
        return a;
    }

    /// <summary>
    /// Always writes errorCode. It writes stage, contestNumber and remainVotingNum only when they
    /// are nonzero, and showInfo only when it is non-null. The nested showInfo is written as field
    /// 4 through WriteBoardShowInfo.
    /// </summary>
    private static void WriteGS2C_Beauty_BillBoard_Show_Res(rennotia.GS2C_Beauty_BillBoard_Show_Res a, ProtoBuf.ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Beauty_BillBoard_Show_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_BillBoard_Show_Res), ((object)a).GetType());
        }
        int num = a.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        int num2 = a.stage;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num2, b);
        }
        int num3 = a.contestNumber;
        if (num3 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num3, b);
        }
        // A null showInfo writes no field-4 header at all, whereas a non-null one with no winners
        // writes field 4 with an empty body.
        rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo val = a.showInfo;
        if (val != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
            // The sub-item token from StartSubItem must be passed back to EndSubItem once
            // WriteBoardShowInfo has returned, so the length prefix covers exactly its output.
            SubItemToken val2 = ProtoBuf.ProtoWriter.StartSubItem((object)val, b);
            WriteBoardShowInfo(val, b);
            ProtoBuf.ProtoWriter.EndSubItem(val2, b);
        }
        int num4 = a.remainVotingNum;
        if (num4 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num4, b);
        }
    }

    /// <summary>
    /// Reads fields 1, 2, 3 and 5 as 32-bit varints and field 4 as a nested BoardShowInfo. Fields
    /// with other numbers are skipped.
    /// </summary>
    private static rennotia.GS2C_Beauty_BillBoard_Show_Res ReadGS2C_Beauty_BillBoard_Show_Res(rennotia.GS2C_Beauty_BillBoard_Show_Res a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_BillBoard_Show_Res()), b);
                    }
                    a.errorCode = b.ReadInt32();
                    break;
                case 2:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_BillBoard_Show_Res()), b);
                    }
                    a.stage = b.ReadInt32();
                    break;
                case 3:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_BillBoard_Show_Res()), b);
                    }
                    a.contestNumber = b.ReadInt32();
                    break;
                case 4:
                {
                    SubItemToken token;
                    rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo val;
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_BillBoard_Show_Res()), b);
                    }
                    // The current showInfo is passed to ReadBoardShowInfo so that a repeated field
                    // 4 merges into the same object rather than replacing it.
                    val = a.showInfo;
                    token = ProtoBuf.ProtoReader.StartSubItem(b);
                    rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo val2 = ReadBoardShowInfo(val, b);
                    ProtoBuf.ProtoReader.EndSubItem(token, b);
                    // Only a non-null result is stored. Since ReadBoardShowInfo always returns an
                    // instance, this keeps the member set once field 4 has appeared.
                    if (val2 != null)
                    {
                        a.showInfo = val2;
                    }
                    break;
                }
                case 5:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_BillBoard_Show_Res()), b);
                    }
                    a.remainVotingNum = b.ReadInt32();
                    break;
                default:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_BillBoard_Show_Res()), b);
                    }
                    b.SkipField();
                    break;
            }
        }
        if ((object)a == null)
        {
            ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_BillBoard_Show_Res()), b);
        }
        return a;
    }

    /// <summary>
    /// This response has only errorCode, which is written as field 1 every time, including when it
    /// is zero.
    /// </summary>
    private static void WriteGS2C_Beauty_Buy_BillBoard_Res(rennotia.GS2C_Beauty_Buy_BillBoard_Res a, ProtoBuf.ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Beauty_Buy_BillBoard_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Buy_BillBoard_Res), ((object)a).GetType());
        }
        int num = a.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
    }

    /// <summary>
    /// Reads field 1 into errorCode and skips any other field. A message without field 1 returns an
    /// instance with errorCode as the constructor left it.
    /// </summary>
    private static rennotia.GS2C_Beauty_Buy_BillBoard_Res ReadGS2C_Beauty_Buy_BillBoard_Res(rennotia.GS2C_Beauty_Buy_BillBoard_Res a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_Buy_BillBoard_Res()), b);
                    }
                    a.errorCode = b.ReadInt32();
                    break;
                default:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_Buy_BillBoard_Res()), b);
                    }
                    b.SkipField();
                    break;
            }
        }
        if ((object)a == null)
        {
            ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_Buy_BillBoard_Res()), b);
        }
        return a;
    }

    /// <summary>
    /// Writes errorCode unconditionally, and writes freeTCount as field 2 only when it is nonzero.
    /// </summary>
    private static void WriteGS2C_Beauty_Buy_Tcount_Res(rennotia.GS2C_Beauty_Buy_Tcount_Res a, ProtoBuf.ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Beauty_Buy_Tcount_Res))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Beauty_Buy_Tcount_Res), ((object)a).GetType());
        }
        int num = a.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
        ProtoBuf.ProtoWriter.WriteInt32(num, b);
        int num2 = a.freeTCount;
        if (num2 != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
            ProtoBuf.ProtoWriter.WriteInt32(num2, b);
        }
    }

    /// <summary>
    /// Reads fields 1 and 2 back as 32-bit varints and skips unknown field numbers. Even when the
    /// input has no fields at all, it returns a non-null instance.
    /// </summary>
    private static rennotia.GS2C_Beauty_Buy_Tcount_Res ReadGS2C_Beauty_Buy_Tcount_Res(rennotia.GS2C_Beauty_Buy_Tcount_Res a, ProtoBuf.ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_Buy_Tcount_Res()), b);
                    }
                    a.errorCode = b.ReadInt32();
                    break;
                case 2:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_Buy_Tcount_Res()), b);
                    }
                    a.freeTCount = b.ReadInt32();
                    break;
                default:
                    if ((object)a == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_Buy_Tcount_Res()), b);
                    }
                    b.SkipField();
                    break;
            }
        }
        if ((object)a == null)
        {
            ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Beauty_Buy_Tcount_Res()), b);
        }
        return a;
    }
}
