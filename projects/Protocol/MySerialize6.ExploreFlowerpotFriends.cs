/*
 * Encodes and decodes explore, port, subject, flowerpot and friend messages with protobuf-net's
 * ProtoWriter and ProtoReader, as static Write/Read pairs on the TypeModel subclass. Writers
 * refuse subclasses and emit fields in ascending number. Some fields are always sent, such as
 * errorCode, certain pot slots and seed ids, and roleId; others are dropped at zero, false, null
 * or, for most strings, the empty string. Nested messages and repeated message lists are framed
 * with StartSubItem/EndSubItem and handed to the element type's writer; Reward_Item's writer
 * serves two parent messages and WriteFriend_Res serves two list responses. Readers loop over
 * field headers, create the target lazily, skip unknown fields and append repeated entries to the
 * instance's own lists. One optional sub-message merges repeated occurrences into a single object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize6 : TypeModel
{
    /// <summary>
    /// Carries only errorCode, always written as field 1, so the smallest encoding is the two bytes
    /// 08 00.
    /// </summary>
    private static void WriteGS2C_Error_Repeat_Request_Res(rennotia.GS2C_Error_Repeat_Request_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Error_Repeat_Request_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Error_Repeat_Request_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
    }

    /// <summary>
    /// Field 1 sets errorCode and anything else is skipped. An empty frame yields a new default
    /// instance instead of null.
    /// </summary>
    private static rennotia.GS2C_Error_Repeat_Request_Res ReadGS2C_Error_Repeat_Request_Res(rennotia.GS2C_Error_Repeat_Request_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Error_Repeat_Request_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Error_Repeat_Request_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Error_Repeat_Request_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written, and totalCommand only when nonzero. A total of 0 is therefore
    /// indistinguishable on the wire from a message that never set it.
    /// </summary>
    private static void WriteGS2C_Explore_Buy_Command_Res(rennotia.GS2C_Explore_Buy_Command_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Explore_Buy_Command_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Explore_Buy_Command_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        int totalCommand = a.totalCommand;
        if (totalCommand != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(totalCommand, b);
        }
    }

    /// <summary>
    /// Reads errorCode and totalCommand, so a missing field 2 leaves totalCommand at the instance's
    /// initial value.
    /// </summary>
    private static rennotia.GS2C_Explore_Buy_Command_Res ReadGS2C_Explore_Buy_Command_Res(rennotia.GS2C_Explore_Buy_Command_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Buy_Command_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Buy_Command_Res()), b);
                a.totalCommand = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Buy_Command_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Buy_Command_Res()), b);
        return a;
    }

    /// <summary>
    /// Same shape as the buy-command response: errorCode is unconditional and totalInspire, field
    /// 2, is omitted at zero.
    /// </summary>
    private static void WriteGS2C_Explore_Buy_Inspire_Res(rennotia.GS2C_Explore_Buy_Inspire_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Explore_Buy_Inspire_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Explore_Buy_Inspire_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        int totalInspire = a.totalInspire;
        if (totalInspire != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(totalInspire, b);
        }
    }

    /// <summary>
    /// Mirrors WriteGS2C_Explore_Buy_Inspire_Res field for field, and unknown numbers are skipped
    /// so the reader stays aligned.
    /// </summary>
    private static rennotia.GS2C_Explore_Buy_Inspire_Res ReadGS2C_Explore_Buy_Inspire_Res(rennotia.GS2C_Explore_Buy_Inspire_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Buy_Inspire_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Buy_Inspire_Res()), b);
                a.totalInspire = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Buy_Inspire_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Buy_Inspire_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written, then two strings and four integers, each skipped at its
    /// default. The != "" test makes an empty buildingName or placeName count as a default, so it
    /// is not sent.
    /// </summary>
    private static void WriteGS2C_Explore_Get_Task_Res(rennotia.GS2C_Explore_Get_Task_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Explore_Get_Task_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Explore_Get_Task_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        // buildingName uses the header 0x12 and placeName uses 0x1A. Each is followed by a varint
        // byte length and the UTF-8 bytes.
        string buildingName = a.buildingName;
        if (buildingName != null && buildingName != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(buildingName, b);
        }
        string placeName = a.placeName;
        if (placeName != null && placeName != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(placeName, b);
        }
        int placeId = a.placeId;
        if (placeId != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(placeId, b);
        }
        int placeNowCount = a.placeNowCount;
        if (placeNowCount != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(placeNowCount, b);
        }
        int placeTotalCount = a.placeTotalCount;
        if (placeTotalCount != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(placeTotalCount, b);
        }
        int taskId = a.taskId;
        if (taskId != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteInt32(taskId, b);
        }
    }

    /// <summary>
    /// Decodes the task response. Cases 2 and 3 assign strings only when ReadString yields
    /// non-null, and cases 4 to 7 overwrite the integer fields.
    /// </summary>
    private static rennotia.GS2C_Explore_Get_Task_Res ReadGS2C_Explore_Get_Task_Res(rennotia.GS2C_Explore_Get_Task_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Get_Task_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Get_Task_Res()), b);
                {
                    // A null result leaves the existing buildingName in place instead of clearing
                    // it.
                    string text = b.ReadString();
                    if (text != null) a.buildingName = text;
                }
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Get_Task_Res()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.placeName = text;
                }
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Get_Task_Res()), b);
                a.placeId = b.ReadInt32();
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Get_Task_Res()), b);
                a.placeNowCount = b.ReadInt32();
                break;
            case 6:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Get_Task_Res()), b);
                a.placeTotalCount = b.ReadInt32();
                break;
            case 7:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Get_Task_Res()), b);
                a.taskId = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Get_Task_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Get_Task_Res()), b);
        return a;
    }

    /// <summary>
    /// The largest message here has 23 fields, mixing a bool, integers, a string, a single nested
    /// reward (field 9) and a repeated Reward_Item list (field 18). Only errorCode is
    /// unconditional. A response with every other value at its default encodes to just the field-1
    /// header and the error varint.
    /// </summary>
    private static void WriteGS2C_Explore_Is_Finish_Res(rennotia.GS2C_Explore_Is_Finish_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Explore_Is_Finish_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Explore_Is_Finish_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        bool isSuccess = a.isSuccess;
        // isSuccess is sent only when true, as 10 01. A reader therefore sees false and absent as
        // the same state.
        if (isSuccess != false)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteBoolean(isSuccess, b);
        }
        int oldTaskId = a.oldTaskId;
        if (oldTaskId != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(oldTaskId, b);
        }
        int newPlaceId = a.newPlaceId;
        if (newPlaceId != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(newPlaceId, b);
        }
        // newPlaceName is skipped when null or empty, so a receiver cannot tell an empty name from
        // a missing one.
        string newPlaceName = a.newPlaceName;
        if (newPlaceName != null && newPlaceName != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, b);
            ProtoWriter.WriteString(newPlaceName, b);
        }
        int placeNowCount = a.placeNowCount;
        if (placeNowCount != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(placeNowCount, b);
        }
        int placeTotalCount = a.placeTotalCount;
        if (placeTotalCount != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteInt32(placeTotalCount, b);
        }
        int newTaskId = a.newTaskId;
        if (newTaskId != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt32(newTaskId, b);
        }
        // reward is one optional sub-message: it gets a single field-9 frame when non-null and
        // none when null. By contrast, rewardItems writes one frame per element.
        rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra reward = a.reward;
        if (reward != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, b);
            // The frame's length is known only after WriteExplore_RewardExtra finishes, so
            // EndSubItem must follow the nested write with the same token.
            SubItemToken token = ProtoWriter.StartSubItem(reward, b);
            // WriteExplore_RewardExtra writes its own rewardItems as field 5 inside this frame.
            // Reward_Item entries can therefore appear at two nesting levels of one response.
            WriteExplore_RewardExtra(reward, b);
            ProtoWriter.EndSubItem(token, b);
        }
        int reward_Money = a.Reward_Money;
        if (reward_Money != 0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
            ProtoWriter.WriteInt32(reward_Money, b);
        }
        int reward_Ingot = a.Reward_Ingot;
        if (reward_Ingot != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
            ProtoWriter.WriteInt32(reward_Ingot, b);
        }
        int reward_CG = a.Reward_CG;
        if (reward_CG != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
            ProtoWriter.WriteInt32(reward_CG, b);
        }
        int reward_Consequence = a.Reward_Consequence;
        if (reward_Consequence != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
            ProtoWriter.WriteInt32(reward_Consequence, b);
        }
        int reward_Skill_ID = a.Reward_Skill_ID;
        if (reward_Skill_ID != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
            ProtoWriter.WriteInt32(reward_Skill_ID, b);
        }
        int reward_Girl_ID = a.Reward_Girl_ID;
        if (reward_Girl_ID != 0)
        {
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
            ProtoWriter.WriteInt32(reward_Girl_ID, b);
        }
        int reward_Girl_Intimacy = a.Reward_Girl_Intimacy;
        if (reward_Girl_Intimacy != 0)
        {
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
            ProtoWriter.WriteInt32(reward_Girl_Intimacy, b);
        }
        // Fields numbered 16 and above need two-byte headers. Field 17 as a varint is (17 << 3) |
        // 0 = 136, encoded as 0x88 0x01.
        int reward_ExploreCount = a.Reward_ExploreCount;
        if (reward_ExploreCount != 0)
        {
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, b);
            ProtoWriter.WriteInt32(reward_ExploreCount, b);
        }
        List<rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> rewardItems = a.rewardItems;
        if (rewardItems != null)
        {
            foreach (rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item item in rewardItems)
            {
                // The field-18 length-delimited header is (18 << 3) | 2 = 146, encoded as 0x92
                // 0x01. Each reward item therefore costs two header bytes plus a length byte
                // before its content.
                ProtoWriter.WriteFieldHeader(18, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WriteReward_Item(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        // Reward_Exp, field 19, and the four attribute fields after it are each omitted at zero
        // and keep ascending order after the field-18 list.
        int reward_Exp = a.Reward_Exp;
        if (reward_Exp != 0)
        {
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, b);
            ProtoWriter.WriteInt32(reward_Exp, b);
        }
        int reward_AttrType1 = a.Reward_AttrType1;
        if (reward_AttrType1 != 0)
        {
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, b);
            ProtoWriter.WriteInt32(reward_AttrType1, b);
        }
        int reward_AttrNum1 = a.Reward_AttrNum1;
        if (reward_AttrNum1 != 0)
        {
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, b);
            ProtoWriter.WriteInt32(reward_AttrNum1, b);
        }
        int reward_AttrType2 = a.Reward_AttrType2;
        if (reward_AttrType2 != 0)
        {
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, b);
            ProtoWriter.WriteInt32(reward_AttrType2, b);
        }
        int reward_AttrNum2 = a.Reward_AttrNum2;
        if (reward_AttrNum2 != 0)
        {
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, b);
            ProtoWriter.WriteInt32(reward_AttrNum2, b);
        }
    }

    /// <summary>
    /// Decodes all 23 fields by number. Field 9 merges into the existing reward, field 18 appends
    /// to rewardItems, and unknown numbers are skipped. An empty input still returns a new
    /// instance.
    /// </summary>
    private static rennotia.GS2C_Explore_Is_Finish_Res ReadGS2C_Explore_Is_Finish_Res(rennotia.GS2C_Explore_Is_Finish_Res a, ProtoReader b)
    {
        int num;
        // The loop ends when ReadFieldHeader returns 0, at the end of this frame or of the stream.
        // Until then, the fields can arrive in any order.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.isSuccess = b.ReadBoolean();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.oldTaskId = b.ReadInt32();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.newPlaceId = b.ReadInt32();
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.newPlaceName = text;
                }
                break;
            case 6:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.placeNowCount = b.ReadInt32();
                break;
            case 7:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.placeTotalCount = b.ReadInt32();
                break;
            case 8:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.newTaskId = b.ReadInt32();
                break;
            case 9:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                {
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    // Unlike the list cases, field 9 passes the current a.reward to the reader, so
                    // a second field-9 frame updates the same object instead of replacing it.
                    // ReadExplore_RewardExtra creates the object when a.reward is null. Example:
                    // one frame with money 5 followed by one with exp 7 leaves a single reward
                    // holding both values.
                    a.reward = ReadExplore_RewardExtra(a.reward, b);
                    ProtoReader.EndSubItem(token, b);
                }
                break;
            case 10:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.Reward_Money = b.ReadInt32();
                break;
            case 11:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.Reward_Ingot = b.ReadInt32();
                break;
            case 12:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.Reward_CG = b.ReadInt32();
                break;
            case 13:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.Reward_Consequence = b.ReadInt32();
                break;
            case 14:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.Reward_Skill_ID = b.ReadInt32();
                break;
            case 15:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.Reward_Girl_ID = b.ReadInt32();
                break;
            case 16:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.Reward_Girl_Intimacy = b.ReadInt32();
                break;
            case 17:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.Reward_ExploreCount = b.ReadInt32();
                break;
            case 18:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                {
                    // Reward items are appended to the instance's own rewardItems, which must be
                    // non-null. Entries already present before the decode are kept.
                    List<rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> list = a.rewardItems;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        // null makes ReadReward_Item allocate a new element for every frame, so
                        // each list entry is independent.
                        list.Add(ReadReward_Item(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(18));
                }
                break;
            case 19:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.Reward_Exp = b.ReadInt32();
                break;
            case 20:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.Reward_AttrType1 = b.ReadInt32();
                break;
            case 21:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.Reward_AttrNum1 = b.ReadInt32();
                break;
            case 22:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.Reward_AttrType2 = b.ReadInt32();
                break;
            case 23:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                a.Reward_AttrNum2 = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
                // A skipped field still consumes its bytes according to its wire type. Fields
                // outside 1 to 23 therefore cannot shift the following headers.
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res()), b);
        return a;
    }

    /// <summary>
    /// The four integer fields are omitted at zero, followed by rewardItems as repeated field 5.
    /// Numbers restart at 1 because this is a separate nested message inside field 9 of the parent.
    /// </summary>
    private static void WriteExplore_RewardExtra(rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra), ((object)a).GetType());
        int money = a.money;
        if (money != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(money, b);
        }
        int exp = a.exp;
        if (exp != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(exp, b);
        }
        int intimacyId = a.intimacyId;
        if (intimacyId != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(intimacyId, b);
        }
        int intimacyNum = a.intimacyNum;
        if (intimacyNum != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(intimacyNum, b);
        }
        // A null rewardItems list writes no field 5, which gives the same bytes as an empty list.
        List<rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> rewardItems = a.rewardItems;
        if (rewardItems != null)
        {
            foreach (rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item item in rewardItems)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WriteReward_Item(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
    }

    /// <summary>
    /// Reads a reward frame. When it is reached through field 9 with an existing reward, items from
    /// field 5 accumulate across frames because they are appended to the same list.
    /// </summary>
    private static rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra ReadExplore_RewardExtra(rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra()), b);
                a.money = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra()), b);
                a.exp = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra()), b);
                a.intimacyId = b.ReadInt32();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra()), b);
                a.intimacyNum = b.ReadInt32();
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra()), b);
                {
                    // a.rewardItems must be non-null, since the decoded Reward_Item elements are
                    // added to it directly.
                    List<rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item> list = a.rewardItems;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        list.Add(ReadReward_Item(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(5));
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra()), b);
        return a;
    }

    /// <summary>
    /// Both fields are omitted at zero. An item with itemId 0 and itemNum 0 becomes an empty frame
    /// in the parent: the header followed by a length byte of 00.
    /// </summary>
    private static void WriteReward_Item(rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item), ((object)a).GetType());
        int itemId = a.itemId;
        if (itemId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(itemId, b);
        }
        int itemNum = a.itemNum;
        if (itemNum != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(itemNum, b);
        }
    }

    /// <summary>
    /// Rebuilds one reward item from fields 1 and 2. Absent fields keep the new element's initial
    /// values.
    /// </summary>
    private static rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item ReadReward_Item(rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item()), b);
                a.itemId = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item()), b);
                a.itemNum = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written, and scalar fields 2 to 10 are skipped at their defaults. The
    /// two lists use field numbers 51 and 52, which need two-byte headers: 51 length-delimited is
    /// (51 &lt;&lt; 3) | 2 = 410, encoded 0x9A 0x03, and 52 encodes as 0xA2 0x03.
    /// </summary>
    private static void WriteGS2C_Fight_Port_Info_Res(rennotia.GS2C_Fight_Port_Info_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Fight_Port_Info_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Fight_Port_Info_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        string portName = a.portName;
        if (portName != null && portName != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(portName, b);
        }
        int countryId = a.countryId;
        if (countryId != (int)0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(countryId, b);
        }
        int campId = a.campId;
        if (campId != (int)0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(campId, b);
        }
        bool camp_change = a.camp_change;
        if (camp_change != (bool)false)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteBoolean(camp_change, b);
        }
        // Hold_Days, Flourish_Value and Current_Flourishi_Value are written with WriteInt64. Cases
        // 6, 8 and 9 read them back with ReadInt64 at the same width.
        long hold_Days = a.Hold_Days;
        if (hold_Days != (long)0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt64(hold_Days, b);
        }
        int flourish_Level = a.Flourish_Level;
        if (flourish_Level != (int)0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteInt32(flourish_Level, b);
        }
        long flourish_Value = a.Flourish_Value;
        if (flourish_Value != (long)0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt64(flourish_Value, b);
        }
        long current_Flourishi_Value = a.Current_Flourishi_Value;
        if (current_Flourishi_Value != (long)0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoWriter.WriteInt64(current_Flourishi_Value, b);
        }
        int reputation_Rate = a.Reputation_Rate;
        if (reputation_Rate != (int)0)
        {
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
            ProtoWriter.WriteInt32(reputation_Rate, b);
        }
        // The Port_Invest entries come before the Port_Fight entries. The reader accepts the two
        // lists in any order, but each keeps its own element order.
        List<rennotia.GS2C_Fight_Port_Info_Res.Port_Invest> portInvest = a.portInvest;
        if (portInvest != null)
        {
            foreach (rennotia.GS2C_Fight_Port_Info_Res.Port_Invest item in portInvest)
            {
                ProtoWriter.WriteFieldHeader(51, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WritePort_Invest(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        List<rennotia.GS2C_Fight_Port_Info_Res.Port_Fight> portFight = a.portFight;
        if (portFight != null)
        {
            foreach (rennotia.GS2C_Fight_Port_Info_Res.Port_Fight item in portFight)
            {
                ProtoWriter.WriteFieldHeader(52, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WritePort_Fight(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
    }

    /// <summary>
    /// Decodes the port info. Cases 51 and 52 append to separate lists, and every other unknown
    /// number falls through to SkipField.
    /// </summary>
    private static rennotia.GS2C_Fight_Port_Info_Res ReadGS2C_Fight_Port_Info_Res(rennotia.GS2C_Fight_Port_Info_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.portName = text;
                }
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res()), b);
                a.countryId = b.ReadInt32();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res()), b);
                a.campId = b.ReadInt32();
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res()), b);
                a.camp_change = b.ReadBoolean();
                break;
            case 6:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res()), b);
                a.Hold_Days = b.ReadInt64();
                break;
            case 7:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res()), b);
                a.Flourish_Level = b.ReadInt32();
                break;
            case 8:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res()), b);
                a.Flourish_Value = b.ReadInt64();
                break;
            case 9:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res()), b);
                a.Current_Flourishi_Value = b.ReadInt64();
                break;
            case 10:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res()), b);
                a.Reputation_Rate = b.ReadInt32();
                break;
            case 51:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res()), b);
                {
                    // portInvest must be non-null on the instance, because decoded Port_Invest
                    // elements are added to it directly.
                    List<rennotia.GS2C_Fight_Port_Info_Res.Port_Invest> list = a.portInvest;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        list.Add(ReadPort_Invest(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(51));
                }
                break;
            case 52:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res()), b);
                {
                    // portFight must be non-null on the instance too. Its run is drained
                    // separately from field 51, so interleaved entries still land in the right
                    // list.
                    List<rennotia.GS2C_Fight_Port_Info_Res.Port_Fight> list = a.portFight;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        list.Add(ReadPort_Fight(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(52));
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res()), b);
        return a;
    }

    /// <summary>
    /// roleName is skipped when null or empty. fightValue is written as Fixed32, a four-byte
    /// little-endian IEEE float with header 0x15, (2 &lt;&lt; 3) | 5. The != 0 test also skips
    /// -0.0f, since it equals zero, while NaN compares unequal and is written.
    /// </summary>
    private static void WritePort_Fight(rennotia.GS2C_Fight_Port_Info_Res.Port_Fight a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Fight_Port_Info_Res.Port_Fight)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Fight_Port_Info_Res.Port_Fight), ((object)a).GetType());
        string roleName = a.roleName;
        if (roleName != null && roleName != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(roleName, b);
        }
        float fightValue = a.fightValue;
        if (fightValue != (float)0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, b);
            ProtoWriter.WriteSingle(fightValue, b);
        }
    }

    private static rennotia.GS2C_Fight_Port_Info_Res.Port_Fight ReadPort_Fight(rennotia.GS2C_Fight_Port_Info_Res.Port_Fight a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res.Port_Fight()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.roleName = text;
                }
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res.Port_Fight()), b);
                // ReadSingle consumes exactly the four Fixed32 bytes that WritePort_Fight emits
                // for field 2.
                a.fightValue = b.ReadSingle();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res.Port_Fight()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res.Port_Fight()), b);
        return a;
    }

    /// <summary>
    /// roleName is skipped when null or empty, totalMoney is a 64-bit varint and affect an Int32,
    /// and each is omitted at its default.
    /// </summary>
    private static void WritePort_Invest(rennotia.GS2C_Fight_Port_Info_Res.Port_Invest a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Fight_Port_Info_Res.Port_Invest)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Fight_Port_Info_Res.Port_Invest), ((object)a).GetType());
        string roleName = a.roleName;
        if (roleName != null && roleName != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(roleName, b);
        }
        long totalMoney = a.totalMoney;
        if (totalMoney != (long)0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt64(totalMoney, b);
        }
        int affect = a.affect;
        if (affect != (int)0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(affect, b);
        }
    }

    /// <summary>
    /// Reads roleName, totalMoney and affect at the widths the writer used, skipping other numbers.
    /// </summary>
    private static rennotia.GS2C_Fight_Port_Info_Res.Port_Invest ReadPort_Invest(rennotia.GS2C_Fight_Port_Info_Res.Port_Invest a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res.Port_Invest()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.roleName = text;
                }
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res.Port_Invest()), b);
                a.totalMoney = b.ReadInt64();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res.Port_Invest()), b);
                a.affect = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res.Port_Invest()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Fight_Port_Info_Res.Port_Invest()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written, then one length-delimited field 2 per PlayerSubject. A null
    /// list adds nothing.
    /// </summary>
    private static void WriteGS2C_Finish_Subject_List_Res(rennotia.GS2C_Finish_Subject_List_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Finish_Subject_List_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Finish_Subject_List_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        List<rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject> subjects = a.subjects;
        if (subjects != null)
        {
            foreach (rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject item in subjects)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WritePlayerSubject(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
    }

    /// <summary>
    /// Field 1 sets errorCode, and each run of field-2 frames is appended to a.subjects, which must
    /// be non-null.
    /// </summary>
    private static rennotia.GS2C_Finish_Subject_List_Res ReadGS2C_Finish_Subject_List_Res(rennotia.GS2C_Finish_Subject_List_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Finish_Subject_List_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Finish_Subject_List_Res()), b);
                {
                    List<rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject> list = a.subjects;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        list.Add(ReadPlayerSubject(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(2));
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Finish_Subject_List_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Finish_Subject_List_Res()), b);
        return a;
    }

    /// <summary>
    /// subjectId is written even when zero, so every element frame holds at least two bytes.
    /// Example: subject 7 inside the parent encodes to 12 02 08 07.
    /// </summary>
    private static void WritePlayerSubject(rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject), ((object)a).GetType());
        int subjectId = a.subjectId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(subjectId, b);
    }

    /// <summary>
    /// The writer always sends field 1, so a decoded subject carries its id from the wire. Other
    /// numbers are skipped.
    /// </summary>
    private static rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject ReadPlayerSubject(rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject()), b);
                a.subjectId = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written, while potSlot, roomId and itemId are omitted at zero. Slot 0 is
    /// therefore not sent and reads back as the instance's initial value.
    /// </summary>
    private static void WriteGS2C_Flowerpot_Clear_Res(rennotia.GS2C_Flowerpot_Clear_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Flowerpot_Clear_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flowerpot_Clear_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        int potSlot = a.potSlot;
        if (potSlot != (int)0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(potSlot, b);
        }
        int roomId = a.roomId;
        if (roomId != (int)0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(roomId, b);
        }
        int itemId = a.itemId;
        if (itemId != (int)0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(itemId, b);
        }
    }

    /// <summary>
    /// Reads the four Int32 fields of the clear response by number. An empty frame still yields a
    /// new instance.
    /// </summary>
    private static rennotia.GS2C_Flowerpot_Clear_Res ReadGS2C_Flowerpot_Clear_Res(rennotia.GS2C_Flowerpot_Clear_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Clear_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Clear_Res()), b);
                a.potSlot = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Clear_Res()), b);
                a.roomId = b.ReadInt32();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Clear_Res()), b);
                a.itemId = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Clear_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Clear_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode and potSlot are always written, so slot 0 survives the round trip here, unlike in
    /// the clear, pick and speed-up responses. ingot is omitted at zero.
    /// </summary>
    private static void WriteGS2C_Flowerpot_Get_Speedup_Ingot_Res(rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        int potSlot = a.potSlot;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(potSlot, b);
        int ingot = a.ingot;
        if (ingot != (int)0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(ingot, b);
        }
    }

    /// <summary>
    /// Mirrors the writer. Because potSlot is always sent, a decoded response has it set from the
    /// wire.
    /// </summary>
    private static rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res ReadGS2C_Flowerpot_Get_Speedup_Ingot_Res(rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res()), b);
                a.potSlot = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res()), b);
                a.ingot = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written, and seedCount is omitted at zero. Each pot follows as repeated
    /// field 3, with header 0x1A.
    /// </summary>
    private static void WriteGS2C_Flowerpot_List_Res(rennotia.GS2C_Flowerpot_List_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Flowerpot_List_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flowerpot_List_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        int seedCount = a.seedCount;
        if (seedCount != (int)0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(seedCount, b);
        }
        List<rennotia.GS2C_Flowerpot_List_Res.Flowerpot> pots = a.pots;
        if (pots != null)
        {
            foreach (rennotia.GS2C_Flowerpot_List_Res.Flowerpot item in pots)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WriteFlowerpot(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
    }

    /// <summary>
    /// Reads errorCode and seedCount, and appends every field-3 frame to a.pots in wire order.
    /// </summary>
    private static rennotia.GS2C_Flowerpot_List_Res ReadGS2C_Flowerpot_List_Res(rennotia.GS2C_Flowerpot_List_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_List_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_List_Res()), b);
                a.seedCount = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_List_Res()), b);
                {
                    // a.pots must be non-null. Pots already in it before the decode remain, ahead
                    // of the new ones.
                    List<rennotia.GS2C_Flowerpot_List_Res.Flowerpot> list = a.pots;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        list.Add(ReadFlowerpot(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(3));
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_List_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_List_Res()), b);
        return a;
    }

    /// <summary>
    /// The first four fields are always written, including isGoldPot false as 18 00, so the
    /// smallest pot element is eight bytes. The three counters after them are omitted at zero.
    /// </summary>
    private static void WriteFlowerpot(rennotia.GS2C_Flowerpot_List_Res.Flowerpot a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Flowerpot_List_Res.Flowerpot)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flowerpot_List_Res.Flowerpot), ((object)a).GetType());
        int serialNum = a.serialNum;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(serialNum, b);
        int roomId = a.roomId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(roomId, b);
        bool isGoldPot = a.isGoldPot;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteBoolean(isGoldPot, b);
        int seedId = a.seedId;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(seedId, b);
        // growLeftTime and lifeLeftTime are 64-bit varints, and a zero duration is not sent.
        long growLeftTime = a.growLeftTime;
        if (growLeftTime != (long)0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt64(growLeftTime, b);
        }
        long lifeLeftTime = a.lifeLeftTime;
        if (lifeLeftTime != (long)0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt64(lifeLeftTime, b);
        }
        int nowPickCount = a.nowPickCount;
        if (nowPickCount != (int)0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteInt32(nowPickCount, b);
        }
    }

    /// <summary>
    /// Decodes one pot. Fields 5 and 6 are read as Int64 and the rest as Int32 or Boolean, matching
    /// WriteFlowerpot.
    /// </summary>
    private static rennotia.GS2C_Flowerpot_List_Res.Flowerpot ReadFlowerpot(rennotia.GS2C_Flowerpot_List_Res.Flowerpot a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_List_Res.Flowerpot()), b);
                a.serialNum = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_List_Res.Flowerpot()), b);
                a.roomId = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_List_Res.Flowerpot()), b);
                a.isGoldPot = b.ReadBoolean();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_List_Res.Flowerpot()), b);
                a.seedId = b.ReadInt32();
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_List_Res.Flowerpot()), b);
                a.growLeftTime = b.ReadInt64();
                break;
            case 6:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_List_Res.Flowerpot()), b);
                a.lifeLeftTime = b.ReadInt64();
                break;
            case 7:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_List_Res.Flowerpot()), b);
                a.nowPickCount = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_List_Res.Flowerpot()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_List_Res.Flowerpot()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written, and the other seven fields are skipped at their defaults. Field
    /// numbers differ between the flowerpot messages: here 6 is growLeftTime, 7 is nowSpeedUpCount
    /// and 8 is lifeLeftTime, while the speed-up response puts lifeLeftTime at 7 and nowPickCount
    /// at 8. Each reader must keep its own message's numbering.
    /// </summary>
    private static void WriteGS2C_Flowerpot_Pick_Res(rennotia.GS2C_Flowerpot_Pick_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Flowerpot_Pick_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flowerpot_Pick_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        int potSlot = a.potSlot;
        if (potSlot != (int)0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(potSlot, b);
        }
        int roomId = a.roomId;
        if (roomId != (int)0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(roomId, b);
        }
        int rewardItem = a.rewardItem;
        if (rewardItem != (int)0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(rewardItem, b);
        }
        int rewardNum = a.rewardNum;
        if (rewardNum != (int)0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(rewardNum, b);
        }
        long growLeftTime = a.growLeftTime;
        if (growLeftTime != (long)0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt64(growLeftTime, b);
        }
        int nowSpeedUpCount = a.nowSpeedUpCount;
        if (nowSpeedUpCount != (int)0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteInt32(nowSpeedUpCount, b);
        }
        long lifeLeftTime = a.lifeLeftTime;
        if (lifeLeftTime != (long)0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt64(lifeLeftTime, b);
        }
    }

    /// <summary>
    /// Reads fields 6 and 8 as Int64 and the rest as Int32, matching WriteGS2C_Flowerpot_Pick_Res.
    /// </summary>
    private static rennotia.GS2C_Flowerpot_Pick_Res ReadGS2C_Flowerpot_Pick_Res(rennotia.GS2C_Flowerpot_Pick_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Pick_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Pick_Res()), b);
                a.potSlot = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Pick_Res()), b);
                a.roomId = b.ReadInt32();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Pick_Res()), b);
                a.rewardItem = b.ReadInt32();
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Pick_Res()), b);
                a.rewardNum = b.ReadInt32();
                break;
            case 6:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Pick_Res()), b);
                a.growLeftTime = b.ReadInt64();
                break;
            case 7:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Pick_Res()), b);
                a.nowSpeedUpCount = b.ReadInt32();
                break;
            case 8:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Pick_Res()), b);
                a.lifeLeftTime = b.ReadInt64();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Pick_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Pick_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode, potSlot and seedId are always written. roomId and the two 64-bit durations are
    /// omitted at zero.
    /// </summary>
    private static void WriteGS2C_Flowerpot_Plant_Res(rennotia.GS2C_Flowerpot_Plant_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Flowerpot_Plant_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flowerpot_Plant_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        int potSlot = a.potSlot;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(potSlot, b);
        int seedId = a.seedId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(seedId, b);
        int roomId = a.roomId;
        if (roomId != (int)0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(roomId, b);
        }
        long growLeftTime = a.growLeftTime;
        if (growLeftTime != (long)0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt64(growLeftTime, b);
        }
        long lifeLeftTime = a.lifeLeftTime;
        if (lifeLeftTime != (long)0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt64(lifeLeftTime, b);
        }
    }

    /// <summary>
    /// Decodes the plant response. Fields 5 and 6 are read as Int64 to match the writer's
    /// WriteInt64.
    /// </summary>
    private static rennotia.GS2C_Flowerpot_Plant_Res ReadGS2C_Flowerpot_Plant_Res(rennotia.GS2C_Flowerpot_Plant_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Plant_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Plant_Res()), b);
                a.potSlot = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Plant_Res()), b);
                a.seedId = b.ReadInt32();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Plant_Res()), b);
                a.roomId = b.ReadInt32();
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Plant_Res()), b);
                a.growLeftTime = b.ReadInt64();
                break;
            case 6:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Plant_Res()), b);
                a.lifeLeftTime = b.ReadInt64();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Plant_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Plant_Res()), b);
        return a;
    }

    /// <summary>
    /// Every field except errorCode is omitted at its default. A response for slot 0 and room 0
    /// therefore carries neither value.
    /// </summary>
    private static void WriteGS2C_Flowerpot_Speed_Up_Res(rennotia.GS2C_Flowerpot_Speed_Up_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Flowerpot_Speed_Up_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Flowerpot_Speed_Up_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        int potSlot = a.potSlot;
        if (potSlot != (int)0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(potSlot, b);
        }
        int roomId = a.roomId;
        if (roomId != (int)0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(roomId, b);
        }
        int itemId = a.itemId;
        if (itemId != (int)0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(itemId, b);
        }
        int seedId = a.seedId;
        if (seedId != (int)0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(seedId, b);
        }
        long growLeftTime = a.growLeftTime;
        if (growLeftTime != (long)0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt64(growLeftTime, b);
        }
        long lifeLeftTime = a.lifeLeftTime;
        if (lifeLeftTime != (long)0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteInt64(lifeLeftTime, b);
        }
        int nowPickCount = a.nowPickCount;
        if (nowPickCount != (int)0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt32(nowPickCount, b);
        }
    }

    /// <summary>
    /// Reads all eight fields by number, with 6 and 7 as Int64. Skipped or absent fields keep the
    /// instance's initial values.
    /// </summary>
    private static rennotia.GS2C_Flowerpot_Speed_Up_Res ReadGS2C_Flowerpot_Speed_Up_Res(rennotia.GS2C_Flowerpot_Speed_Up_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Speed_Up_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Speed_Up_Res()), b);
                a.potSlot = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Speed_Up_Res()), b);
                a.roomId = b.ReadInt32();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Speed_Up_Res()), b);
                a.itemId = b.ReadInt32();
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Speed_Up_Res()), b);
                a.seedId = b.ReadInt32();
                break;
            case 6:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Speed_Up_Res()), b);
                a.growLeftTime = b.ReadInt64();
                break;
            case 7:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Speed_Up_Res()), b);
                a.lifeLeftTime = b.ReadInt64();
                break;
            case 8:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Speed_Up_Res()), b);
                a.nowPickCount = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Speed_Up_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Flowerpot_Speed_Up_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written, then each Friend_Res as repeated field 2 through
    /// WriteFriend_Res. GS2C_Friend_List_Res uses the same element writer but with field 3.
    /// </summary>
    private static void WriteGS2C_Friend_AddMessage_List_Res(rennotia.GS2C_Friend_AddMessage_List_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Friend_AddMessage_List_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Friend_AddMessage_List_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        List<rennotia.Friend_Res> friendRes = a.friendRes;
        if (friendRes != null)
        {
            foreach (rennotia.Friend_Res item in friendRes)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WriteFriend_Res(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
    }

    /// <summary>
    /// Reads errorCode and appends every field-2 frame, decoded by ReadFriend_Res, to a.friendRes.
    /// </summary>
    private static rennotia.GS2C_Friend_AddMessage_List_Res ReadGS2C_Friend_AddMessage_List_Res(rennotia.GS2C_Friend_AddMessage_List_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_AddMessage_List_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_AddMessage_List_Res()), b);
                {
                    // a.friendRes must be non-null, and earlier contents are kept ahead of the new
                    // entries.
                    List<rennotia.Friend_Res> list = a.friendRes;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        list.Add(ReadFriend_Res(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(2));
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_AddMessage_List_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_AddMessage_List_Res()), b);
        return a;
    }

    /// <summary>
    /// This message has no errorCode. roleId is field 1 and is always written as a 64-bit varint.
    /// Admiral_Name and message are tested only for null, so empty strings go out as zero-length
    /// fields, and deviceModel is omitted at zero.
    /// </summary>
    private static void WriteGS2C_Friend_Chat_Notify_Res(rennotia.GS2C_Friend_Chat_Notify_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Friend_Chat_Notify_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Friend_Chat_Notify_Res), ((object)a).GetType());
        long roleId = a.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt64(roleId, b);
        string admiral_Name = a.Admiral_Name;
        if (admiral_Name != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(admiral_Name, b);
        }
        string message = a.message;
        if (message != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, b);
            ProtoWriter.WriteString(message, b);
        }
        int deviceModel = a.deviceModel;
        if (deviceModel != (int)0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(deviceModel, b);
        }
    }

    /// <summary>
    /// Reads roleId as Int64 and assigns the two strings only when ReadString yields non-null,
    /// matching the writer's field numbers 1 to 4.
    /// </summary>
    private static rennotia.GS2C_Friend_Chat_Notify_Res ReadGS2C_Friend_Chat_Notify_Res(rennotia.GS2C_Friend_Chat_Notify_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Chat_Notify_Res()), b);
                a.roleId = b.ReadInt64();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Chat_Notify_Res()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.Admiral_Name = text;
                }
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Chat_Notify_Res()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.message = text;
                }
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Chat_Notify_Res()), b);
                a.deviceModel = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Chat_Notify_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Chat_Notify_Res()), b);
        return a;
    }

    /// <summary>
    /// Carries only errorCode, which is always written as field 1.
    /// </summary>
    private static void WriteGS2C_Friend_Chat_Res(rennotia.GS2C_Friend_Chat_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Friend_Chat_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Friend_Chat_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
    }

    /// <summary>
    /// Only field 1 is recognised. Other numbers are skipped and an empty frame yields a new
    /// instance.
    /// </summary>
    private static rennotia.GS2C_Friend_Chat_Res ReadGS2C_Friend_Chat_Res(rennotia.GS2C_Friend_Chat_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Chat_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Chat_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Chat_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written, and sendType is omitted at zero. receiveRoleId is written
    /// unpacked, with one field-3 varint header (0x18) per id. Example: ids 5 and 6 encode to 18 05
    /// 18 06.
    /// </summary>
    private static void WriteGS2C_Friend_Give_Energy_Res(rennotia.GS2C_Friend_Give_Energy_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Friend_Give_Energy_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Friend_Give_Energy_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        int sendType = a.sendType;
        if (sendType != (int)0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(sendType, b);
        }
        List<long> receiveRoleId = a.receiveRoleId;
        if (receiveRoleId != null)
        {
            foreach (long item in receiveRoleId)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
                ProtoWriter.WriteInt64(item, b);
            }
        }
    }

    /// <summary>
    /// Decodes errorCode and sendType, and appends role ids to a.receiveRoleId, which must be
    /// non-null, whether they arrive packed or one per header.
    /// </summary>
    private static rennotia.GS2C_Friend_Give_Energy_Res ReadGS2C_Friend_Give_Energy_Res(rennotia.GS2C_Friend_Give_Energy_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Give_Energy_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Give_Energy_Res()), b);
                a.sendType = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Give_Energy_Res()), b);
                {
                    List<long> list = a.receiveRoleId;
                    // Repeated field 3 is accepted in both layouts. The packed form is wire type
                    // String: one length prefix followed by bare varints. The unpacked form, one
                    // header per id, is what WriteGS2C_Friend_Give_Energy_Res produces.
                    if (b.WireType == WireType.String)
                    {
                        // Inside the packed frame, HasSubValue reports whether another varint
                        // remains before the frame's end, so the loop stops exactly at the
                        // prefixed length. Example: 1A 02 05 06 yields ids 5 and 6.
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        while (ProtoReader.HasSubValue(WireType.Variant, b)) list.Add(b.ReadInt64());
                        ProtoReader.EndSubItem(token, b);
                    }
                    else
                    {
                        // The header already read by the outer loop belongs to the first value, so
                        // one id is read before checking for another field-3 header.
                        do list.Add(b.ReadInt64());
                        while (b.TryReadFieldHeader(3));
                    }
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Give_Energy_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Give_Energy_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written and maxFriendCount is omitted at zero. The friends follow as
    /// repeated field 3 through WriteFriend_Res.
    /// </summary>
    private static void WriteGS2C_Friend_List_Res(rennotia.GS2C_Friend_List_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Friend_List_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Friend_List_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        int maxFriendCount = a.maxFriendCount;
        if (maxFriendCount != (int)0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(maxFriendCount, b);
        }
        List<rennotia.Friend_Res> friendRes = a.friendRes;
        if (friendRes != null)
        {
            foreach (rennotia.Friend_Res item in friendRes)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WriteFriend_Res(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
    }

    /// <summary>
    /// Reads errorCode and maxFriendCount, and appends each field-3 frame to a.friendRes, which
    /// must be non-null.
    /// </summary>
    private static rennotia.GS2C_Friend_List_Res ReadGS2C_Friend_List_Res(rennotia.GS2C_Friend_List_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_List_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_List_Res()), b);
                a.maxFriendCount = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_List_Res()), b);
                {
                    List<rennotia.Friend_Res> list = a.friendRes;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        list.Add(ReadFriend_Res(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(3));
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_List_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_List_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode is always written. targetRoleId (64-bit), operateType and resType are each omitted
    /// at zero.
    /// </summary>
    private static void WriteGS2C_Friend_Message_Operate_Res(rennotia.GS2C_Friend_Message_Operate_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Friend_Message_Operate_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Friend_Message_Operate_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        long targetRoleId = a.targetRoleId;
        if (targetRoleId != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt64(targetRoleId, b);
        }
        int operateType = a.operateType;
        if (operateType != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(operateType, b);
        }
        int resType = a.resType;
        if (resType != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(resType, b);
        }
    }

    /// <summary>
    /// Reads targetRoleId with ReadInt64 and the other three fields with ReadInt32. Absent fields
    /// keep the instance's initial values.
    /// </summary>
    private static rennotia.GS2C_Friend_Message_Operate_Res ReadGS2C_Friend_Message_Operate_Res(rennotia.GS2C_Friend_Message_Operate_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Message_Operate_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Message_Operate_Res()), b);
                a.targetRoleId = b.ReadInt64();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Message_Operate_Res()), b);
                a.operateType = b.ReadInt32();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Message_Operate_Res()), b);
                a.resType = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Message_Operate_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Friend_Message_Operate_Res()), b);
        return a;
    }
}
