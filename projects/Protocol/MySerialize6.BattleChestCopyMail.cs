/*
 * Converts a set of game protocol message types to and from the protobuf wire format through
 * protobuf-net's ProtoWriter and ProtoReader. Each type has a Write method that emits its fields
 * in ascending field-number order, and a Read method that loops over field headers until the
 * current message or sub-message ends, dispatching on the field number. Nested messages and list
 * elements are length-prefixed sub-items, so a parent calls the child's Write or Read between
 * StartSubItem and EndSubItem with the same token. Read methods either merge into an instance they
 * are given or, when given null, create one on the first field and register it with NoteObject.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize6 : TypeModel
{
    /// <summary>
    /// Writes the three Attachments fields as varints and skips any field that holds zero. An
    /// attachment whose fields are all zero therefore encodes as an empty body, and ReadAttachments
    /// turns that back into a fresh instance.
    /// </summary>
    private static void WriteAttachments(rennotia.Attachments a, ProtoWriter b)
    {
        // Exact-type check: an instance of a subclass throws through ThrowUnexpectedSubtype
        // instead of being written as the base type. Nothing written here records a subtype, so
        // the reader could only ever rebuild the base type.
        if ((object)((object)a).GetType() != typeof(rennotia.Attachments)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Attachments), ((object)a).GetType());
        // goodsId is the only 64-bit field here. Worked example: goodsId 300 gives header byte
        // 0x08 (field 1, wire type Variant = 0), then the varint bytes 0xAC 0x02.
        long goodsId = a.goodsId;
        if (goodsId != 0L)
        {
            // The tag is (field << 3) | wire type, so field 1 with Variant is (1 << 3) | 0 = 8 and
            // fits in one byte.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt64(goodsId, b);
        }
        int type = a.type;
        // A zero type is left off the wire. On reading, an absent field keeps whatever value the
        // constructor gave it.
        if (type != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(type, b);
        }
        int param = a.param;
        if (param != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(param, b);
        }
    }

    /// <summary>
    /// Fills a, or a new Attachments when a is null, from the fields of the current message.
    /// ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, and that ends the
    /// loop.
    /// </summary>
    private static rennotia.Attachments ReadAttachments(rennotia.Attachments a, ProtoReader b)
    {
        int num;
        // The header read here consumes the tag. Each case must then consume exactly that field's
        // value, or the next header would be read from the middle of a value.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                // The instance is created lazily and registered with NoteObject before any value
                // is stored into it. Every case repeats this because any field number may be the
                // first to arrive.
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Attachments()), b);
                a.goodsId = b.ReadInt64();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Attachments()), b);
                a.type = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Attachments()), b);
                a.param = b.ReadInt32();
                break;
            default:
                // Unrecognised field numbers are consumed and discarded by SkipField instead of
                // failing the read. An instance is still created, so a body made only of unknown
                // fields yields a default object.
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Attachments()), b);
                b.SkipField();
                break;
            }
        }
        // An empty body never enters the loop, so the instance is created here instead. As a
        // result this method never returns null, even for zero bytes of input.
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Attachments()), b);
        return a;
    }

    /// <summary>
    /// StepID and nextStepID are written without a zero check, so every encoded step carries both.
    /// Example: a step with StepID 0, nextStepID 0 and no ships still writes four bytes, 08 00 10
    /// 00 (field 2 Variant is tag 16, or 0x10).
    /// </summary>
    private static void WriteBattleStep(rennotia.BattleStep a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.BattleStep)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BattleStep), ((object)a).GetType());
        int stepID = a.StepID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(stepID, b);
        int nextStepID = a.nextStepID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(nextStepID, b);
        // Each ship is written as its own field-3 record with its own length prefix. A null list
        // and an empty list both write nothing, so the reader cannot tell them apart.
        List<rennotia.BattleStep.BattleShip> battleShip = a.battleShip;
        if (battleShip != null)
        {
            foreach (rennotia.BattleStep.BattleShip item in battleShip)
            {
                // Field 3 as a length-delimited value has tag (3 << 3) | 2 = 26, or 0x1A.
                // StartSubItem opens the nested body and EndSubItem closes it with the returned
                // token, so WriteBattleShip must run between the two calls.
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WriteBattleShip(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
    }

    /// <summary>
    /// Rebuilds a BattleStep, appending every field-3 sub-item to battleShip. Fields 1 and 2
    /// overwrite any earlier value, so if a header repeats, the last occurrence wins.
    /// </summary>
    private static rennotia.BattleStep ReadBattleStep(rennotia.BattleStep a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep()), b);
                a.StepID = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep()), b);
                a.nextStepID = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep()), b);
                {
                    // The list is taken from the instance as-is and is only ever appended to; this
                    // reader never allocates it. BattleStep must therefore provide a non-null
                    // battleShip list, and reading into an existing step adds ships after the ones
                    // it already holds.
                    List<rennotia.BattleStep.BattleShip> list = a.battleShip;
                    // The first element's header was already consumed by the outer
                    // ReadFieldHeader. TryReadFieldHeader(3) keeps the loop going only while the
                    // next header is also field 3, and otherwise leaves that header for the outer
                    // loop. A later, non-adjacent field 3 re-enters this case and appends to the
                    // same list.
                    do
                    {
                        // StartSubItem reads the element's length and confines the nested read to
                        // it. ReadFieldHeader inside ReadBattleShip therefore returns 0 at the
                        // element's end, not at the end of the step.
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        // Null is passed so that each element gets a freshly created ship.
                        // Elements never merge into each other.
                        list.Add(ReadBattleShip(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(3));
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep()), b);
        return a;
    }

    /// <summary>
    /// Writes the target's ship ID, its state and its damage. Each is left out at its default: 0
    /// for the numbers and NORMAL_ATTACKED for the state.
    /// </summary>
    private static void WriteAttackedTarget(rennotia.BattleStep.AttackedTarget a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.BattleStep.AttackedTarget)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BattleStep.AttackedTarget), ((object)a).GetType());
        long shipID = a.ShipID;
        if (shipID != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt64(shipID, b);
        }
        rennotia.BattleStep.AttackedState attackedState = a.attackedState;
        // The state is compared with NORMAL_ATTACKED, and only other states reach the wire. A
        // target in that state carries at most ShipID and damage.
        if (attackedState != rennotia.BattleStep.AttackedState.NORMAL_ATTACKED)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            // The enum travels as its Int32 value. What the receiver sees depends on the numeric
            // values of the enum members, not on their names.
            ProtoWriter.WriteInt32((int)attackedState, b);
        }
        int damage = a.damage;
        // Under protobuf's int32 rule, a negative damage value would be written as a ten-byte
        // sign-extended varint. A zero value is omitted.
        if (damage != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(damage, b);
        }
    }

    /// <summary>
    /// Rebuilds one attacked target. The caller, ReadBattleShip, always passes null, so the
    /// instance is created here.
    /// </summary>
    private static rennotia.BattleStep.AttackedTarget ReadAttackedTarget(rennotia.BattleStep.AttackedTarget a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep.AttackedTarget()), b);
                a.ShipID = b.ReadInt64();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep.AttackedTarget()), b);
                // The current attackedState is handed to ReadAttackedState, and its result
                // replaces the field. The value read is not checked against the enum members at
                // this point.
                a.attackedState = ReadAttackedState(a.attackedState, b);
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep.AttackedTarget()), b);
                a.damage = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep.AttackedTarget()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep.AttackedTarget()), b);
        return a;
    }

    /// <summary>
    /// Writes fields 1 to 9 in order and omits each one at its default. That means zero for the
    /// numbers, null or empty for Current_Position, STOP for moveState, NORMAL_ATTACK for
    /// attackState, and null for the target list. Targets sit one nesting level deeper, so a step
    /// body holds ship sub-items that in turn hold target sub-items.
    /// </summary>
    private static void WriteBattleShip(rennotia.BattleStep.BattleShip a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.BattleStep.BattleShip)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BattleStep.BattleShip), ((object)a).GetType());
        long shipID = a.ShipID;
        if (shipID != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt64(shipID, b);
        }
        int current_Life = a.Current_Life;
        if (current_Life != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(current_Life, b);
        }
        int current_Power = a.Current_Power;
        if (current_Power != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(current_Power, b);
        }
        string current_Position = a.Current_Position;
        // Only a non-null, non-empty position is written. A reader therefore sees the same thing
        // for an empty position and a missing one: the field keeps its constructed value.
        if (current_Position != null && current_Position != "")
        {
            // Field 4 length-delimited has tag (4 << 3) | 2 = 34, or 0x22. The string follows as a
            // varint byte count and UTF-8 bytes, so "A1" becomes 22 02 41 31.
            ProtoWriter.WriteFieldHeader(4, WireType.String, b);
            ProtoWriter.WriteString(current_Position, b);
        }
        int current_FillSpeed = a.Current_FillSpeed;
        if (current_FillSpeed != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(current_FillSpeed, b);
        }
        rennotia.BattleStep.MoveState moveState = a.moveState;
        // moveState and attackState are both enums cast to Int32. STOP and NORMAL_ATTACK are the
        // values left out, in the same way NORMAL_ATTACKED is for targets.
        if (moveState != rennotia.BattleStep.MoveState.STOP)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32((int)moveState, b);
        }
        rennotia.BattleStep.AttackState attackState = a.attackState;
        if (attackState != rennotia.BattleStep.AttackState.NORMAL_ATTACK)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteInt32((int)attackState, b);
        }
        int skillID = a.skillID;
        if (skillID != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt32(skillID, b);
        }
        // Targets are written in list order, one field-9 sub-item each, and the reader appends
        // them in that same order. Field 9 as a length-delimited value is tag 74, which fits in
        // one byte.
        List<rennotia.BattleStep.AttackedTarget> attackedTarget = a.attackedTarget;
        if (attackedTarget != null)
        {
            foreach (rennotia.BattleStep.AttackedTarget item in attackedTarget)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                // WriteAttackedTarget runs its own exact-type check on each element. A subclass
                // anywhere in the list aborts the whole write partway through the ship.
                WriteAttackedTarget(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
    }

    /// <summary>
    /// Rebuilds one ship, dispatching on fields 1 to 9. Scalars overwrite and targets accumulate.
    /// When called from ReadBattleStep, a is always null.
    /// </summary>
    private static rennotia.BattleStep.BattleShip ReadBattleShip(rennotia.BattleStep.BattleShip a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep.BattleShip()), b);
                a.ShipID = b.ReadInt64();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep.BattleShip()), b);
                a.Current_Life = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep.BattleShip()), b);
                a.Current_Power = b.ReadInt32();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep.BattleShip()), b);
                {
                    // ReadString consumes the length-prefixed bytes. The null check leaves the
                    // field untouched if no string comes back, while any string that does come
                    // back replaces the current position.
                    string text = b.ReadString();
                    if (text != null) a.Current_Position = text;
                }
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep.BattleShip()), b);
                a.Current_FillSpeed = b.ReadInt32();
                break;
            case 6:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep.BattleShip()), b);
                // moveState and attackState are each passed through their helper together with
                // their current value, mirroring how attackedState is handled for targets.
                a.moveState = ReadMoveState(a.moveState, b);
                break;
            case 7:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep.BattleShip()), b);
                a.attackState = ReadAttackState(a.attackState, b);
                break;
            case 8:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep.BattleShip()), b);
                a.skillID = b.ReadInt32();
                break;
            case 9:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep.BattleShip()), b);
                {
                    // Same rule as battleShip in ReadBattleStep: the attackedTarget list must
                    // already exist on the ship, and targets from every field-9 record, adjacent
                    // or not, end up in it in wire order.
                    List<rennotia.BattleStep.AttackedTarget> list = a.attackedTarget;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        list.Add(ReadAttackedTarget(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(9));
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep.BattleShip()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.BattleStep.BattleShip()), b);
        return a;
    }

    /// <summary>
    /// Writes four Int32 counters and omits each one when it is zero. A Copy_Fall with all four at
    /// zero encodes as an empty body, and its parent still writes the field-3 header and a zero
    /// length for it.
    /// </summary>
    private static void WriteCopy_Fall(rennotia.Copy_Fall a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.Copy_Fall)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Copy_Fall), ((object)a).GetType());
        int money = a.money;
        if (money != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(money, b);
        }
        int contribution = a.contribution;
        if (contribution != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(contribution, b);
        }
        int technology = a.technology;
        if (technology != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(technology, b);
        }
        int addFleetExp = a.addFleetExp;
        if (addFleetExp != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(addFleetExp, b);
        }
    }

    /// <summary>
    /// Called with the parent's existing copyFall by ReadGS2C_Copy_Fall_Res. A non-null argument is
    /// filled in place, so counters absent from this body keep their earlier values.
    /// </summary>
    private static rennotia.Copy_Fall ReadCopy_Fall(rennotia.Copy_Fall a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Copy_Fall()), b);
                a.money = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Copy_Fall()), b);
                a.contribution = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Copy_Fall()), b);
                a.technology = b.ReadInt32();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Copy_Fall()), b);
                a.addFleetExp = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Copy_Fall()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Copy_Fall()), b);
        return a;
    }

    /// <summary>
    /// copyID, isEnter and isRaids are always written, even as 0 or false, while the name and the
    /// score and cost counters are written only when set. Example: copyID 12, isEnter true, isRaids
    /// false and nothing else encodes as 08 0C 18 01 20 00.
    /// </summary>
    private static void WriteCopy_Res(rennotia.Copy_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.Copy_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Copy_Res), ((object)a).GetType());
        // copyID is field 1 and has no zero check, so a copy with ID 0 is still sent explicitly.
        int copyID = a.copyID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(copyID, b);
        string copyName = a.copyName;
        if (copyName != null && copyName != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(copyName, b);
        }
        bool isEnter = a.isEnter;
        // WriteBoolean writes true as the varint 1 and false as 0. Because the header is
        // unconditional, false costs two bytes here instead of none.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteBoolean(isEnter, b);
        bool isRaids = a.isRaids;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteBoolean(isRaids, b);
        int copyScore = a.copyScore;
        if (copyScore != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(copyScore, b);
        }
        // The three consumption counters use fields 6 to 8 and follow the same rule as the score:
        // they are on the wire only when non-zero.
        int copyOilConsume = a.copyOilConsume;
        if (copyOilConsume != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(copyOilConsume, b);
        }
        int copyMoneyConsume = a.copyMoneyConsume;
        if (copyMoneyConsume != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteInt32(copyMoneyConsume, b);
        }
        int copyIngotConsume = a.copyIngotConsume;
        if (copyIngotConsume != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt32(copyIngotConsume, b);
        }
    }

    /// <summary>
    /// Mirrors WriteCopy_Res field by field. Each Copy_Res element from ReadGS2C_Copy_List_Res
    /// arrives here with a null and is created on its first field.
    /// </summary>
    private static rennotia.Copy_Res ReadCopy_Res(rennotia.Copy_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Copy_Res()), b);
                a.copyID = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Copy_Res()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.copyName = text;
                }
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Copy_Res()), b);
                // ReadBoolean turns the varint back into a bool. Since isEnter and isRaids are
                // always written, a round trip keeps an explicit false rather than relying on the
                // constructor.
                a.isEnter = b.ReadBoolean();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Copy_Res()), b);
                a.isRaids = b.ReadBoolean();
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Copy_Res()), b);
                a.copyScore = b.ReadInt32();
                break;
            case 6:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Copy_Res()), b);
                a.copyOilConsume = b.ReadInt32();
                break;
            case 7:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Copy_Res()), b);
                a.copyMoneyConsume = b.ReadInt32();
                break;
            case 8:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Copy_Res()), b);
                a.copyIngotConsume = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Copy_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Copy_Res()), b);
        return a;
    }

    /// <summary>
    /// email_Id, time and haveRead are always written. title and contents are written whenever they
    /// are non-null, so an empty title still goes out as a zero-length field (tag 0x12, then 00).
    /// Attachments follow last, as field-6 sub-items.
    /// </summary>
    private static void WriteEmails(rennotia.Emails a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.Emails)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Emails), ((object)a).GetType());
        long email_Id = a.email_Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(email_Id, b);
        // Only a null title is skipped here. This differs from copyName and Current_Position,
        // which also skip empty strings.
        string title = a.title;
        if (title != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(title, b);
        }
        string contents = a.contents;
        if (contents != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(contents, b);
        }
        // time is written as a signed Int64 varint with no zero check. A zero time therefore still
        // costs two bytes, 20 00.
        long time = a.time;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt64(time, b);
        bool haveRead = a.haveRead;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteBoolean(haveRead, b);
        // Each attachment becomes a field-6 sub-item: tag (6 << 3) | 2 = 50 (0x32), then a length,
        // then WriteAttachments' body. An attachment with all fields zero has length 0.
        List<rennotia.Attachments> attachments = a.attachments;
        if (attachments != null)
        {
            foreach (rennotia.Attachments item in attachments)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WriteAttachments(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
    }

    /// <summary>
    /// Rebuilds one email. The title and contents cases are read independently, so either may be
    /// absent and keep its constructed value.
    /// </summary>
    private static rennotia.Emails ReadEmails(rennotia.Emails a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Emails()), b);
                a.email_Id = b.ReadInt64();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Emails()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.title = text;
                }
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Emails()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.contents = text;
                }
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Emails()), b);
                a.time = b.ReadInt64();
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Emails()), b);
                a.haveRead = b.ReadBoolean();
                break;
            case 6:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Emails()), b);
                {
                    // The attachments list must already exist on the Emails instance. Every
                    // field-6 record appends to it, including records separated by other fields.
                    List<rennotia.Attachments> list = a.attachments;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        // ReadAttachments gets null, so each attachment is a new object even when
                        // its body is empty.
                        list.Add(ReadAttachments(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(6));
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Emails()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Emails()), b);
        return a;
    }

    /// <summary>
    /// Combines two kinds of nesting: each Ship is its own field-3 sub-item, while roleFormation is
    /// at most one field-5 sub-item. NPCFleet and isAttacker are written only when true.
    /// </summary>
    private static void WriteFleet(rennotia.Fleet a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.Fleet)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Fleet), ((object)a).GetType());
        long fleetID = a.FleetID;
        if (fleetID != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt64(fleetID, b);
        }
        bool nPCFleet = a.NPCFleet;
        // Comparing with false just tests for true. A false flag writes nothing and reads back as
        // the constructed value.
        if (nPCFleet != false)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteBoolean(nPCFleet, b);
        }
        List<rennotia.Ship> ship = a.ship;
        if (ship != null)
        {
            foreach (rennotia.Ship item in ship)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                // WriteShip produces each ship's body between the sub-item calls. The ships come
                // out in list order, and ReadFleet appends them in that order.
                WriteShip(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        bool isAttacker = a.isAttacker;
        if (isAttacker != false)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteBoolean(isAttacker, b);
        }
        rennotia.Role_Formation roleFormation = a.roleFormation;
        // A null roleFormation writes nothing. A present one is length-prefixed like a list
        // element, but only once.
        if (roleFormation != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem(roleFormation, b);
            WriteRole_Formation(roleFormation, b);
            ProtoWriter.EndSubItem(token, b);
        }
    }

    /// <summary>
    /// Rebuilds a fleet. Ships accumulate in the existing ship list, while the scalar fields
    /// overwrite.
    /// </summary>
    private static rennotia.Fleet ReadFleet(rennotia.Fleet a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Fleet()), b);
                a.FleetID = b.ReadInt64();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Fleet()), b);
                a.NPCFleet = b.ReadBoolean();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Fleet()), b);
                {
                    // The ship list is appended to and never created here, so a Fleet must come
                    // with a non-null ship list.
                    List<rennotia.Ship> list = a.ship;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        list.Add(ReadShip(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(3));
                }
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Fleet()), b);
                a.isAttacker = b.ReadBoolean();
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Fleet()), b);
                {
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    // The current roleFormation, null or not, is passed to ReadRole_Formation, and
                    // its return value is stored back into the field. This differs from list
                    // elements, which always start from null.
                    a.roleFormation = ReadRole_Formation(a.roleFormation, b);
                    ProtoReader.EndSubItem(token, b);
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Fleet()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Fleet()), b);
        return a;
    }

    /// <summary>
    /// roleId is always written. Admiral_Name is written whenever it is non-null, Admiral_Avatar
    /// and location only when non-empty, and level, offlineTime and sendType only when non-zero.
    /// The field numbers jump from 6 to 8, and no field 7 is written.
    /// </summary>
    private static void WriteFriend_Res(rennotia.Friend_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.Friend_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Friend_Res), ((object)a).GetType());
        long roleId = a.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(roleId, b);
        string admiral_Name = a.Admiral_Name;
        if (admiral_Name != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(admiral_Name, b);
        }
        string admiral_Avatar = a.Admiral_Avatar;
        if (admiral_Avatar != null && admiral_Avatar != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(admiral_Avatar, b);
        }
        int level = a.level;
        // The (int)0 casts compare against the same zero as elsewhere; level, offlineTime and
        // sendType are plain Int32 values.
        if (level != (int)0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(level, b);
        }
        int offlineTime = a.offlineTime;
        if (offlineTime != (int)0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(offlineTime, b);
        }
        int sendType = a.sendType;
        if (sendType != (int)0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(sendType, b);
        }
        string location = a.location;
        if (location != null && location != "")
        {
            // location uses field 8: tag (8 << 3) | 2 = 66, or 0x42.
            ProtoWriter.WriteFieldHeader(8, WireType.String, b);
            ProtoWriter.WriteString(location, b);
        }
    }

    /// <summary>
    /// Rebuilds a friend entry. A field 7 arriving on the wire matches no case and goes to the
    /// default branch, where it is skipped.
    /// </summary>
    private static rennotia.Friend_Res ReadFriend_Res(rennotia.Friend_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Friend_Res()), b);
                a.roleId = b.ReadInt64();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Friend_Res()), b);
                {
                    string text = b.ReadString();
                    // Like every string case in this file, the field is replaced only by a
                    // non-null read result.
                    if (text != null) a.Admiral_Name = text;
                }
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Friend_Res()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.Admiral_Avatar = text;
                }
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Friend_Res()), b);
                a.level = b.ReadInt32();
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Friend_Res()), b);
                a.offlineTime = b.ReadInt32();
                break;
            case 6:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Friend_Res()), b);
                a.sendType = b.ReadInt32();
                break;
            case 8:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Friend_Res()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.location = text;
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Friend_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Friend_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written. isCanReceive is written only when true, and remainTime only
    /// when non-zero. Example: errorCode 0, isCanReceive false and remainTime 0 encode as just 08
    /// 00.
    /// </summary>
    private static void WriteGS2C_Arena_Reward_Receive_Check_Res(rennotia.GS2C_Arena_Reward_Receive_Check_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Arena_Reward_Receive_Check_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Reward_Receive_Check_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        bool isCanReceive = a.isCanReceive;
        if (isCanReceive != false)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteBoolean(isCanReceive, b);
        }
        long remainTime = a.remainTime;
        // remainTime is an Int64, so it is written with WriteInt64 under field 3 (tag 0x18).
        if (remainTime != 0L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt64(remainTime, b);
        }
    }

    /// <summary>
    /// Rebuilds the arena reward check. Any field after 3 is skipped, so the three known values are
    /// read regardless of what else the body holds.
    /// </summary>
    private static rennotia.GS2C_Arena_Reward_Receive_Check_Res ReadGS2C_Arena_Reward_Receive_Check_Res(rennotia.GS2C_Arena_Reward_Receive_Check_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Arena_Reward_Receive_Check_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Arena_Reward_Receive_Check_Res()), b);
                a.isCanReceive = b.ReadBoolean();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Arena_Reward_Receive_Check_Res()), b);
                a.remainTime = b.ReadInt64();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Arena_Reward_Receive_Check_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Arena_Reward_Receive_Check_Res()), b);
        return a;
    }

    /// <summary>
    /// The body is only errorCode, written without a zero check, so even a zero code produces the
    /// two bytes 08 00.
    /// </summary>
    private static void WriteGS2C_Battle_Log_PlayBack_Res(rennotia.GS2C_Battle_Log_PlayBack_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Battle_Log_PlayBack_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Battle_Log_PlayBack_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
    }

    /// <summary>
    /// Reads errorCode from field 1. Any other field number is skipped, and an empty body yields an
    /// instance whose errorCode keeps its constructed value.
    /// </summary>
    private static rennotia.GS2C_Battle_Log_PlayBack_Res ReadGS2C_Battle_Log_PlayBack_Res(rennotia.GS2C_Battle_Log_PlayBack_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Log_PlayBack_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Log_PlayBack_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Log_PlayBack_Res()), b);
        return a;
    }

    /// <summary>
    /// Same single-field layout as the playback response: errorCode under field 1, written
    /// unconditionally.
    /// </summary>
    private static void WriteGS2C_Battle_Log_View_All_Res(rennotia.GS2C_Battle_Log_View_All_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Battle_Log_View_All_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Battle_Log_View_All_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
    }

    /// <summary>
    /// Reads only field 1 into errorCode and skips everything else.
    /// </summary>
    private static rennotia.GS2C_Battle_Log_View_All_Res ReadGS2C_Battle_Log_View_All_Res(rennotia.GS2C_Battle_Log_View_All_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Log_View_All_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Log_View_All_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Log_View_All_Res()), b);
        return a;
    }

    /// <summary>
    /// Writes errorCode alone, always present on the wire.
    /// </summary>
    private static void WriteGS2C_Battle_Log_View_Res(rennotia.GS2C_Battle_Log_View_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Battle_Log_View_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Battle_Log_View_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
    }

    /// <summary>
    /// Reads errorCode from field 1. Other fields are skipped, and the instance is still created
    /// for an empty body.
    /// </summary>
    private static rennotia.GS2C_Battle_Log_View_Res ReadGS2C_Battle_Log_View_Res(rennotia.GS2C_Battle_Log_View_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Log_View_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Log_View_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Battle_Log_View_Res()), b);
        return a;
    }

    /// <summary>
    /// Writes fields 1 to 14 in order. The enums battleType, sneakAttack and outcomeResult are left
    /// out at COPY_BATTLE, FACE_ATTACK and ATTACKER_WIN. It also writes two repeated int lists;
    /// repeated Fleet, BattleStep and WarShip_CurrentLife sub-items; an optional NPCFall sub-item;
    /// and scalar fields 10 to 13. WriteFleet and WriteBattleStep recurse down through ships and
    /// attacked targets.
    /// </summary>
    private static void WriteGS2C_Battle_Res(rennotia.GS2C_Battle_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Battle_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Battle_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        rennotia.GS2C_Battle_Res.BattleType battleType = a.battleType;
        if (battleType != rennotia.GS2C_Battle_Res.BattleType.COPY_BATTLE)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32((int)battleType, b);
        }
        // The buffer ID lists are written unpacked, with one field-3 header per element. [7, 9]
        // therefore becomes 18 07 18 09, not a single length-prefixed block.
        List<int> attackerBufferId = a.attackerBufferId;
        if (attackerBufferId != null)
        {
            foreach (int item in attackerBufferId)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt32(item, b);
            }
        }
        // Same unpacked layout under field 4 (tag 0x20). A null or empty list writes nothing.
        List<int> attackedBufferId = a.attackedBufferId;
        if (attackedBufferId != null)
        {
            foreach (int item in attackedBufferId)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
                ProtoWriter.WriteInt32(item, b);
            }
        }
        rennotia.GS2C_Battle_Res.SneakAttack sneakAttack = a.sneakAttack;
        if (sneakAttack != rennotia.GS2C_Battle_Res.SneakAttack.FACE_ATTACK)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32((int)sneakAttack, b);
        }
        // Each fleet is a field-6 sub-item. The fleet's own ships and role formation nest inside
        // it, giving up to two extra length prefixes per fleet.
        List<rennotia.Fleet> fleet = a.fleet;
        if (fleet != null)
        {
            foreach (rennotia.Fleet item in fleet)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WriteFleet(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        // Steps are field-7 sub-items written in list order. Each one contains its ships, which
        // contain their targets, so a single battle step can nest three levels deep.
        List<rennotia.BattleStep> battleStep = a.battleStep;
        if (battleStep != null)
        {
            foreach (rennotia.BattleStep item in battleStep)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WriteBattleStep(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        // npcFall is a single optional sub-item under field 8 and is skipped when null.
        rennotia.NPCFall npcFall = a.npcFall;
        if (npcFall != null)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem(npcFall, b);
            WriteNPCFall(npcFall, b);
            ProtoWriter.EndSubItem(token, b);
        }
        rennotia.GS2C_Battle_Res.OutcomeResult outcomeResult = a.outcomeResult;
        if (outcomeResult != rennotia.GS2C_Battle_Res.OutcomeResult.ATTACKER_WIN)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoWriter.WriteInt32((int)outcomeResult, b);
        }
        // isLastBattle uses field 10: tag (10 << 3) | 0 = 80 (0x50), followed by 01 when true.
        bool isLastBattle = a.isLastBattle;
        if (isLastBattle != false)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
            ProtoWriter.WriteBoolean(isLastBattle, b);
        }
        int battleScore = a.battleScore;
        if (battleScore != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
            ProtoWriter.WriteInt32(battleScore, b);
        }
        int chestId = a.chestId;
        if (chestId != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
            ProtoWriter.WriteInt32(chestId, b);
        }
        // attackerId is field 13 as a varint: tag 104 (0x68). A zero ID is left out.
        long attackerId = a.attackerId;
        if (attackerId != 0L)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
            ProtoWriter.WriteInt64(attackerId, b);
        }
        // Field 14 length-delimited is tag (14 << 3) | 2 = 114, still below 128 and so one byte,
        // followed by each element's length and its WriteWarShip_CurrentLife body.
        List<rennotia.WarShip_CurrentLife> warShipCurrentLife = a.warShipCurrentLife;
        if (warShipCurrentLife != null)
        {
            foreach (rennotia.WarShip_CurrentLife item in warShipCurrentLife)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WriteWarShip_CurrentLife(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
    }

    /// <summary>
    /// errorCode, getChestType and countTime are always written. Chest entries are written between
    /// them as field-2 sub-items, so the wire order is the error code, every chest, then the type
    /// and the time.
    /// </summary>
    private static void WriteGS2C_Chest_Get_list_Res(rennotia.GS2C_Chest_Get_list_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Chest_Get_list_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Chest_Get_list_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        List<rennotia.GS2C_Chest_Get_list_Res.ChestInfo> chestInfo = a.chestInfo;
        if (chestInfo != null)
        {
            foreach (rennotia.GS2C_Chest_Get_list_Res.ChestInfo item in chestInfo)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WriteChestInfo(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        // getChestType and countTime are written even when zero. The reader therefore always
        // receives explicit values for both.
        int getChestType = a.getChestType;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(getChestType, b);
        long countTime = a.countTime;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt64(countTime, b);
    }

    /// <summary>
    /// Rebuilds the chest list response. Chest entries accumulate in the existing chestInfo list,
    /// and the scalars overwrite.
    /// </summary>
    private static rennotia.GS2C_Chest_Get_list_Res ReadGS2C_Chest_Get_list_Res(rennotia.GS2C_Chest_Get_list_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Get_list_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Get_list_Res()), b);
                {
                    // chestInfo must already exist on the response object, because every chest is
                    // added with Add and the list is never created here.
                    List<rennotia.GS2C_Chest_Get_list_Res.ChestInfo> list = a.chestInfo;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        list.Add(ReadChestInfo(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(2));
                }
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Get_list_Res()), b);
                a.getChestType = b.ReadInt32();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Get_list_Res()), b);
                a.countTime = b.ReadInt64();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Get_list_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Get_list_Res()), b);
        return a;
    }

    /// <summary>
    /// Writes fields 1 to 7 and omits each at its default: zero for the numbers, null or empty for
    /// the two strings. freeLeftTime is the only 64-bit value. Example: chestType 1, cost1 10 and
    /// all else default encodes as 08 01 10 0A.
    /// </summary>
    private static void WriteChestInfo(rennotia.GS2C_Chest_Get_list_Res.ChestInfo a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Chest_Get_list_Res.ChestInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Chest_Get_list_Res.ChestInfo), ((object)a).GetType());
        int chestType = a.chestType;
        if (chestType != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(chestType, b);
        }
        int cost1 = a.cost1;
        if (cost1 != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(cost1, b);
        }
        int cost10 = a.cost10;
        if (cost10 != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(cost10, b);
        }
        long freeLeftTime = a.freeLeftTime;
        if (freeLeftTime != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt64(freeLeftTime, b);
        }
        int discount = a.discount;
        if (discount != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(discount, b);
        }
        string showCloths = a.showCloths;
        // showCloths and activityName go out only when non-empty, under fields 6 and 7 (tags 0x32
        // and 0x3A).
        if (showCloths != null && showCloths != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, b);
            ProtoWriter.WriteString(showCloths, b);
        }
        string activityName = a.activityName;
        if (activityName != null && activityName != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, b);
            ProtoWriter.WriteString(activityName, b);
        }
    }

    /// <summary>
    /// Rebuilds one chest entry. The caller passes null for every element, so a new entry is made
    /// per sub-item.
    /// </summary>
    private static rennotia.GS2C_Chest_Get_list_Res.ChestInfo ReadChestInfo(rennotia.GS2C_Chest_Get_list_Res.ChestInfo a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Get_list_Res.ChestInfo()), b);
                a.chestType = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Get_list_Res.ChestInfo()), b);
                a.cost1 = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Get_list_Res.ChestInfo()), b);
                a.cost10 = b.ReadInt32();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Get_list_Res.ChestInfo()), b);
                // freeLeftTime is read with ReadInt64 to match the Int64 writer, and reading it as
                // Int32 would not match how it was written.
                a.freeLeftTime = b.ReadInt64();
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Get_list_Res.ChestInfo()), b);
                a.discount = b.ReadInt32();
                break;
            case 6:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Get_list_Res.ChestInfo()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.showCloths = text;
                }
                break;
            case 7:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Get_list_Res.ChestInfo()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.activityName = text;
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Get_list_Res.ChestInfo()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Get_list_Res.ChestInfo()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written, followed by one field-2 sub-item per reward in list order. A
    /// null reward list writes only the error code.
    /// </summary>
    private static void WriteGS2C_Chest_Open_Res(rennotia.GS2C_Chest_Open_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Chest_Open_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Chest_Open_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        List<rennotia.GS2C_Chest_Open_Res.ChestReward> chestReward = a.chestReward;
        if (chestReward != null)
        {
            foreach (rennotia.GS2C_Chest_Open_Res.ChestReward item in chestReward)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WriteChestReward(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
    }

    /// <summary>
    /// Rebuilds the chest opening result. Rewards from every field-2 record are appended to
    /// chestReward, which must already exist on the instance.
    /// </summary>
    private static rennotia.GS2C_Chest_Open_Res ReadGS2C_Chest_Open_Res(rennotia.GS2C_Chest_Open_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Open_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Open_Res()), b);
                {
                    List<rennotia.GS2C_Chest_Open_Res.ChestReward> list = a.chestReward;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        list.Add(ReadChestReward(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(2));
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Open_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Open_Res()), b);
        return a;
    }

    /// <summary>
    /// Writes three Int32 reward fields and omits zeros. Example: type 2, item 0 and count 5 write
    /// 08 02 18 05; the zero item is left out, and the reader leaves rewardItem at its constructed
    /// value.
    /// </summary>
    private static void WriteChestReward(rennotia.GS2C_Chest_Open_Res.ChestReward a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Chest_Open_Res.ChestReward)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Chest_Open_Res.ChestReward), ((object)a).GetType());
        int rewardType = a.rewardType;
        if (rewardType != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(rewardType, b);
        }
        int rewardItem = a.rewardItem;
        if (rewardItem != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(rewardItem, b);
        }
        int rewardCount = a.rewardCount;
        if (rewardCount != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(rewardCount, b);
        }
    }

    /// <summary>
    /// Rebuilds one reward. A reward sent with all three fields at zero arrives as an empty body
    /// and is created at the end of the method.
    /// </summary>
    private static rennotia.GS2C_Chest_Open_Res.ChestReward ReadChestReward(rennotia.GS2C_Chest_Open_Res.ChestReward a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Open_Res.ChestReward()), b);
                a.rewardType = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Open_Res.ChestReward()), b);
                a.rewardItem = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Open_Res.ChestReward()), b);
                a.rewardCount = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Open_Res.ChestReward()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Chest_Open_Res.ChestReward()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written. copyScore is written only when non-zero, and copyFall only when
    /// non-null, as a field-3 sub-item whose body may be empty if all of its counters are zero.
    /// </summary>
    private static void WriteGS2C_Copy_Fall_Res(rennotia.GS2C_Copy_Fall_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Copy_Fall_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Copy_Fall_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        int copyScore = a.copyScore;
        if (copyScore != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(copyScore, b);
        }
        rennotia.Copy_Fall copyFall = a.copyFall;
        if (copyFall != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            SubItemToken token = ProtoWriter.StartSubItem(copyFall, b);
            WriteCopy_Fall(copyFall, b);
            ProtoWriter.EndSubItem(token, b);
        }
    }

    /// <summary>
    /// Rebuilds the copy result. A missing field 3 leaves copyFall as the constructor set it.
    /// </summary>
    private static rennotia.GS2C_Copy_Fall_Res ReadGS2C_Copy_Fall_Res(rennotia.GS2C_Copy_Fall_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Copy_Fall_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Copy_Fall_Res()), b);
                a.copyScore = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Copy_Fall_Res()), b);
                {
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    // The existing copyFall is passed in and the result stored back. A second
                    // field-3 record is therefore merged into the object from the first rather
                    // than replacing it.
                    a.copyFall = ReadCopy_Fall(a.copyFall, b);
                    ProtoReader.EndSubItem(token, b);
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Copy_Fall_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Copy_Fall_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode and seaID are always written. The copies then follow as field-3 sub-items, each
    /// encoded by WriteCopy_Res.
    /// </summary>
    private static void WriteGS2C_Copy_List_Res(rennotia.GS2C_Copy_List_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Copy_List_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Copy_List_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        int seaID = a.seaID;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(seaID, b);
        List<rennotia.Copy_Res> copyRes = a.copyRes;
        if (copyRes != null)
        {
            foreach (rennotia.Copy_Res item in copyRes)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WriteCopy_Res(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
    }

    /// <summary>
    /// Rebuilds the copy list. Copies accumulate in the existing copyRes list, which must already
    /// be non-null.
    /// </summary>
    private static rennotia.GS2C_Copy_List_Res ReadGS2C_Copy_List_Res(rennotia.GS2C_Copy_List_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Copy_List_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Copy_List_Res()), b);
                a.seaID = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Copy_List_Res()), b);
                {
                    List<rennotia.Copy_Res> list = a.copyRes;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        list.Add(ReadCopy_Res(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(3));
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Copy_List_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Copy_List_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written. addmoney appears under field 2 only when it is non-zero.
    /// </summary>
    private static void WriteGS2C_Daily_First_Share_AddMoney_Res(rennotia.GS2C_Daily_First_Share_AddMoney_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Daily_First_Share_AddMoney_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Daily_First_Share_AddMoney_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        int addmoney = a.addmoney;
        if (addmoney != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(addmoney, b);
        }
    }

    /// <summary>
    /// Reads errorCode and addmoney and skips every other field. An absent addmoney keeps its
    /// constructed value.
    /// </summary>
    private static rennotia.GS2C_Daily_First_Share_AddMoney_Res ReadGS2C_Daily_First_Share_AddMoney_Res(rennotia.GS2C_Daily_First_Share_AddMoney_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Daily_First_Share_AddMoney_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Daily_First_Share_AddMoney_Res()), b);
                a.addmoney = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Daily_First_Share_AddMoney_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Daily_First_Share_AddMoney_Res()), b);
        return a;
    }

    /// <summary>
    /// Alongside errorCode, type, placeId and girlId are always written, and date and placeName are
    /// written whenever they are non-null, empty or not. girlId is the only Int64 field.
    /// </summary>
    private static void WriteGS2C_Dating_Invite_Success_Res(rennotia.GS2C_Dating_Invite_Success_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Dating_Invite_Success_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Dating_Invite_Success_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        int type = a.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(type, b);
        string date = a.date;
        if (date != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(date, b);
        }
        int placeId = a.placeId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(placeId, b);
        string placeName = a.placeName;
        if (placeName != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, b);
            ProtoWriter.WriteString(placeName, b);
        }
        long girlId = a.girlId;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
        ProtoWriter.WriteInt64(girlId, b);
    }

    /// <summary>
    /// Rebuilds the dating invite result from fields 1 to 6. Numbers are overwritten directly, and
    /// the two strings are replaced only by a non-null read.
    /// </summary>
    private static rennotia.GS2C_Dating_Invite_Success_Res ReadGS2C_Dating_Invite_Success_Res(rennotia.GS2C_Dating_Invite_Success_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Dating_Invite_Success_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Dating_Invite_Success_Res()), b);
                a.type = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Dating_Invite_Success_Res()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.date = text;
                }
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Dating_Invite_Success_Res()), b);
                a.placeId = b.ReadInt32();
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Dating_Invite_Success_Res()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.placeName = text;
                }
                break;
            case 6:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Dating_Invite_Success_Res()), b);
                a.girlId = b.ReadInt64();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Dating_Invite_Success_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Dating_Invite_Success_Res()), b);
        return a;
    }

    /// <summary>
    /// Only errorCode, written unconditionally.
    /// </summary>
    private static void WriteGS2C_Delete_Email_Res(rennotia.GS2C_Delete_Email_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Delete_Email_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Delete_Email_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
    }

    /// <summary>
    /// Reads errorCode and skips anything else. An empty body gives an instance with the
    /// constructed errorCode.
    /// </summary>
    private static rennotia.GS2C_Delete_Email_Res ReadGS2C_Delete_Email_Res(rennotia.GS2C_Delete_Email_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Delete_Email_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Delete_Email_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Delete_Email_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written. roleId, an Int64, is written only when non-zero.
    /// </summary>
    private static void WriteGS2C_Delete_Friend_Res(rennotia.GS2C_Delete_Friend_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Delete_Friend_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Delete_Friend_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        long roleId = a.roleId;
        if (roleId != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt64(roleId, b);
        }
    }

    /// <summary>
    /// Reads errorCode and roleId. A missing roleId is not zeroed; it keeps the constructed value.
    /// </summary>
    private static rennotia.GS2C_Delete_Friend_Res ReadGS2C_Delete_Friend_Res(rennotia.GS2C_Delete_Friend_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Delete_Friend_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Delete_Friend_Res()), b);
                a.roleId = b.ReadInt64();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Delete_Friend_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Delete_Friend_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written. isSuccessful is written only when true, so a failure and an
    /// absent field look the same on the wire.
    /// </summary>
    private static void WriteGS2C_Doctrine_Reinforce_Res(rennotia.GS2C_Doctrine_Reinforce_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Doctrine_Reinforce_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Doctrine_Reinforce_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        bool isSuccessful = a.isSuccessful;
        if (isSuccessful != false)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteBoolean(isSuccessful, b);
        }
    }

    /// <summary>
    /// Reads the reinforce result. isSuccessful stays at its constructed value unless field 2 is
    /// present.
    /// </summary>
    private static rennotia.GS2C_Doctrine_Reinforce_Res ReadGS2C_Doctrine_Reinforce_Res(rennotia.GS2C_Doctrine_Reinforce_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Doctrine_Reinforce_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Doctrine_Reinforce_Res()), b);
                a.isSuccessful = b.ReadBoolean();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Doctrine_Reinforce_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Doctrine_Reinforce_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written, and maxPageNum when non-zero. Each email is a field-3 sub-item
    /// that itself holds field-6 attachment sub-items, so an attachment sits inside two length
    /// prefixes.
    /// </summary>
    private static void WriteGS2C_Email_Res(rennotia.GS2C_Email_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Email_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Email_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        int maxPageNum = a.maxPageNum;
        if (maxPageNum != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(maxPageNum, b);
        }
        List<rennotia.Emails> emails = a.emails;
        if (emails != null)
        {
            foreach (rennotia.Emails item in emails)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WriteEmails(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
    }

    /// <summary>
    /// Rebuilds the mail page. Emails accumulate in the existing emails list; each one is read
    /// fresh by ReadEmails with null.
    /// </summary>
    private static rennotia.GS2C_Email_Res ReadGS2C_Email_Res(rennotia.GS2C_Email_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Email_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Email_Res()), b);
                a.maxPageNum = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Email_Res()), b);
                {
                    // emails must be non-null on the response object. Non-adjacent field-3 records
                    // also land in it, in wire order.
                    List<rennotia.Emails> list = a.emails;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        list.Add(ReadEmails(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(3));
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Email_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Email_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written. The ID and the three role balances are written only when
    /// non-zero. chestIdList is written unpacked (one field-6 header per ID), and the current-life
    /// entries follow as field-7 sub-items.
    /// </summary>
    private static void WriteGS2C_Enter_Copy_Res(rennotia.GS2C_Enter_Copy_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Enter_Copy_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Enter_Copy_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        int copyId = a.copyId;
        if (copyId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(copyId, b);
        }
        int roleOil = a.roleOil;
        if (roleOil != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(roleOil, b);
        }
        int roleMoney = a.roleMoney;
        if (roleMoney != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(roleMoney, b);
        }
        int roleIngot = a.roleIngot;
        if (roleIngot != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(roleIngot, b);
        }
        // Each chest ID gets its own header, tag (6 << 3) | 0 = 48 (0x30). IDs [3, 4] become 30 03
        // 30 04.
        List<int> chestIdList = a.chestIdList;
        if (chestIdList != null)
        {
            foreach (int item in chestIdList)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
                ProtoWriter.WriteInt32(item, b);
            }
        }
        List<rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife> roleCurrentLife = a.roleCurrentLife;
        if (roleCurrentLife != null)
        {
            foreach (rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife item in roleCurrentLife)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WriteRoleCurrentLife(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
    }

    /// <summary>
    /// Rebuilds the enter-copy result. It is the only reader here that accepts a repeated int field
    /// in either packed or unpacked form.
    /// </summary>
    private static rennotia.GS2C_Enter_Copy_Res ReadGS2C_Enter_Copy_Res(rennotia.GS2C_Enter_Copy_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Enter_Copy_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Enter_Copy_Res()), b);
                a.copyId = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Enter_Copy_Res()), b);
                a.roleOil = b.ReadInt32();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Enter_Copy_Res()), b);
                a.roleMoney = b.ReadInt32();
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Enter_Copy_Res()), b);
                a.roleIngot = b.ReadInt32();
                break;
            case 6:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Enter_Copy_Res()), b);
                {
                    List<int> list = a.chestIdList;
                    // Chooses the layout from the wire type of the header just read.
                    // Length-delimited means packed, so the values come as one block; otherwise
                    // each value has its own field-6 header. The two layouts may be mixed in one
                    // message, and both append to the same list, which must already exist.
                    if (b.WireType == WireType.String)
                    {
                        // Packed example: IDs [5, 300, 7] arrive as 32 04 05 AC 02 07. The length
                        // 4 covers 1 + 2 + 1 varint bytes, and HasSubValue keeps reading until
                        // those 4 bytes are used up, adding three IDs.
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        while (ProtoReader.HasSubValue(WireType.Variant, b)) list.Add(b.ReadInt32());
                        ProtoReader.EndSubItem(token, b);
                    }
                    else
                    {
                        // Unpacked form: the first value follows the header already consumed, and
                        // TryReadFieldHeader(6) then picks up each adjacent field-6 value.
                        do list.Add(b.ReadInt32());
                        while (b.TryReadFieldHeader(6));
                    }
                }
                break;
            case 7:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Enter_Copy_Res()), b);
                {
                    // The roleCurrentLife list must exist on the instance. Each field-7 sub-item
                    // is read into a new RoleCurrentLife and appended.
                    List<rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife> list = a.roleCurrentLife;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        list.Add(ReadRoleCurrentLife(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(7));
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Enter_Copy_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Enter_Copy_Res()), b);
        return a;
    }

    /// <summary>
    /// Both fields are written with no default check. Example: roleWarShipId 1 and roleCurrentLife
    /// 0 encode as 08 01 10 00, so a zero life is still sent explicitly.
    /// </summary>
    private static void WriteRoleCurrentLife(rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife), ((object)a).GetType());
        long roleWarShipId = a.roleWarShipId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(roleWarShipId, b);
        int roleCurrentLife = a.roleCurrentLife;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(roleCurrentLife, b);
    }

    /// <summary>
    /// Rebuilds one current-life entry. The caller passes null for each element, and an entry that
    /// somehow lacks both fields still comes back as a new instance.
    /// </summary>
    private static rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife ReadRoleCurrentLife(rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife()), b);
                a.roleWarShipId = b.ReadInt64();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife()), b);
                a.roleCurrentLife = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife()), b);
        return a;
    }
}
