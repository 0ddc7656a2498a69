/*
 * Converts Player_Item, its nested Property, Doctrine and Army_Soul records to and from the
 * protobuf wire format, and writes Player_Role_Girl, using protobuf-net's ProtoWriter and
 * ProtoReader. Each Write method first rejects any runtime subtype. It then emits scalar fields as
 * varint field headers and values in ascending field-number order, leaving out fields equal to -1
 * in the Property record and in the Doctrine slot fields. Each Read method takes field headers
 * until the reader reports none remain. It creates its object only when needed and registers it
 * with the reader, assigns known fields, skips unknown ones, and returns a non-null object even
 * for an empty message. Player_Item nests its base record as a length-delimited sub-message,
 * delegating to WritePlayer_Item_Base and ReadPlayer_Item_Base between paired StartSubItem and
 * EndSubItem calls.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : TypeModel {
    /// <summary>
    /// Writes the fields of one Player_Item_Property. Every field is an int32 sent as a varint, and
    /// any field equal to -1 is left out entirely. On the wire, -1 therefore means "not sent",
    /// while 0 and every other negative value are still written.
    /// </summary>
    private static void WritePlayer_Item_Property(rennotia.Player_Item.Player_Item_Property obj, ProtoWriter dest)
    {
        rennotia.Player_Item.Player_Item_Property writePlayer_Item_PropertyObj = ((rennotia.Player_Item.Player_Item_Property)obj);
        // An exact type match is required. An instance of a class derived from
        // Player_Item_Property makes ThrowUnexpectedSubtype throw before any byte is written,
        // because this writer only emits the fields declared here.
        if(writePlayer_Item_PropertyObj.GetType() != typeof(rennotia.Player_Item.Player_Item_Property)) { TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Property), writePlayer_Item_PropertyObj.GetType()); }
        // A reader that sees no field 1 does not touch maxSeaAttack, so after a round trip of -1
        // the value is whatever the receiving object already held. The same holds for every field
        // guarded by -1 below.
        int writeMaxSeaAttack = writePlayer_Item_PropertyObj.maxSeaAttack;
        if (writeMaxSeaAttack != -1)
        {
        // The header for field 1 with wire type Variant is (1 << 3) | 0 = 8, a single byte; every
        // field number up to 15 fits in a one-byte header. A negative value other than -1, for
        // example -5, is sign-extended to 64 bits and takes ten varint bytes.
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeMaxSeaAttack, dest);
        };
        int writeMinSeaAttack = writePlayer_Item_PropertyObj.minSeaAttack;
        if (writeMinSeaAttack != -1)
        {
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeMinSeaAttack, dest);
        };
        int writeMaxSubmarineAttack = writePlayer_Item_PropertyObj.maxSubmarineAttack;
        if (writeMaxSubmarineAttack != -1)
        {
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeMaxSubmarineAttack, dest);
        };
        int writeMinSubmarineAttack = writePlayer_Item_PropertyObj.minSubmarineAttack;
        if (writeMinSubmarineAttack != -1)
        {
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeMinSubmarineAttack, dest);
        };
        int writeWarShipDefense = writePlayer_Item_PropertyObj.warShipDefense;
        if (writeWarShipDefense != -1)
        {
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeWarShipDefense, dest);
        };
        int writeSkillAddition = writePlayer_Item_PropertyObj.skillAddition;
        if (writeSkillAddition != -1)
        {
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeSkillAddition, dest);
        };
        int writeMaxLife = writePlayer_Item_PropertyObj.maxLife;
        if (writeMaxLife != -1)
        {
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeMaxLife, dest);
        };
        int writeRange = writePlayer_Item_PropertyObj.range;
        if (writeRange != -1)
        {
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeRange, dest);
        };
        int writeFillSpeed = writePlayer_Item_PropertyObj.fillSpeed;
        if (writeFillSpeed != -1)
        {
        ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeFillSpeed, dest);
        };
        int writeGeneralChivalrous = writePlayer_Item_PropertyObj.generalChivalrous;
        if (writeGeneralChivalrous != -1)
        {
        // No field of this type uses numbers 10 to 20, so the numbering jumps from 9 to 21. From
        // 16 upward a header needs two varint bytes: 21 << 3 = 168, which is above 127 and is sent
        // as 0xA8 0x01.
        ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeGeneralChivalrous, dest);
        };
        int writeGeneralCommand = writePlayer_Item_PropertyObj.generalCommand;
        if (writeGeneralCommand != -1)
        {
        ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeGeneralCommand, dest);
        };
        int writeGeneralIntelligence = writePlayer_Item_PropertyObj.generalIntelligence;
        if (writeGeneralIntelligence != -1)
        {
        ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeGeneralIntelligence, dest);
        };
        int writePowerInitial = writePlayer_Item_PropertyObj.powerInitial;
        if (writePowerInitial != -1)
        {
        ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writePowerInitial, dest);
        };
        int writePowerTimeUp = writePlayer_Item_PropertyObj.powerTimeUp;
        if (writePowerTimeUp != -1)
        {
        ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writePowerTimeUp, dest);
        };
        int writePowerAttackedUp = writePlayer_Item_PropertyObj.powerAttackedUp;
        if (writePowerAttackedUp != -1)
        {
        ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writePowerAttackedUp, dest);
        };
        int writePowerAttackUp = writePlayer_Item_PropertyObj.powerAttackUp;
        if (writePowerAttackUp != -1)
        {
        ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writePowerAttackUp, dest);
        };
        int writeHitRate = writePlayer_Item_PropertyObj.hitRate;
        if (writeHitRate != -1)
        {
        // Fields 41 to 43 and 51 follow the same -1 rule. The header for 41 is 41 << 3 = 328, sent
        // as 0xC8 0x02.
        ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeHitRate, dest);
        };
        int writeCritRate = writePlayer_Item_PropertyObj.critRate;
        if (writeCritRate != -1)
        {
        ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeCritRate, dest);
        };
        int writeDodgeRate = writePlayer_Item_PropertyObj.dodgeRate;
        if (writeDodgeRate != -1)
        {
        ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeDodgeRate, dest);
        };
        int writeAdditionalExp = writePlayer_Item_PropertyObj.additionalExp;
        if (writeAdditionalExp != -1)
        {
        ProtoWriter.WriteFieldHeader(51, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeAdditionalExp, dest);
        };
    }

    /// <summary>
    /// Reads a Player_Item_Property, filling obj when the caller passes an existing instance and
    /// creating one otherwise. The case labels mirror the field numbers in
    /// WritePlayer_Item_Property. If a number changes on one side only, that value falls into the
    /// default branch and is discarded.
    /// </summary>
    private static rennotia.Player_Item.Player_Item_Property ReadPlayer_Item_Property(rennotia.Player_Item.Player_Item_Property obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns the next field number, and 0 or less once the current message or
        // sub-message is exhausted, so the loop consumes exactly this message's fields. Fields may
        // arrive in any order, and a repeated field number overwrites the earlier value.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    // The instance is created on the first field and passed to NoteObject
                    // immediately, so the reader records it before its fields are filled. Every
                    // case repeats this check because any field number can be the first to arrive.
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).maxSeaAttack = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).minSeaAttack = source.ReadInt32();
                    break;
                case 3:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).maxSubmarineAttack = source.ReadInt32();
                    break;
                case 4:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).minSubmarineAttack = source.ReadInt32();
                    break;
                case 5:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).warShipDefense = source.ReadInt32();
                    break;
                case 6:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).skillAddition = source.ReadInt32();
                    break;
                case 7:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).maxLife = source.ReadInt32();
                    break;
                case 8:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).range = source.ReadInt32();
                    break;
                case 9:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).fillSpeed = source.ReadInt32();
                    break;
                case 21:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).generalChivalrous = source.ReadInt32();
                    break;
                case 22:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).generalCommand = source.ReadInt32();
                    break;
                case 23:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).generalIntelligence = source.ReadInt32();
                    break;
                case 24:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).powerInitial = source.ReadInt32();
                    break;
                case 25:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).powerTimeUp = source.ReadInt32();
                    break;
                case 26:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).powerAttackedUp = source.ReadInt32();
                    break;
                case 27:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).powerAttackUp = source.ReadInt32();
                    break;
                case 41:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).hitRate = source.ReadInt32();
                    break;
                case 42:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).critRate = source.ReadInt32();
                    break;
                case 43:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).dodgeRate = source.ReadInt32();
                    break;
                case 51:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Property)obj).additionalExp = source.ReadInt32();
                    break;
                // An unrecognised field number still forces creation of the object. SkipField then
                // consumes that field's payload according to its wire type, so the parse moves
                // past fields this switch does not know.
                default:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                    break;
            }
        }
        // An empty message yields no field header, so the switch never runs. This line still
        // creates and registers an instance, which means the method does not return null when obj
        // was null on entry.
        if (obj == null) { obj = new rennotia.Player_Item.Player_Item_Property(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes a Player_Item_Doctrine. Unlike the property record, fields 1 and 2 are written
    /// unconditionally, even when they hold -1 or 0. The three slot and value pairs in fields 3 to
    /// 8 are left out when they equal -1.
    /// </summary>
    private static void WritePlayer_Item_Doctrine(rennotia.Player_Item.Player_Item_Doctrine obj, ProtoWriter dest)
    {
        rennotia.Player_Item.Player_Item_Doctrine writePlayer_Item_DoctrineObj = ((rennotia.Player_Item.Player_Item_Doctrine)obj);
        if(writePlayer_Item_DoctrineObj.GetType() != typeof(rennotia.Player_Item.Player_Item_Doctrine)) { TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Doctrine), writePlayer_Item_DoctrineObj.GetType()); }
        int writeUpgradeItemId = writePlayer_Item_DoctrineObj.upgradeItemId;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeUpgradeItemId, dest);
        int writeDoctrineSuccinctNum = writePlayer_Item_DoctrineObj.doctrineSuccinctNum;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeDoctrineSuccinctNum, dest);
        int writeAttibuteSlot1 = writePlayer_Item_DoctrineObj.attibuteSlot1;
        // Each slot id and its value are tested separately, so one can be written without the
        // other. For example, attibuteSlot1 = 4 with slotValue1 = -1 produces field 3 and no field
        // 4.
        if (writeAttibuteSlot1 != -1)
        {
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeAttibuteSlot1, dest);
        };
        int writeSlotValue1 = writePlayer_Item_DoctrineObj.slotValue1;
        if (writeSlotValue1 != -1)
        {
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeSlotValue1, dest);
        };
        int writeAttibuteSlot2 = writePlayer_Item_DoctrineObj.attibuteSlot2;
        if (writeAttibuteSlot2 != -1)
        {
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeAttibuteSlot2, dest);
        };
        int writeSlotValue2 = writePlayer_Item_DoctrineObj.slotValue2;
        if (writeSlotValue2 != -1)
        {
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeSlotValue2, dest);
        };
        int writeAttibuteSlot3 = writePlayer_Item_DoctrineObj.attibuteSlot3;
        if (writeAttibuteSlot3 != -1)
        {
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeAttibuteSlot3, dest);
        };
        int writeSlotValue3 = writePlayer_Item_DoctrineObj.slotValue3;
        if (writeSlotValue3 != -1)
        {
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeSlotValue3, dest);
        };
    }

    /// <summary>
    /// Reads a Player_Item_Doctrine using the same lazy creation, NoteObject, unknown-field
    /// skipping and empty-message rules as ReadPlayer_Item_Property. Because
    /// WritePlayer_Item_Doctrine always emits fields 1 and 2, a message from that writer sets
    /// upgradeItemId and doctrineSuccinctNum on every read.
    /// </summary>
    private static rennotia.Player_Item.Player_Item_Doctrine ReadPlayer_Item_Doctrine(rennotia.Player_Item.Player_Item_Doctrine obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Doctrine)obj).upgradeItemId = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Doctrine)obj).doctrineSuccinctNum = source.ReadInt32();
                    break;
                case 3:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Doctrine)obj).attibuteSlot1 = source.ReadInt32();
                    break;
                case 4:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Doctrine)obj).slotValue1 = source.ReadInt32();
                    break;
                case 5:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Doctrine)obj).attibuteSlot2 = source.ReadInt32();
                    break;
                case 6:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Doctrine)obj).slotValue2 = source.ReadInt32();
                    break;
                case 7:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Doctrine)obj).attibuteSlot3 = source.ReadInt32();
                    break;
                case 8:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Doctrine)obj).slotValue3 = source.ReadInt32();
                    break;
                default:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                    break;
            }
        }
        if (obj == null) { obj = new rennotia.Player_Item.Player_Item_Doctrine(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes all four Player_Item_Army_Soul counters with no sentinel check, so zero and negative
    /// values are still sent. For example, a record with armySoulDegree = 3 and the rest 0 costs
    /// four pairs of a one-byte header and a one-byte value, 8 bytes in all.
    /// </summary>
    private static void WritePlayer_Item_Army_Soul(rennotia.Player_Item.Player_Item_Army_Soul obj, ProtoWriter dest)
    {
        rennotia.Player_Item.Player_Item_Army_Soul writePlayer_Item_Army_SoulObj = ((rennotia.Player_Item.Player_Item_Army_Soul)obj);
        if(writePlayer_Item_Army_SoulObj.GetType() != typeof(rennotia.Player_Item.Player_Item_Army_Soul)) { TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Army_Soul), writePlayer_Item_Army_SoulObj.GetType()); }
        int writeArmySoulDegree = writePlayer_Item_Army_SoulObj.armySoulDegree;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeArmySoulDegree, dest);
        int writeArmySoulExp = writePlayer_Item_Army_SoulObj.armySoulExp;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeArmySoulExp, dest);
        int writeNextLevelExp = writePlayer_Item_Army_SoulObj.nextLevelExp;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeNextLevelExp, dest);
        int writeArmySoulExpTotal = writePlayer_Item_Army_SoulObj.armySoulExpTotal;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeArmySoulExpTotal, dest);
    }

    /// <summary>
    /// Reads fields 1 to 4 back into the matching counters and skips any other number. An empty
    /// message returns a new, freshly constructed instance, which NoteObject registers as in the
    /// other readers.
    /// </summary>
    private static rennotia.Player_Item.Player_Item_Army_Soul ReadPlayer_Item_Army_Soul(rennotia.Player_Item.Player_Item_Army_Soul obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Army_Soul(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Army_Soul)obj).armySoulDegree = source.ReadInt32();
                    break;
                case 2:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Army_Soul(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Army_Soul)obj).armySoulExp = source.ReadInt32();
                    break;
                case 3:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Army_Soul(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Army_Soul)obj).nextLevelExp = source.ReadInt32();
                    break;
                case 4:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Army_Soul(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item.Player_Item_Army_Soul)obj).armySoulExpTotal = source.ReadInt32();
                    break;
                default:
                    if(obj == null) { obj = new rennotia.Player_Item.Player_Item_Army_Soul(); ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                    break;
            }
        }
        if (obj == null) { obj = new rennotia.Player_Item.Player_Item_Army_Soul(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes a Player_Item: the 64-bit id as field 1 and, when it is present, the nested base
    /// record as field 2.
    /// </summary>
    private static void WritePlayer_Item(rennotia.Player_Item obj, ProtoWriter dest)
    {
        rennotia.Player_Item writePlayer_ItemObj = ((rennotia.Player_Item)obj);
        if(writePlayer_ItemObj.GetType() != typeof(rennotia.Player_Item)) { TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item), writePlayer_ItemObj.GetType()); }
        long writePlayer_Item_ID = writePlayer_ItemObj.Player_Item_ID;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        // The id is written even when it is 0, so every Player_Item message from this writer
        // carries field 1. As a varint int64, it covers the full long range.
        ProtoWriter.WriteInt64(writePlayer_Item_ID, dest);
        rennotia.Player_Item.Player_Item_Base writeOuter__playerItemBase = writePlayer_ItemObj.playerItemBase;
        // A null playerItemBase produces no field 2. A reader of that message then leaves
        // playerItemBase on its target unchanged rather than setting it to null.
        if(writeOuter__playerItemBase != null)
        {
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
        // Field 2 uses WireType.String, the length-delimited wire type. StartSubItem opens the
        // nested scope, WritePlayer_Item_Base writes the body, and EndSubItem with the same token
        // closes the scope and completes the length prefix. These two calls must bracket exactly
        // the nested writes.
        SubItemToken writeOuter__playerItemBaseToken = ProtoWriter.StartSubItem(writeOuter__playerItemBase, dest);
        WritePlayer_Item_Base(writeOuter__playerItemBase, dest);
        ProtoWriter.EndSubItem(writeOuter__playerItemBaseToken, dest);
        }
    }

    /// <summary>
    /// Reads a Player_Item, taking field 1 as an int64 id and field 2 as the nested base record.
    /// Any other field number is skipped.
    /// </summary>
    private static rennotia.Player_Item ReadPlayer_Item(rennotia.Player_Item obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch(num)
            {
                case 1:
                    // ReadInt64 matches the WriteInt64 used for field 1, so ids outside the int
                    // range survive the round trip.
                    if(obj == null) { obj = new rennotia.Player_Item(); ProtoReader.NoteObject(obj, source); }
                    ((rennotia.Player_Item)obj).Player_Item_ID = source.ReadInt64();
                    break;
                case 2:
                    // The outer object must exist before the nested read, because the resulting
                    // base record is stored on it once the sub-message has been consumed.
                    if(obj == null) { obj = new rennotia.Player_Item(); ProtoReader.NoteObject(obj, source); }
                    rennotia.Player_Item readPlayerItem_BaseObj = ((rennotia.Player_Item)obj);
                    // The current playerItemBase, which may be null, is passed to
                    // ReadPlayer_Item_Base as its target. A second field 2, or a target that
                    // already has a base record, therefore reaches the nested reader with that
                    // existing instance.
                    rennotia.Player_Item.Player_Item_Base readPlayerItem_BasePlayerItemBase = ((rennotia.Player_Item)obj).playerItemBase;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes, so the nested ReadFieldHeader loop stops at the sub-message boundary.
                    // EndSubItem then restores the outer limit, and this loop continues with the
                    // next field of Player_Item.
                    SubItemToken readPlayerItem_BasePlayerItemBaseToken = ProtoReader.StartSubItem(source);
                    rennotia.Player_Item.Player_Item_Base newReadPlayerItem_BasePlayerItemBase_ = ReadPlayer_Item_Base(readPlayerItem_BasePlayerItemBase, source);
                    ProtoReader.EndSubItem(readPlayerItem_BasePlayerItemBaseToken, source);
                    // The result is assigned only when it is non-null, so a null from the nested
                    // reader keeps the previous playerItemBase.
                    if(newReadPlayerItem_BasePlayerItemBase_ != null) { readPlayerItem_BaseObj.playerItemBase = newReadPlayerItem_BasePlayerItemBase_; }
                    break;
                default:
                    if(obj == null) { obj = new rennotia.Player_Item(); ProtoReader.NoteObject(obj, source); }
                    source.SkipField();
                    break;
            }
        }
        // As in the other readers, an empty Player_Item message still yields a new, registered,
        // non-null instance.
        if (obj == null) { obj = new rennotia.Player_Item(); ProtoReader.NoteObject(obj, source); }
        return obj;
    }

    /// <summary>
    /// Writes a Player_Role_Girl. The fifteen int32 fields numbered 1 to 15 are written every time,
    /// even at 0, and field 16 carries the school name as a string.
    /// </summary>
    private static void WritePlayer_Role_Girl(rennotia.Player_Role.Player_Role_Girl obj, ProtoWriter dest)
    {
        rennotia.Player_Role.Player_Role_Girl writePlayer_Role_GirlObj = ((rennotia.Player_Role.Player_Role_Girl)obj);
        if(writePlayer_Role_GirlObj.GetType() != typeof(rennotia.Player_Role.Player_Role_Girl)) { TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Girl), writePlayer_Role_GirlObj.GetType()); }
        // All of fields 1 to 15 have one-byte headers, so each non-negative value below 128 costs
        // two bytes. Fifteen zeros come to 30 bytes before the name.
        int writeFaculty_ID = writePlayer_Role_GirlObj.Faculty_ID;
        ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeFaculty_ID, dest);
        int writeStudy_Literature = writePlayer_Role_GirlObj.Study_Literature;
        ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeStudy_Literature, dest);
        int writeStudy_Math = writePlayer_Role_GirlObj.Study_Math;
        ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeStudy_Math, dest);
        int writeStudy_Language = writePlayer_Role_GirlObj.Study_Language;
        ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeStudy_Language, dest);
        int writeStudy_Technology = writePlayer_Role_GirlObj.Study_Technology;
        ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeStudy_Technology, dest);
        int writeStudy_Sports = writePlayer_Role_GirlObj.Study_Sports;
        ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeStudy_Sports, dest);
        int writeStudy_Art = writePlayer_Role_GirlObj.Study_Art;
        ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeStudy_Art, dest);
        int writeGirl_Charm = writePlayer_Role_GirlObj.Girl_Charm;
        ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeGirl_Charm, dest);
        int writeGirl_Connection = writePlayer_Role_GirlObj.Girl_Connection;
        ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeGirl_Connection, dest);
        int writeGirl_Min_Fortune = writePlayer_Role_GirlObj.Girl_Min_Fortune;
        ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeGirl_Min_Fortune, dest);
        int writeGirl_Now_Fortune = writePlayer_Role_GirlObj.Girl_Now_Fortune;
        ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeGirl_Now_Fortune, dest);
        int writeGirl_Dating = writePlayer_Role_GirlObj.Girl_Dating;
        ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeGirl_Dating, dest);
        int writeGirl_Consequence = writePlayer_Role_GirlObj.Girl_Consequence;
        ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeGirl_Consequence, dest);
        int writeFamily = writePlayer_Role_GirlObj.Family;
        ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeFamily, dest);
        int writeTerm_ID = writePlayer_Role_GirlObj.Term_ID;
        ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
        ProtoWriter.WriteInt32(writeTerm_ID, dest);
        string writeSchool_Name = writePlayer_Role_GirlObj.School_Name;
        // Null and the empty string are both left out, so the bytes do not distinguish them. A
        // name such as "abc" is sent as header 0x82 0x01 (16 << 3 | 2 = 130), then length 3, then
        // its three UTF-8 bytes.
        if(writeSchool_Name != null && writeSchool_Name != "")
        {
        ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.String, dest);
        ProtoWriter.WriteString(writeSchool_Name, dest);
        }
    }
}
