/*
 * Encodes and decodes the chat-list, email-attachment, push, skill, chat-detail, NPC-drop, ship
 * and ship-life messages with protobuf-net's ProtoWriter and ProtoReader, as static Write/Read
 * pairs on the TypeModel subclass. Each writer first rejects any runtime type other than the exact
 * declared one. It then emits fields in ascending field number: some fields are always written,
 * such as errorCode, and most others are skipped at zero, null or empty. Nested and repeated
 * messages are wrapped in StartSubItem/EndSubItem length frames, and the element's own writer
 * fills each frame. Each reader mirrors its writer: it loops over field headers, creates the
 * target only when needed, appends repeated entries to the instance's existing list and skips
 * unknown fields. No reader returns null.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize6 : TypeModel
{
    /// <summary>
    /// Writes field 1 errorCode unconditionally, so even a zero status reaches the receiver as the
    /// two bytes 08 00. It then writes one length-delimited field 2 per chat detail. A null
    /// chatDetail list and an empty one produce identical bytes, because the loop body never runs
    /// for either.
    /// </summary>
    private static void WriteGS2C_Get_Chat_List_Res(rennotia.GS2C_Get_Chat_List_Res a, ProtoWriter b)
    {
        // The layout below is fixed for this exact type, so a subclass instance is refused through
        // ThrowUnexpectedSubtype before any byte is written. Because GetType is called on the
        // argument, a null message throws here as well, which makes a non-null instance a
        // precondition of every writer in this class.
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Get_Chat_List_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_Chat_List_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        // The header for field 1 as a varint is the single byte 0x08, which is (1 << 3) | 0.
        // Negative errorCode values take ten bytes, because protobuf sign-extends Int32 varints to
        // 64 bits.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        List<rennotia.Get_Chat_Detail> chatDetail = a.chatDetail;
        if (chatDetail != null)
        {
            // Each element gets its own field-2 header, 0x12, which is (2 << 3) | 2, because
            // sub-messages cannot be packed. The reader drains these consecutive headers in one
            // do/while loop.
            foreach (rennotia.Get_Chat_Detail item in chatDetail)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                // StartSubItem opens a length-delimited frame and EndSubItem closes it with the
                // element's byte length. The token ties the two calls together, so they must stay
                // balanced around the nested write or the outer length prefixes go wrong.
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                // WriteGet_Chat_Detail repeats the exact-type check for every element, so the
                // precondition applies per item and not just to the outer message.
                WriteGet_Chat_Detail(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
    }

    /// <summary>
    /// Decodes into a, or into a new instance when a is null, until the current message or sub-item
    /// ends. Passing an existing instance merges into it: scalar fields are overwritten and chat
    /// details are appended after whatever the list already holds, so decoding twice into one
    /// object doubles the list.
    /// </summary>
    private static rennotia.GS2C_Get_Chat_List_Res ReadGS2C_Get_Chat_List_Res(rennotia.GS2C_Get_Chat_List_Res a, ProtoReader b)
    {
        int num;
        // Field number 0 is invalid in protobuf, so ReadFieldHeader returns it to signal the end
        // of this message's bytes. Any positive number enters the switch.
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                // The target is created only when a field arrives, and NoteObject registers it
                // with the reader before its members are filled. Every case repeats this guard
                // because any field may be the first one seen.
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Chat_List_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Chat_List_Res()), b);
                {
                    // The list is taken from the instance and appended to, so the message type
                    // must supply a non-null chatDetail list. If it is null, Add throws on the
                    // first element.
                    List<rennotia.Get_Chat_Detail> list = a.chatDetail;
                    // The do/while drains a run of consecutive field-2 entries in one pass.
                    // TryReadFieldHeader(2) consumes the next header only when it is field 2 and
                    // otherwise leaves it for the outer loop. Example: headers 2, 2, 1, 2 give two
                    // appends here, then errorCode, then one more append when case 2 is entered
                    // again.
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        // Passing null makes ReadGet_Chat_Detail build a fresh element each time,
                        // so no two list entries share an instance.
                        list.Add(ReadGet_Chat_Detail(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(2));
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Chat_List_Res()), b);
                // An unknown field number is skipped according to its wire type, which keeps the
                // reader aligned on the next header instead of failing the whole decode.
                b.SkipField();
                break;
            }
        }
        // A message with no fields at all, such as a zero-length frame, still yields a new
        // instance. Callers can therefore rely on a non-null result.
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Chat_List_Res()), b);
        return a;
    }

    /// <summary>
    /// Carries only errorCode, which is always written as field 1 even when zero.
    /// </summary>
    private static void WriteGS2C_Get_Email_Attachment_Res(rennotia.GS2C_Get_Email_Attachment_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Get_Email_Attachment_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_Email_Attachment_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
    }

    /// <summary>
    /// Only field 1 is recognised. Every other field is skipped, and an empty input returns a fresh
    /// default instance.
    /// </summary>
    private static rennotia.GS2C_Get_Email_Attachment_Res ReadGS2C_Get_Email_Attachment_Res(rennotia.GS2C_Get_Email_Attachment_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Email_Attachment_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Email_Attachment_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Email_Attachment_Res()), b);
        return a;
    }

    /// <summary>
    /// errorCode (field 1) and pushType (field 3) are written unconditionally, with the push list
    /// between them as repeated field 2. The reader's switch accepts the fields in any order, so
    /// the ascending order here is not needed for decoding.
    /// </summary>
    private static void WriteGS2C_Get_Push_Res(rennotia.GS2C_Get_Push_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Get_Push_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_Push_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        // A null pushs list omits field 2 entirely, which gives the same bytes as an empty list.
        List<rennotia.GS2C_Get_Push_Res.Push> pushs = a.pushs;
        if (pushs != null)
        {
            foreach (rennotia.GS2C_Get_Push_Res.Push item in pushs)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WritePush(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
        int pushType = a.pushType;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(pushType, b);
    }

    /// <summary>
    /// Mirrors WriteGS2C_Get_Push_Res. pushType may arrive before or after the list entries, and
    /// each run of field-2 entries is appended to a.pushs in wire order.
    /// </summary>
    private static rennotia.GS2C_Get_Push_Res ReadGS2C_Get_Push_Res(rennotia.GS2C_Get_Push_Res a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Push_Res()), b);
                a.errorCode = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Push_Res()), b);
                {
                    // The instance must already hold a non-null pushs list, because entries are
                    // added to it directly.
                    List<rennotia.GS2C_Get_Push_Res.Push> list = a.pushs;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        // Each Push is decoded inside its own frame, and EndSubItem returns the
                        // reader to the enclosing message once that element's bytes are consumed.
                        list.Add(ReadPush(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(2));
                }
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Push_Res()), b);
                a.pushType = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Push_Res()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Push_Res()), b);
        return a;
    }

    /// <summary>
    /// pushType and itemKey are always written, while itemParam and limitTime are written only when
    /// nonzero. Example: pushType 3 with the other three values at 0 encodes to 08 03 10 00, four
    /// bytes with fields 3 and 4 absent.
    /// </summary>
    private static void WritePush(rennotia.GS2C_Get_Push_Res.Push a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Get_Push_Res.Push)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_Push_Res.Push), ((object)a).GetType());
        int pushType = a.pushType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(pushType, b);
        // itemKey is a 64-bit varint. Values below 128 take one byte and the largest magnitudes
        // take ten.
        long itemKey = a.itemKey;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt64(itemKey, b);
        int itemParam = a.itemParam;
        // A zero itemParam is not sent, so a reader leaves the property at its initial value. The
        // round trip preserves 0 only if that initial value is 0.
        if (itemParam != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(itemParam, b);
        }
        long limitTime = a.limitTime;
        if (limitTime != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt64(limitTime, b);
        }
    }

    /// <summary>
    /// Decodes one Push frame, reading fields 1 and 3 as Int32 and fields 2 and 4 as Int64 to match
    /// the widths the writer uses for the same numbers.
    /// </summary>
    private static rennotia.GS2C_Get_Push_Res.Push ReadPush(rennotia.GS2C_Get_Push_Res.Push a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Push_Res.Push()), b);
                a.pushType = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Push_Res.Push()), b);
                a.itemKey = b.ReadInt64();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Push_Res.Push()), b);
                a.itemParam = b.ReadInt32();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Push_Res.Push()), b);
                a.limitTime = b.ReadInt64();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Push_Res.Push()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Push_Res.Push()), b);
        return a;
    }

    /// <summary>
    /// Writes errorCode unconditionally, then one length-delimited field 2 per Get_Skill element. A
    /// null list writes nothing after field 1.
    /// </summary>
    private static void WriteGS2C_Get_Skill_Res(rennotia.GS2C_Get_Skill_Res a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Get_Skill_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_Skill_Res), ((object)a).GetType());
        int errorCode = a.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(errorCode, b);
        List<rennotia.GS2C_Get_Skill_Res.Get_Skill> get_Skill = a.get_Skill;
        if (get_Skill != null)
        {
            foreach (rennotia.GS2C_Get_Skill_Res.Get_Skill item in get_Skill)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WriteGet_Skill(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
    }

    /// <summary>
    /// All four skill fields are written even when zero, so every element costs at least eight
    /// bytes. Example: an all-zero skill encodes to 08 00 10 00 18 00 20 00 inside its frame.
    /// </summary>
    private static void WriteGet_Skill(rennotia.GS2C_Get_Skill_Res.Get_Skill a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.GS2C_Get_Skill_Res.Get_Skill)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Get_Skill_Res.Get_Skill), ((object)a).GetType());
        int skill_Id = a.Skill_Id;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(skill_Id, b);
        int skill_Type = a.Skill_Type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(skill_Type, b);
        int skill_Beging_Time = a.Skill_Beging_Time;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
        ProtoWriter.WriteInt32(skill_Beging_Time, b);
        int skill_Time = a.Skill_Time;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
        ProtoWriter.WriteInt32(skill_Time, b);
    }

    /// <summary>
    /// Because the writer always sends all four fields, a decoded skill has each of them set from
    /// the wire. A field missing from foreign input keeps the instance's initial value.
    /// </summary>
    private static rennotia.GS2C_Get_Skill_Res.Get_Skill ReadGet_Skill(rennotia.GS2C_Get_Skill_Res.Get_Skill a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Skill_Res.Get_Skill()), b);
                a.Skill_Id = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Skill_Res.Get_Skill()), b);
                a.Skill_Type = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Skill_Res.Get_Skill()), b);
                a.Skill_Beging_Time = b.ReadInt32();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Skill_Res.Get_Skill()), b);
                a.Skill_Time = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Skill_Res.Get_Skill()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.GS2C_Get_Skill_Res.Get_Skill()), b);
        return a;
    }

    /// <summary>
    /// roleName and message are tested only for null, so an empty string is still sent as a
    /// zero-length field; an empty roleName becomes 0A 00. The ship and explore writers in this
    /// class also skip "". deviceModel is omitted when zero.
    /// </summary>
    private static void WriteGet_Chat_Detail(rennotia.Get_Chat_Detail a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.Get_Chat_Detail)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Get_Chat_Detail), ((object)a).GetType());
        string roleName = a.roleName;
        if (roleName != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, b);
            ProtoWriter.WriteString(roleName, b);
        }
        string message = a.message;
        if (message != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, b);
            ProtoWriter.WriteString(message, b);
        }
        int deviceModel = a.deviceModel;
        if (deviceModel != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(deviceModel, b);
        }
    }

    /// <summary>
    /// Rebuilds one chat detail from fields 1 to 3. Strings and the device value are assigned as
    /// they arrive, and a later duplicate of the same field overwrites the earlier one.
    /// </summary>
    private static rennotia.Get_Chat_Detail ReadGet_Chat_Detail(rennotia.Get_Chat_Detail a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Get_Chat_Detail()), b);
                {
                    // Protobuf strings are UTF-8 with a length prefix. The null check leaves the
                    // existing roleName in place when no string is produced.
                    string text = b.ReadString();
                    if (text != null) a.roleName = text;
                }
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Get_Chat_Detail()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.message = text;
                }
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Get_Chat_Detail()), b);
                a.deviceModel = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Get_Chat_Detail()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Get_Chat_Detail()), b);
        return a;
    }

    /// <summary>
    /// Each of the six counters is omitted when zero, followed by the items list as repeated field
    /// 7, whose header is 0x3A, (7 &lt;&lt; 3) | 2. A drop with all counters zero and no items
    /// encodes to zero bytes.
    /// </summary>
    private static void WriteNPCFall(rennotia.NPCFall a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.NPCFall)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.NPCFall), ((object)a).GetType());
        int basicExp = a.basicExp;
        if (basicExp != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(basicExp, b);
        }
        int basicMoney = a.basicMoney;
        if (basicMoney != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(basicMoney, b);
        }
        int basicContribution = a.basicContribution;
        if (basicContribution != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(basicContribution, b);
        }
        int ingot = a.ingot;
        if (ingot != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(ingot, b);
        }
        int feat = a.feat;
        if (feat != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(feat, b);
        }
        int oil = a.oil;
        if (oil != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(oil, b);
        }
        // A null items list writes nothing, exactly like an empty one.
        List<rennotia.NPCFall.Items> items = a.items;
        if (items != null)
        {
            foreach (rennotia.NPCFall.Items item in items)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(item, b);
                WriteItems(item, b);
                ProtoWriter.EndSubItem(token, b);
            }
        }
    }

    /// <summary>
    /// Cases 1 to 6 overwrite the counters, and case 7 appends Items elements. With no fields
    /// present, the method still returns a new NPCFall.
    /// </summary>
    private static rennotia.NPCFall ReadNPCFall(rennotia.NPCFall a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.NPCFall()), b);
                a.basicExp = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.NPCFall()), b);
                a.basicMoney = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.NPCFall()), b);
                a.basicContribution = b.ReadInt32();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.NPCFall()), b);
                a.ingot = b.ReadInt32();
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.NPCFall()), b);
                a.feat = b.ReadInt32();
                break;
            case 6:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.NPCFall()), b);
                a.oil = b.ReadInt32();
                break;
            case 7:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.NPCFall()), b);
                {
                    // Items are appended to a.items, so the instance must supply a non-null list.
                    // Decoding into an object that already holds items keeps the old ones in
                    // front.
                    List<rennotia.NPCFall.Items> list = a.items;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        list.Add(ReadItems(null, b));
                        ProtoReader.EndSubItem(token, b);
                    }
                    while (b.TryReadFieldHeader(7));
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.NPCFall()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.NPCFall()), b);
        return a;
    }

    /// <summary>
    /// Each of the five fields is omitted when zero. Example: itemId 1001 and amount 2, with the
    /// rest zero, encode to 18 E9 07 28 02, because 1001 takes two varint bytes (0xE9 0x07).
    /// </summary>
    private static void WriteItems(rennotia.NPCFall.Items a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.NPCFall.Items)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.NPCFall.Items), ((object)a).GetType());
        int packType = a.packType;
        if (packType != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(packType, b);
        }
        int serialNumber = a.serialNumber;
        if (serialNumber != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(serialNumber, b);
        }
        int itemId = a.itemId;
        if (itemId != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(itemId, b);
        }
        int strengthenLevel = a.strengthenLevel;
        if (strengthenLevel != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(strengthenLevel, b);
        }
        int amount = a.amount;
        if (amount != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(amount, b);
        }
    }

    /// <summary>
    /// Reads the five Int32 fields by number. Absent ones keep the initial values of the element
    /// created for each frame.
    /// </summary>
    private static rennotia.NPCFall.Items ReadItems(rennotia.NPCFall.Items a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.NPCFall.Items()), b);
                a.packType = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.NPCFall.Items()), b);
                a.serialNumber = b.ReadInt32();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.NPCFall.Items()), b);
                a.itemId = b.ReadInt32();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.NPCFall.Items()), b);
                a.strengthenLevel = b.ReadInt32();
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.NPCFall.Items()), b);
                a.amount = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.NPCFall.Items()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.NPCFall.Items()), b);
        return a;
    }

    /// <summary>
    /// Ten fields, each skipped at its default: 0 for numbers, false for isNpc, and null or "" for
    /// the three strings. ShipID is the only 64-bit field. Field 10, Admiral_Avatar, uses the
    /// header 0x52, (10 &lt;&lt; 3) | 2.
    /// </summary>
    private static void WriteShip(rennotia.Ship a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.Ship)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Ship), ((object)a).GetType());
        int logicShipID = a.LogicShipID;
        if (logicShipID != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(logicShipID, b);
        }
        long shipID = a.ShipID;
        if (shipID != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt64(shipID, b);
        }
        int maxLife = a.MaxLife;
        if (maxLife != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(maxLife, b);
        }
        int initial_Current_Life = a.Initial_Current_Life;
        if (initial_Current_Life != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(initial_Current_Life, b);
        }
        string position = a.Position;
        // Both null and "" skip field 5, so a reader cannot tell an empty Position from an absent
        // one.
        if (position != null && position != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, b);
            ProtoWriter.WriteString(position, b);
        }
        int warShip_TypeId = a.WarShip_TypeId;
        if (warShip_TypeId != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(warShip_TypeId, b);
        }
        string shipName = a.shipName;
        if (shipName != null && shipName != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, b);
            ProtoWriter.WriteString(shipName, b);
        }
        bool isNpc = a.isNpc;
        // isNpc is written only when true, as the two bytes 40 01.
        if (isNpc != false)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteBoolean(isNpc, b);
        }
        int general_ID = a.General_ID;
        if (general_ID != 0)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoWriter.WriteInt32(general_ID, b);
        }
        string admiral_Avatar = a.Admiral_Avatar;
        if (admiral_Avatar != null && admiral_Avatar != "")
        {
            ProtoWriter.WriteFieldHeader(10, WireType.String, b);
            ProtoWriter.WriteString(admiral_Avatar, b);
        }
    }

    /// <summary>
    /// Decodes all ten Ship fields. The three string cases assign only non-null results, and
    /// unknown numbers are skipped.
    /// </summary>
    private static rennotia.Ship ReadShip(rennotia.Ship a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Ship()), b);
                a.LogicShipID = b.ReadInt32();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Ship()), b);
                a.ShipID = b.ReadInt64();
                break;
            case 3:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Ship()), b);
                a.MaxLife = b.ReadInt32();
                break;
            case 4:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Ship()), b);
                a.Initial_Current_Life = b.ReadInt32();
                break;
            case 5:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Ship()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.Position = text;
                }
                break;
            case 6:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Ship()), b);
                a.WarShip_TypeId = b.ReadInt32();
                break;
            case 7:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Ship()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.shipName = text;
                }
                break;
            case 8:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Ship()), b);
                a.isNpc = b.ReadBoolean();
                break;
            case 9:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Ship()), b);
                a.General_ID = b.ReadInt32();
                break;
            case 10:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Ship()), b);
                {
                    string text = b.ReadString();
                    if (text != null) a.Admiral_Avatar = text;
                }
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Ship()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.Ship()), b);
        return a;
    }

    /// <summary>
    /// Writes the 64-bit ship id as field 1 and the Int32 life as field 2, each only when nonzero.
    /// A life of 0 is therefore not sent, and decoding leaves roleCurrentLife at its initial value.
    /// </summary>
    private static void WriteWarShip_CurrentLife(rennotia.WarShip_CurrentLife a, ProtoWriter b)
    {
        if ((object)((object)a).GetType() != typeof(rennotia.WarShip_CurrentLife)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.WarShip_CurrentLife), ((object)a).GetType());
        long roleWarShipId = a.roleWarShipId;
        if (roleWarShipId != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt64(roleWarShipId, b);
        }
        int roleCurrentLife = a.roleCurrentLife;
        if (roleCurrentLife != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(roleCurrentLife, b);
        }
    }

    /// <summary>
    /// Reads field 1 with ReadInt64 and field 2 with ReadInt32, matching the writer's widths. If
    /// neither field is present, a new default instance is returned.
    /// </summary>
    private static rennotia.WarShip_CurrentLife ReadWarShip_CurrentLife(rennotia.WarShip_CurrentLife a, ProtoReader b)
    {
        int num;
        while ((num = b.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.WarShip_CurrentLife()), b);
                a.roleWarShipId = b.ReadInt64();
                break;
            case 2:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.WarShip_CurrentLife()), b);
                a.roleCurrentLife = b.ReadInt32();
                break;
            default:
                if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.WarShip_CurrentLife()), b);
                b.SkipField();
                break;
            }
        }
        if ((object)a == null) ProtoBuf.ProtoReader.NoteObject((object)(a = new rennotia.WarShip_CurrentLife()), b);
        return a;
    }
}
