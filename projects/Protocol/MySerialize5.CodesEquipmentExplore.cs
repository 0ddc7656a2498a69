/*
 * Converts the message classes of the rennotia namespace to and from the protobuf wire format, as
 * one part of the MySerialize5 type model. Each message type has a static Write method and a
 * static Read method. A Write method emits field headers and values in field-number order, often
 * leaving out values equal to zero, false, null or empty. A Read method loops over incoming field
 * headers until the current message or sub-item ends and assigns each known field number to its
 * member. Nested messages and lists are framed with StartSubItem/EndSubItem, and a parent calls
 * the child type's Write or Read between those two calls. No state is shared between the methods;
 * everything flows through the ProtoWriter or ProtoReader passed in.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize5 : TypeModel
{
    /// <summary>
    /// Writes the four integer members as varint fields 1 to 4 and leaves out any that are zero, so
    /// the reader keeps its constructed value for them. Example: activityId 5 and limitRoleLv 10,
    /// with the other two at zero, produce only the four bytes 0x08 0x05 0x18 0x0A. That is the
    /// header of field 1, the value 5, the header of field 3, and the value 10.
    /// </summary>
    private static void WriteBI_Activity(rennotia.BI_Activity obj, ProtoWriter dest)
    {
        // The exact-type comparison makes a subclass instance raise an exception through
        // ThrowUnexpectedSubtype instead of being written as if it were the base type.
        if (obj.GetType() != typeof(rennotia.BI_Activity)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_Activity), obj.GetType());
        int activityId = obj.activityId;
        // Only zero is suppressed. A negative int32 written as a varint is sign-extended and takes
        // ten bytes on the wire.
        if (activityId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(activityId, dest);
        }
        int activeStatus = obj.activeStatus;
        if (activeStatus != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(activeStatus, dest);
        }
        int limitRoleLv = obj.limitRoleLv;
        if (limitRoleLv != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(limitRoleLv, dest);
        }
        int activityType = obj.activityType;
        if (activityType != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(activityType, dest);
        }
    }

    /// <summary>
    /// Reads field headers until ReadFieldHeader returns 0 at the end of the message or enclosing
    /// sub-item, and copies each known field into obj. When a caller passes an existing obj, the
    /// values are merged into it. ReadGS2C_Activity_List_Res passes null, so every list entry is a
    /// fresh instance.
    /// </summary>
    private static rennotia.BI_Activity ReadBI_Activity(rennotia.BI_Activity obj, ProtoReader source)
    {
        // num holds the field number of the header just read. It is reused for every step of the
        // loop.
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                // The instance is created lazily on the first field seen and registered with
                // NoteObject right away, so the reader already knows about it before any value is
                // stored.
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.BI_Activity(), source);
                // If field 1 appears more than once, each read overwrites the previous one, so the
                // last value on the wire wins.
                obj.activityId = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.BI_Activity(), source);
                obj.activeStatus = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.BI_Activity(), source);
                obj.limitRoleLv = source.ReadInt32();
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.BI_Activity(), source);
                obj.activityType = source.ReadInt32();
                continue;
            // Field numbers not listed here are read past with SkipField instead of causing an
            // error, so a sender with extra fields still decodes. The instance is still created so
            // the result is non-null.
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.BI_Activity(), source);
                source.SkipField();
                continue;
            }
        }
        // An empty body never enters the loop, and this line is what makes the result non-null
        // anyway. A zero-length activity therefore decodes to an object whose members keep their
        // constructed values.
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.BI_Activity(), source);
        return obj;
    }

    /// <summary>
    /// Decodes a request in which fields 1 and 3 to 8 are strings and field 2 is an int32, merging
    /// into obj when one is passed. Unlisted field numbers are skipped.
    /// </summary>
    private static rennotia.C2LS_Login_Get_Server_Req ReadC2LS_Login_Get_Server_Req(rennotia.C2LS_Login_Get_Server_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                // As in every case of this switch, the object is created and registered on first
                // use, whichever field happens to arrive first.
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Get_Server_Req(), source);
                {
                    // text is scoped to this block so each string case can declare its own local
                    // with the same name.
                    string text = source.ReadString();
                    // Only a non-null result replaces accountName. A null read leaves whatever
                    // value a passed-in object already held.
                    if (text != null) obj.accountName = text;
                }
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Get_Server_Req(), source);
                // Field 2 is the only numeric member of this request and is read as a plain varint
                // int32.
                obj.accountType = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Get_Server_Req(), source);
                {
                    string text = source.ReadString();
                    // Same rule as the other string cases: a null result never overwrites the
                    // member.
                    if (text != null) obj.deviceUniqueID = text;
                }
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Get_Server_Req(), source);
                {
                    string text = source.ReadString();
                    if (text != null) obj.cooperateID = text;
                }
                continue;
            case 5:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Get_Server_Req(), source);
                {
                    string text = source.ReadString();
                    if (text != null) obj.macadress = text;
                }
                continue;
            case 6:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Get_Server_Req(), source);
                {
                    string text = source.ReadString();
                    if (text != null) obj.idaf = text;
                }
                continue;
            case 7:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Get_Server_Req(), source);
                {
                    string text = source.ReadString();
                    // clientVersion follows the same null-guarded assignment as the other string
                    // fields.
                    if (text != null) obj.clientVersion = text;
                }
                continue;
            case 8:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Get_Server_Req(), source);
                {
                    string text = source.ReadString();
                    if (text != null) obj.channelId = text;
                }
                continue;
            // Unknown numbers, including anything above 8, are consumed and discarded so the loop
            // can continue at the next header.
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Get_Server_Req(), source);
                source.SkipField();
                continue;
            }
        }
        // Guarantees a non-null request even when the input holds no fields at all.
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Get_Server_Req(), source);
        return obj;
    }

    /// <summary>
    /// Writes fields 1 and 2 as length-delimited byte blocks and field 3 as a boolean varint. The
    /// two byte fields are left out only when null. The boolean is written on every call, false
    /// included.
    /// </summary>
    private static void WriteC2LS_Login_Proof_New_Req(rennotia.C2LS_Login_Proof_New_Req obj, ProtoWriter dest)
    {
        // Rejects subclasses with the same exact-type check used by every writer in this class.
        if (obj.GetType() != typeof(rennotia.C2LS_Login_Proof_New_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Login_Proof_New_Req), obj.GetType());
        byte[] a = obj.a;
        // Only null suppresses the field. An empty array is still written, as the header followed
        // by a zero length prefix.
        if (a != null)
        {
            // WireType.String is the length-delimited wire type, which protobuf uses for raw bytes
            // as well as text.
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteBytes(a, dest);
        }
        byte[] m1 = obj.m1;
        if (m1 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteBytes(m1, dest);
        }
        bool isFacebookLogin = obj.isFacebookLogin;
        // Unlike most optional members in this file, this boolean has no default check. Field 3 is
        // present even when false, as the header 0x18 followed by the byte 0.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(isFacebookLogin, dest);
    }

    /// <summary>
    /// Reads the three fields back, building the byte members by appending and the boolean by
    /// overwriting. Unknown fields are skipped, and an empty input still yields a new instance.
    /// </summary>
    private static rennotia.C2LS_Login_Proof_New_Req ReadC2LS_Login_Proof_New_Req(rennotia.C2LS_Login_Proof_New_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Proof_New_Req(), source);
                // AppendBytes adds the incoming bytes to whatever the member already holds. If
                // field 1 arrives twice, first with 3 bytes and then with 2, the result is a
                // single 5-byte array rather than the last block alone.
                obj.a = ProtoReader.AppendBytes(obj.a, source);
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Proof_New_Req(), source);
                // Field 2 accumulates in the same way as field 1.
                obj.m1 = ProtoReader.AppendBytes(obj.m1, source);
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Proof_New_Req(), source);
                // A later field 3 overwrites an earlier one, so the last boolean wins.
                obj.isFacebookLogin = source.ReadBoolean();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Proof_New_Req(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Proof_New_Req(), source);
        return obj;
    }

    /// <summary>
    /// This type has no serialized members. After the subtype check the method writes nothing, so
    /// the message is zero bytes long, or a zero-length sub-item when nested.
    /// </summary>
    private static void WriteC2LS_Login_Proof_Req(rennotia.C2LS_Login_Proof_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.C2LS_Login_Proof_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Login_Proof_Req), obj.GetType());
    }

    /// <summary>
    /// With no known field numbers, every field in the input is skipped. The result carries no data
    /// from the stream: it is either the passed-in object unchanged or a new instance.
    /// </summary>
    private static rennotia.C2LS_Login_Proof_Req ReadC2LS_Login_Proof_Req(rennotia.C2LS_Login_Proof_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                // Even a skipped field triggers creation, so the instance exists before the stream
                // moves on.
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Proof_Req(), source);
                source.SkipField();
                continue;
            }
        }
        // Covers the common case of an empty body, which never enters the loop.
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Proof_Req(), source);
        return obj;
    }

    /// <summary>
    /// Performs only the exact-type check; the message has no fields to emit.
    /// </summary>
    private static void WriteCheck_Player_Name_Req(rennotia.Check_Player_Name_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Check_Player_Name_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Check_Player_Name_Req), obj.GetType());
    }

    /// <summary>
    /// Consumes the whole body and discards every field. Callers get back an instance whose state
    /// comes entirely from its constructor or from the object they passed in.
    /// </summary>
    private static rennotia.Check_Player_Name_Req ReadCheck_Player_Name_Req(rennotia.Check_Player_Name_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Check_Player_Name_Req(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Check_Player_Name_Req(), source);
        return obj;
    }

    /// <summary>
    /// Only checks the runtime type; nothing follows it on the wire.
    /// </summary>
    private static void WriteCheck_Player_Name_Res(rennotia.Check_Player_Name_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Check_Player_Name_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Check_Player_Name_Res), obj.GetType());
    }

    /// <summary>
    /// Every incoming field goes to the default branch and is skipped, so even unexpected data
    /// leaves the object untouched.
    /// </summary>
    private static rennotia.Check_Player_Name_Res ReadCheck_Player_Name_Res(rennotia.Check_Player_Name_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Check_Player_Name_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Check_Player_Name_Res(), source);
        return obj;
    }

    /// <summary>
    /// The subtype check is the only work done, so the encoded form is empty.
    /// </summary>
    private static void WriteCode_Active_Req(rennotia.Code_Active_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Code_Active_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Code_Active_Req), obj.GetType());
    }

    /// <summary>
    /// No field number is mapped to a member here. The loop only advances past the input until the
    /// boundary and returns a non-null instance.
    /// </summary>
    private static rennotia.Code_Active_Req ReadCode_Active_Req(rennotia.Code_Active_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Code_Active_Req(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Code_Active_Req(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode as field 1 on every call, with no zero check. A receiver therefore always
    /// finds the field: zero encodes as 0x08 0x00.
    /// </summary>
    private static void WriteCode_Active_Res(rennotia.Code_Active_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Code_Active_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Code_Active_Res), obj.GetType());
        // Because errorCode is not default-suppressed, a result of zero is still sent explicitly.
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
    }

    /// <summary>
    /// Copies field 1 into errorCode and skips any other number. If no field 1 arrives, errorCode
    /// keeps its constructed value.
    /// </summary>
    private static rennotia.Code_Active_Res ReadCode_Active_Res(rennotia.Code_Active_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Code_Active_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Code_Active_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Code_Active_Res(), source);
        return obj;
    }

    /// <summary>
    /// Checks the type and writes nothing else; the request carries no fields in this serializer.
    /// </summary>
    private static void WriteCode_Redeem_Req(rennotia.Code_Redeem_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Code_Redeem_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Code_Redeem_Req), obj.GetType());
    }

    /// <summary>
    /// Consumes and skips every field. The returned instance never reflects input data.
    /// </summary>
    private static rennotia.Code_Redeem_Req ReadCode_Redeem_Req(rennotia.Code_Redeem_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Code_Redeem_Req(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Code_Redeem_Req(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode as field 1 on every call, then each reward entry as its own
    /// length-delimited field 2. A null list and an empty list both produce no field 2, so they
    /// look the same on the wire.
    /// </summary>
    private static void WriteCode_Redeem_Res(rennotia.Code_Redeem_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Code_Redeem_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Code_Redeem_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        // The list is read once into a local. Its contents are then enumerated in order, and that
        // order is preserved on the wire.
        List<rennotia.Code_Redeem_Res.Reward_Item> rewardItems = obj.rewardItems;
        if (rewardItems != null)
        {
            // Each element is written in full through WriteReward_Item. A null element would fail
            // there on its GetType call.
            foreach (rennotia.Code_Redeem_Res.Reward_Item item in rewardItems)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // StartSubItem reserves space for the length prefix, WriteReward_Item writes the
                // body, and EndSubItem fills in the length. The token returned here must go to the
                // matching EndSubItem, and these pairs must nest correctly.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteReward_Item(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Writes the three integer members as varint fields 1 to 3, each left out when zero. Example:
    /// rewardType 2, rewardNum 0 and itemId 300 produce 0x08 0x02 0x18 0xAC 0x02, so the enclosing
    /// sub-item has length 5. The value 300 needs two varint bytes.
    /// </summary>
    private static void WriteReward_Item(rennotia.Code_Redeem_Res.Reward_Item obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Code_Redeem_Res.Reward_Item)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Code_Redeem_Res.Reward_Item), obj.GetType());
        int rewardType = obj.rewardType;
        // A zero reward type is not written, and the reader then keeps its constructed value for
        // it.
        if (rewardType != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rewardType, dest);
        }
        int rewardNum = obj.rewardNum;
        if (rewardNum != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rewardNum, dest);
        }
        int itemId = obj.itemId;
        if (itemId != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(itemId, dest);
        }
    }

    /// <summary>
    /// Decodes a reward entry inside the sub-item whose bounds the caller set up. The loop
    /// therefore stops at the end of that entry rather than at the end of the outer message.
    /// </summary>
    private static rennotia.Code_Redeem_Res.Reward_Item ReadReward_Item(rennotia.Code_Redeem_Res.Reward_Item obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Code_Redeem_Res.Reward_Item(), source);
                // Duplicate headers overwrite, so the last occurrence of field 1 decides
                // rewardType.
                obj.rewardType = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Code_Redeem_Res.Reward_Item(), source);
                obj.rewardNum = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Code_Redeem_Res.Reward_Item(), source);
                obj.itemId = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Code_Redeem_Res.Reward_Item(), source);
                source.SkipField();
                continue;
            }
        }
        // An empty reward sub-item, which is what a writer emits when all three members are zero,
        // still returns an instance.
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Code_Redeem_Res.Reward_Item(), source);
        return obj;
    }

    /// <summary>
    /// Only verifies the exact runtime type. The request contributes no bytes beyond any framing
    /// the caller adds.
    /// </summary>
    private static void WriteEquipment_Reinforc_Calculate_Req(rennotia.Equipment_Reinforc_Calculate_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Equipment_Reinforc_Calculate_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Reinforc_Calculate_Req), obj.GetType());
    }

    /// <summary>
    /// Reads to the end of the current boundary and skips everything it finds, because no field
    /// numbers are mapped for this request.
    /// </summary>
    private static rennotia.Equipment_Reinforc_Calculate_Req ReadEquipment_Reinforc_Calculate_Req(rennotia.Equipment_Reinforc_Calculate_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Equipment_Reinforc_Calculate_Req(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Equipment_Reinforc_Calculate_Req(), source);
        return obj;
    }

    /// <summary>
    /// Checks the type and writes no fields.
    /// </summary>
    private static void WriteEquipment_Reinforce_Calculate_Res(rennotia.Equipment_Reinforce_Calculate_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Equipment_Reinforce_Calculate_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Reinforce_Calculate_Res), obj.GetType());
    }

    /// <summary>
    /// Drops every incoming field via SkipField and always returns a non-null instance.
    /// </summary>
    private static rennotia.Equipment_Reinforce_Calculate_Res ReadEquipment_Reinforce_Calculate_Res(rennotia.Equipment_Reinforce_Calculate_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Equipment_Reinforce_Calculate_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Equipment_Reinforce_Calculate_Res(), source);
        return obj;
    }

    /// <summary>
    /// Emits nothing after the subtype check.
    /// </summary>
    private static void WriteEquipment_Reinforce_Req(rennotia.Equipment_Reinforce_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Equipment_Reinforce_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Reinforce_Req), obj.GetType());
    }

    /// <summary>
    /// No case besides default exists, so any data present is consumed without being stored.
    /// </summary>
    private static rennotia.Equipment_Reinforce_Req ReadEquipment_Reinforce_Req(rennotia.Equipment_Reinforce_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Equipment_Reinforce_Req(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Equipment_Reinforce_Req(), source);
        return obj;
    }

    /// <summary>
    /// Always writes errorCode as varint field 1, zero included, and nothing else.
    /// </summary>
    private static void WriteEquipment_Reinforce_Res(rennotia.Equipment_Reinforce_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Equipment_Reinforce_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Equipment_Reinforce_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
    }

    /// <summary>
    /// Takes field 1 into errorCode, with the last occurrence winning, and discards every other
    /// number.
    /// </summary>
    private static rennotia.Equipment_Reinforce_Res ReadEquipment_Reinforce_Res(rennotia.Equipment_Reinforce_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Equipment_Reinforce_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Equipment_Reinforce_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Equipment_Reinforce_Res(), source);
        return obj;
    }

    /// <summary>
    /// The exact-type check is the whole body; the message serializes as empty.
    /// </summary>
    private static void WriteExplore_Auto_Req(rennotia.Explore_Auto_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Explore_Auto_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Auto_Req), obj.GetType());
    }

    /// <summary>
    /// Skips all input fields and returns either the caller's object or a fresh one.
    /// </summary>
    private static rennotia.Explore_Auto_Req ReadExplore_Auto_Req(rennotia.Explore_Auto_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Auto_Req(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Auto_Req(), source);
        return obj;
    }

    /// <summary>
    /// Writes nothing for this response beyond the type check.
    /// </summary>
    private static void WriteExplore_Auto_Res(rennotia.Explore_Auto_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Explore_Auto_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Auto_Res), obj.GetType());
    }

    /// <summary>
    /// Reads past every field. The returned object's state comes only from construction or from the
    /// passed-in instance.
    /// </summary>
    private static rennotia.Explore_Auto_Res ReadExplore_Auto_Res(rennotia.Explore_Auto_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Auto_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Auto_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes itemId and itemNum as fields 1 and 2 on every call, without any zero check. An entry
    /// with both values at zero still encodes as 0x08 0x00 0x10 0x00, which is four bytes.
    /// </summary>
    private static void WriteItemList(rennotia.Explore_Fall.ItemList obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Explore_Fall.ItemList)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Fall.ItemList), obj.GetType());
        int itemId = obj.itemId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(itemId, dest);
        // Like itemId, itemNum is not default-suppressed, so a zero count is sent explicitly.
        int itemNum = obj.itemNum;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(itemNum, dest);
    }

    /// <summary>
    /// Maps field 1 to itemId and field 2 to itemNum, skipping anything else. A missing field
    /// leaves the member at its constructed value.
    /// </summary>
    private static rennotia.Explore_Fall.ItemList ReadItemList(rennotia.Explore_Fall.ItemList obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Fall.ItemList(), source);
                obj.itemId = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Fall.ItemList(), source);
                obj.itemNum = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Fall.ItemList(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Fall.ItemList(), source);
        return obj;
    }

    /// <summary>
    /// Performs the type check only; no fields are defined for this request here.
    /// </summary>
    private static void WriteExplore_Manual_Req(rennotia.Explore_Manual_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Explore_Manual_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Manual_Req), obj.GetType());
    }

    /// <summary>
    /// Consumes and ignores every field up to the boundary.
    /// </summary>
    private static rennotia.Explore_Manual_Req ReadExplore_Manual_Req(rennotia.Explore_Manual_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Manual_Req(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Manual_Req(), source);
        return obj;
    }

    /// <summary>
    /// Nothing is written after the subtype check.
    /// </summary>
    private static void WriteExplore_Manual_Res(rennotia.Explore_Manual_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Explore_Manual_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Manual_Res), obj.GetType());
    }

    /// <summary>
    /// Skips all fields; an empty or non-empty body yields the same object state.
    /// </summary>
    private static rennotia.Explore_Manual_Res ReadExplore_Manual_Res(rennotia.Explore_Manual_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Manual_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Manual_Res(), source);
        return obj;
    }

    /// <summary>
    /// Emits no fields, so the encoded request is empty.
    /// </summary>
    private static void WriteExplore_Refresh_Cost_Req(rennotia.Explore_Refresh_Cost_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Explore_Refresh_Cost_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Refresh_Cost_Req), obj.GetType());
    }

    /// <summary>
    /// Discards everything it reads, returning a non-null instance.
    /// </summary>
    private static rennotia.Explore_Refresh_Cost_Req ReadExplore_Refresh_Cost_Req(rennotia.Explore_Refresh_Cost_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Refresh_Cost_Req(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Refresh_Cost_Req(), source);
        return obj;
    }

    /// <summary>
    /// Only enforces the exact runtime type.
    /// </summary>
    private static void WriteExplore_Refresh_Cost_Res(rennotia.Explore_Refresh_Cost_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Explore_Refresh_Cost_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Refresh_Cost_Res), obj.GetType());
    }

    /// <summary>
    /// All incoming fields fall through to the default branch and are skipped.
    /// </summary>
    private static rennotia.Explore_Refresh_Cost_Res ReadExplore_Refresh_Cost_Res(rennotia.Explore_Refresh_Cost_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Refresh_Cost_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Refresh_Cost_Res(), source);
        return obj;
    }

    /// <summary>
    /// No members are serialized; the method ends after the type check.
    /// </summary>
    private static void WriteExplore_Refresh_Req(rennotia.Explore_Refresh_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Explore_Refresh_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Refresh_Req), obj.GetType());
    }

    /// <summary>
    /// Reads through the body without storing anything.
    /// </summary>
    private static rennotia.Explore_Refresh_Req ReadExplore_Refresh_Req(rennotia.Explore_Refresh_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Refresh_Req(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Refresh_Req(), source);
        return obj;
    }

    /// <summary>
    /// Writes nothing beyond the subtype check.
    /// </summary>
    private static void WriteExplore_Refresh_Res(rennotia.Explore_Refresh_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Explore_Refresh_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Refresh_Res), obj.GetType());
    }

    /// <summary>
    /// Each field is skipped. The result is never null, because of the check after the loop.
    /// </summary>
    private static rennotia.Explore_Refresh_Res ReadExplore_Refresh_Res(rennotia.Explore_Refresh_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Refresh_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Refresh_Res(), source);
        return obj;
    }

    /// <summary>
    /// Empty encoding: the body only verifies the type.
    /// </summary>
    private static void WriteExplore_Skip_Cost_Req(rennotia.Explore_Skip_Cost_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Explore_Skip_Cost_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Skip_Cost_Req), obj.GetType());
    }

    /// <summary>
    /// Ignores any fields in the input and returns the object as constructed or as passed in.
    /// </summary>
    private static rennotia.Explore_Skip_Cost_Req ReadExplore_Skip_Cost_Req(rennotia.Explore_Skip_Cost_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Skip_Cost_Req(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Skip_Cost_Req(), source);
        return obj;
    }

    /// <summary>
    /// Only the exact-type check runs.
    /// </summary>
    private static void WriteExplore_Skip_Cost_Res(rennotia.Explore_Skip_Cost_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Explore_Skip_Cost_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Skip_Cost_Res), obj.GetType());
    }

    /// <summary>
    /// Consumes the input without mapping any field number to a member.
    /// </summary>
    private static rennotia.Explore_Skip_Cost_Res ReadExplore_Skip_Cost_Res(rennotia.Explore_Skip_Cost_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Skip_Cost_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Skip_Cost_Res(), source);
        return obj;
    }

    /// <summary>
    /// Serializes no fields for this request.
    /// </summary>
    private static void WriteExplore_Skip_Req(rennotia.Explore_Skip_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Explore_Skip_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Skip_Req), obj.GetType());
    }

    /// <summary>
    /// Skips every field until ReadFieldHeader reports the end.
    /// </summary>
    private static rennotia.Explore_Skip_Req ReadExplore_Skip_Req(rennotia.Explore_Skip_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Skip_Req(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Skip_Req(), source);
        return obj;
    }

    /// <summary>
    /// Writes nothing; the type check is the entire body.
    /// </summary>
    private static void WriteExplore_Skip_Res(rennotia.Explore_Skip_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Explore_Skip_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Skip_Res), obj.GetType());
    }

    /// <summary>
    /// Reads past all fields and stores none of them.
    /// </summary>
    private static rennotia.Explore_Skip_Res ReadExplore_Skip_Res(rennotia.Explore_Skip_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Skip_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Skip_Res(), source);
        return obj;
    }

    /// <summary>
    /// No fields are emitted after the type check.
    /// </summary>
    private static void WriteExplore_Start_Req(rennotia.Explore_Start_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Explore_Start_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Start_Req), obj.GetType());
    }

    /// <summary>
    /// All input is skipped; the instance is created on the first field or after the loop.
    /// </summary>
    private static rennotia.Explore_Start_Req ReadExplore_Start_Req(rennotia.Explore_Start_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Start_Req(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Start_Req(), source);
        return obj;
    }

    /// <summary>
    /// Only the exact-type check runs; the response encodes as empty.
    /// </summary>
    private static void WriteExplore_Start_Res(rennotia.Explore_Start_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Explore_Start_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Start_Res), obj.GetType());
    }

    /// <summary>
    /// Consumes every field without assignment and always returns non-null.
    /// </summary>
    private static rennotia.Explore_Start_Res ReadExplore_Start_Res(rennotia.Explore_Start_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Start_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Explore_Start_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode as field 1 on every call. activityType goes to field 2 only when nonzero.
    /// The nested counter block is written as field 3, each id in noRoleGirlIds as its own field 4,
    /// and the monthly block as field 5. The two nested blocks are left out when null.
    /// </summary>
    private static void WriteGS2C_Activity_Info_Res(rennotia.GS2C_Activity_Info_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Activity_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Activity_Info_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int activityType = obj.activityType;
        if (activityType != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(activityType, dest);
        }
        // The nested object is written only when present. Its body is produced by
        // WriteActivity_Count inside a length-prefixed sub-item.
        rennotia.GS2C_Activity_Info_Res.Activity_Count activityCount = obj.activityCount;
        if (activityCount != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            // The token links this StartSubItem to the EndSubItem below, which writes the final
            // length once WriteActivity_Count has finished.
            SubItemToken token = ProtoWriter.StartSubItem(activityCount, dest);
            WriteActivity_Count(activityCount, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        List<long> noRoleGirlIds = obj.noRoleGirlIds;
        if (noRoleGirlIds != null)
        {
            // Ids are written unpacked, with one header per value. The list [7, 9] becomes 0x20
            // 0x07 0x20 0x09. A null or empty list writes nothing.
            foreach (long item in noRoleGirlIds)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                // Each id is a 64-bit varint. A negative id takes ten bytes.
                ProtoWriter.WriteInt64(item, dest);
            }
        }
        // Follows the same null-guarded sub-item pattern as field 3, using WriteActivity_Pay_Month
        // for the body.
        rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month payMonth = obj.payMonth;
        if (payMonth != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(payMonth, dest);
            WriteActivity_Pay_Month(payMonth, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Decodes the response. Fields 1 and 2 are scalars. Fields 3 and 5 are nested messages read
    /// inside their own length bounds. Field 4 is a long list accepted in either packed or unpacked
    /// form.
    /// </summary>
    private static rennotia.GS2C_Activity_Info_Res ReadGS2C_Activity_Info_Res(rennotia.GS2C_Activity_Info_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res(), source);
                obj.activityType = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res(), source);
                {
                    // StartSubItem reads the length prefix and limits the reader to it.
                    // ReadActivity_Count then sees ReadFieldHeader return 0 at that limit instead
                    // of running into the parent's fields.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The existing activityCount is passed in. A second field 3 therefore merges
                    // into the same instance instead of replacing it, and later values overwrite
                    // only the members they carry.
                    obj.activityCount = ReadActivity_Count(obj.activityCount, source);
                    // EndSubItem must receive the token from the matching StartSubItem so the
                    // reader resumes at the parent level after the nested bytes.
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res(), source);
                {
                    // The list comes straight from the object with no null check. The constructed
                    // object must already hold a list, and new ids are appended to it.
                    List<long> list = obj.noRoleGirlIds;
                    // Both protobuf encodings are accepted. A length-delimited wire type means
                    // packed form, with all ids in one block, read until HasSubValue reports no
                    // more varints. Any other wire type means each id came as a separate field 4.
                    if (source.WireType == WireType.String)
                    {
                        // In packed form the sub-item token bounds the block, so HasSubValue stops
                        // exactly at its end.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt64());
                        ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        // The first value's header was already consumed by the outer loop, hence
                        // do-while. TryReadFieldHeader(4) then consumes the next header only if it
                        // is field 4 again. A run like 0x20 0x07 0x20 0x09 is read in one pass,
                        // and any other field number returns control to the outer loop.
                        do list.Add(source.ReadInt64());
                        while (source.TryReadFieldHeader(4));
                    }
                }
                // If more field 4 values appear later, after other fields, this case runs again
                // and keeps appending to the same list.
                continue;
            case 5:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res(), source);
                {
                    // Bounds the nested monthly block by its length prefix before delegating to
                    // ReadActivity_Pay_Month.
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // As with field 3, the current payMonth is passed in so repeated occurrences
                    // merge into one instance.
                    obj.payMonth = ReadActivity_Pay_Month(obj.payMonth, source);
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res(), source);
                source.SkipField();
                continue;
            }
        }
        // A message with no fields still produces an instance. Its list and nested members are
        // whatever the constructor set.
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes the four counters as varint fields 1 to 4, each left out when zero. Example:
    /// totalMaxCount 10, totalUseCount 0, leftCount 10 and maxCount 0 produce only fields 1 and 3,
    /// giving 0x08 0x0A 0x18 0x0A. That makes a 4-byte sub-item.
    /// </summary>
    private static void WriteActivity_Count(rennotia.GS2C_Activity_Info_Res.Activity_Count obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Activity_Info_Res.Activity_Count)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Activity_Info_Res.Activity_Count), obj.GetType());
        int totalMaxCount = obj.totalMaxCount;
        // A counter of zero is not sent. The reader cannot tell a zero from an absent value, and
        // keeps the constructed one.
        if (totalMaxCount != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(totalMaxCount, dest);
        }
        int totalUseCount = obj.totalUseCount;
        if (totalUseCount != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(totalUseCount, dest);
        }
        int leftCount = obj.leftCount;
        if (leftCount != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(leftCount, dest);
        }
        int maxCount = obj.maxCount;
        if (maxCount != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(maxCount, dest);
        }
    }

    /// <summary>
    /// Reads the counters within the sub-item bounds set by ReadGS2C_Activity_Info_Res, merging
    /// into the instance passed from the parent when there is one.
    /// </summary>
    private static rennotia.GS2C_Activity_Info_Res.Activity_Count ReadActivity_Count(rennotia.GS2C_Activity_Info_Res.Activity_Count obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res.Activity_Count(), source);
                // Each case overwrites, so within one sub-item, and across merged sub-items, the
                // last value for a field number wins.
                obj.totalMaxCount = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res.Activity_Count(), source);
                obj.totalUseCount = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res.Activity_Count(), source);
                obj.leftCount = source.ReadInt32();
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res.Activity_Count(), source);
                obj.maxCount = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res.Activity_Count(), source);
                source.SkipField();
                continue;
            }
        }
        // Ensures a non-null result for an empty counter block, which the writer produces when all
        // four counters are zero.
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res.Activity_Count(), source);
        return obj;
    }

    /// <summary>
    /// Writes goodRegId as a string field 1, canReceive as field 2 only when true, and cardEndTime
    /// as a 64-bit varint field 3 only when nonzero. A block with every member at its default is an
    /// empty sub-item.
    /// </summary>
    private static void WriteActivity_Pay_Month(rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month), obj.GetType());
        string goodRegId = obj.goodRegId;
        // Null and empty strings both leave field 1 out, so the reader sees neither and keeps its
        // constructed value.
        if (goodRegId != null && goodRegId != "")
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(goodRegId, dest);
        }
        bool canReceive = obj.canReceive;
        // False is the default and is not sent. When present, the boolean is encoded as the varint
        // 1.
        if (canReceive != false)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(canReceive, dest);
        }
        long cardEndTime = obj.cardEndTime;
        // The 64-bit value is suppressed only at exactly 0L. Any other value, negative ones
        // included, is written.
        if (cardEndTime != 0L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt64(cardEndTime, dest);
        }
    }

    /// <summary>
    /// Decodes the monthly block inside the bounds the parent set. Field 1 is null-guarded and
    /// fields 2 and 3 overwrite on each occurrence.
    /// </summary>
    private static rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month ReadActivity_Pay_Month(rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month(), source);
                {
                    string text = source.ReadString();
                    // A null read never clears an existing goodRegId on a merged instance.
                    if (text != null) obj.goodRegId = text;
                }
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month(), source);
                obj.canReceive = source.ReadBoolean();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month(), source);
                // cardEndTime is read as int64, matching the writer's WriteInt64.
                obj.cardEndTime = source.ReadInt64();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Info_Res.Activity_Pay_Month(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode as field 1 on every call, then each activity entry as a length-delimited
    /// field 2 whose body comes from WriteBI_Activity. Null and empty lists both produce no field
    /// 2.
    /// </summary>
    private static void WriteGS2C_Activity_List_Res(rennotia.GS2C_Activity_List_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Activity_List_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Activity_List_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        List<rennotia.BI_Activity> activitys = obj.activitys;
        if (activitys != null)
        {
            // The order of the list is the order on the wire, and the reader appends in that same
            // order.
            foreach (rennotia.BI_Activity item in activitys)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // Each entry gets its own sub-item. An activity with all members at zero is
                // therefore still sent, as a field 2 with length 0, and still counts as a list
                // element.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteBI_Activity(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Maps field 1 to errorCode and collects every field 2 sub-item into the activitys list,
    /// appending rather than replacing. Unknown fields are skipped.
    /// </summary>
    private static rennotia.GS2C_Activity_List_Res ReadGS2C_Activity_List_Res(rennotia.GS2C_Activity_List_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_List_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_List_Res(), source);
                {
                    // The list is used without a null check, so the constructed object must
                    // already provide one. Decoded entries are added after any entries it already
                    // holds.
                    List<rennotia.BI_Activity> list = obj.activitys;
                    // The do-while runs at least once because the outer loop has already consumed
                    // this entry's header.
                    do
                    {
                        // Each entry is bounded by its own length prefix, so ReadBI_Activity stops
                        // at the end of that entry.
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passing null makes ReadBI_Activity build and register a new instance per
                        // entry. Entries never merge with one another.
                        list.Add(ReadBI_Activity(null, source));
                        ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(2));
                }
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_List_Res(), source);
                source.SkipField();
                continue;
            }
        }
        // An input with no fields returns an instance whose errorCode and list are left as
        // constructed.
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_List_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode as field 1 on every call and the other members only when nonzero. The field
    /// numbers jump from 4 to 10, so numbers 5 to 9 are never produced here.
    /// </summary>
    private static void WriteGS2C_Activity_SPA_Res(rennotia.GS2C_Activity_SPA_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Activity_SPA_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Activity_SPA_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int activityId = obj.activityId;
        if (activityId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(activityId, dest);
        }
        int leftCount = obj.leftCount;
        if (leftCount != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(leftCount, dest);
        }
        // noRoleGirlId is a 64-bit member, written with WriteInt64 and suppressed only at 0L.
        long noRoleGirlId = obj.noRoleGirlId;
        if (noRoleGirlId != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt64(noRoleGirlId, dest);
        }
        int totalMaxCount = obj.totalMaxCount;
        if (totalMaxCount != 0)
        {
            // Field 10 needs a single header byte, 0x50, because field numbers up to 15 fit in one
            // byte with the wire type.
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
            ProtoWriter.WriteInt32(totalMaxCount, dest);
        }
        int totalUseCount = obj.totalUseCount;
        if (totalUseCount != 0)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteInt32(totalUseCount, dest);
        }
    }

    /// <summary>
    /// Decodes fields 1 to 4, 10 and 11 into their members. Numbers 5 to 9, or any others, go to
    /// the default branch and are skipped.
    /// </summary>
    private static rennotia.GS2C_Activity_SPA_Res ReadGS2C_Activity_SPA_Res(rennotia.GS2C_Activity_SPA_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_SPA_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_SPA_Res(), source);
                obj.activityId = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_SPA_Res(), source);
                obj.leftCount = source.ReadInt32();
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_SPA_Res(), source);
                // Read as int64 to match the writer. Values that need 64 bits survive the round
                // trip.
                obj.noRoleGirlId = source.ReadInt64();
                continue;
            case 10:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_SPA_Res(), source);
                // Field 10 fills totalMaxCount. The gap in numbering makes no difference to the
                // switch.
                obj.totalMaxCount = source.ReadInt32();
                continue;
            case 11:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_SPA_Res(), source);
                obj.totalUseCount = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_SPA_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_SPA_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode, buyPoseIndex and buyEnterIngot on every call, zeros included, while
    /// activityId is sent only when nonzero. A zero activity id is therefore the one value a reader
    /// cannot see.
    /// </summary>
    private static void WriteGS2C_Activity_Start_SPA_Res(rennotia.GS2C_Activity_Start_SPA_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Activity_Start_SPA_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Activity_Start_SPA_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int activityId = obj.activityId;
        if (activityId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(activityId, dest);
        }
        int buyPoseIndex = obj.buyPoseIndex;
        // Not default-suppressed, so an index of 0 is sent explicitly as 0x18 0x00.
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(buyPoseIndex, dest);
        int buyEnterIngot = obj.buyEnterIngot;
        // buyEnterIngot is likewise written even when zero.
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(buyEnterIngot, dest);
    }

    /// <summary>
    /// Reads the four integer fields, with the last occurrence of each number winning, and skips
    /// anything else.
    /// </summary>
    private static rennotia.GS2C_Activity_Start_SPA_Res ReadGS2C_Activity_Start_SPA_Res(rennotia.GS2C_Activity_Start_SPA_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Start_SPA_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Start_SPA_Res(), source);
                obj.activityId = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Start_SPA_Res(), source);
                obj.buyPoseIndex = source.ReadInt32();
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Start_SPA_Res(), source);
                obj.buyEnterIngot = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Start_SPA_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Activity_Start_SPA_Res(), source);
        return obj;
    }

    /// <summary>
    /// Sends only errorCode, as field 1, on every call.
    /// </summary>
    private static void WriteGS2C_Add_Friend_Res(rennotia.GS2C_Add_Friend_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Add_Friend_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Add_Friend_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
    }

    /// <summary>
    /// Copies field 1 into errorCode and skips all other field numbers.
    /// </summary>
    private static rennotia.GS2C_Add_Friend_Res ReadGS2C_Add_Friend_Res(rennotia.GS2C_Add_Friend_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Friend_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Friend_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Friend_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode and money as fields 1 and 2 on every call, then each list element as its
    /// own length-delimited field 3 whose body comes from WriteRoleCurrentLife.
    /// </summary>
    private static void WriteGS2C_Add_Role_Current_Life_Res(rennotia.GS2C_Add_Role_Current_Life_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Add_Role_Current_Life_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Add_Role_Current_Life_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int money = obj.money;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(money, dest);
        // A null list writes no field 3. Each non-null list is enumerated once, in order.
        List<rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife> roleCurrentLife = obj.roleCurrentLife;
        if (roleCurrentLife != null)
        {
            foreach (rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife item in roleCurrentLife)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                // Each element is framed separately, so the reader sees one field 3 per element.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteRoleCurrentLife(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Reads errorCode and money, then appends every field 3 sub-item to the roleCurrentLife list
    /// as a new instance. Other field numbers are skipped.
    /// </summary>
    private static rennotia.GS2C_Add_Role_Current_Life_Res ReadGS2C_Add_Role_Current_Life_Res(rennotia.GS2C_Add_Role_Current_Life_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Res(), source);
                obj.money = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Res(), source);
                {
                    // The existing list is appended to without a null check, so it must already
                    // exist on the constructed object.
                    List<rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife> list = obj.roleCurrentLife;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // A null seed means every element is a separate object created inside
                        // ReadRoleCurrentLife.
                        list.Add(ReadRoleCurrentLife(null, source));
                        ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(3));
                }
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes roleWarShipId as a 64-bit varint field 1 and roleCurrentLife as an int32 field 2,
    /// both on every call. A zero pair encodes as 0x08 0x00 0x10 0x00.
    /// </summary>
    private static void WriteRoleCurrentLife(rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife), obj.GetType());
        long roleWarShipId = obj.roleWarShipId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(roleWarShipId, dest);
        // This int member shares its name with the list in the parent message but is a separate
        // scalar of the element type.
        int roleCurrentLife = obj.roleCurrentLife;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(roleCurrentLife, dest);
    }

    /// <summary>
    /// Reads the two members within the element's sub-item bounds. A missing field keeps the
    /// constructed value.
    /// </summary>
    private static rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife ReadRoleCurrentLife(rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife(), source);
                // Read as int64 to match the writer's 64-bit encoding.
                obj.roleWarShipId = source.ReadInt64();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife(), source);
                obj.roleCurrentLife = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Res.RoleCurrentLife(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode as field 1 on every call, and freeAddNum and consumeMoney as fields 2 and 3
    /// only when nonzero.
    /// </summary>
    private static void WriteGS2C_Add_Role_Current_Life_Use_Res(rennotia.GS2C_Add_Role_Current_Life_Use_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Add_Role_Current_Life_Use_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Add_Role_Current_Life_Use_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int freeAddNum = obj.freeAddNum;
        if (freeAddNum != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(freeAddNum, dest);
        }
        int consumeMoney = obj.consumeMoney;
        if (consumeMoney != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(consumeMoney, dest);
        }
    }

    /// <summary>
    /// Maps fields 1 to 3 onto their members, with the last occurrence winning, and skips unknown
    /// numbers.
    /// </summary>
    private static rennotia.GS2C_Add_Role_Current_Life_Use_Res ReadGS2C_Add_Role_Current_Life_Use_Res(rennotia.GS2C_Add_Role_Current_Life_Use_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Use_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Use_Res(), source);
                obj.freeAddNum = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Use_Res(), source);
                obj.consumeMoney = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Use_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Current_Life_Use_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode and AddRoleOil as fields 1 and 2 on every call, with no zero check on
    /// either.
    /// </summary>
    private static void WriteGS2C_Add_Role_Oil_Res(rennotia.GS2C_Add_Role_Oil_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Add_Role_Oil_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Add_Role_Oil_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        // The member name is capitalised differently from the local, but the value is copied
        // unchanged into field 2.
        int addRoleOil = obj.AddRoleOil;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(addRoleOil, dest);
    }

    /// <summary>
    /// Reads fields 1 and 2 into errorCode and AddRoleOil and discards any other field.
    /// </summary>
    private static rennotia.GS2C_Add_Role_Oil_Res ReadGS2C_Add_Role_Oil_Res(rennotia.GS2C_Add_Role_Oil_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Oil_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Oil_Res(), source);
                obj.AddRoleOil = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Oil_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Oil_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode and addRoleStrength as fields 1 and 2 on every call, zeros included.
    /// </summary>
    private static void WriteGS2C_Add_Role_Strength_Res(rennotia.GS2C_Add_Role_Strength_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Add_Role_Strength_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Add_Role_Strength_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int addRoleStrength = obj.addRoleStrength;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(addRoleStrength, dest);
    }

    /// <summary>
    /// Copies fields 1 and 2 into their members and skips the rest, returning non-null even for
    /// empty input.
    /// </summary>
    private static rennotia.GS2C_Add_Role_Strength_Res ReadGS2C_Add_Role_Strength_Res(rennotia.GS2C_Add_Role_Strength_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Strength_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Strength_Res(), source);
                obj.addRoleStrength = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Strength_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Add_Role_Strength_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode as field 1 on every call. Arena_Battle_Num and Cost_Feat go to fields 2 and
    /// 3 only when nonzero.
    /// </summary>
    private static void WriteGS2C_Arena_Add_Battle_Num_Res(rennotia.GS2C_Arena_Add_Battle_Num_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Add_Battle_Num_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Add_Battle_Num_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int arena_Battle_Num = obj.Arena_Battle_Num;
        // A battle count of zero is left out, so the reader keeps the member's constructed value
        // instead of receiving an explicit zero.
        if (arena_Battle_Num != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(arena_Battle_Num, dest);
        }
        int cost_Feat = obj.Cost_Feat;
        if (cost_Feat != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(cost_Feat, dest);
        }
    }

    /// <summary>
    /// Maps fields 1 to 3 onto errorCode, Arena_Battle_Num and Cost_Feat, and skips any other
    /// number.
    /// </summary>
    private static rennotia.GS2C_Arena_Add_Battle_Num_Res ReadGS2C_Arena_Add_Battle_Num_Res(rennotia.GS2C_Arena_Add_Battle_Num_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Add_Battle_Num_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Add_Battle_Num_Res(), source);
                obj.Arena_Battle_Num = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Add_Battle_Num_Res(), source);
                obj.Cost_Feat = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Add_Battle_Num_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Add_Battle_Num_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode as field 1 on every call, then one length-delimited field 2 per log entry,
    /// with WriteArena_Attacked_Log writing each body. Null and empty lists both produce no field
    /// 2.
    /// </summary>
    private static void WriteGS2C_Arena_Attacked_Log_Res(rennotia.GS2C_Arena_Attacked_Log_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Attacked_Log_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Attacked_Log_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        List<rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log> arenaAttackedLog = obj.arenaAttackedLog;
        if (arenaAttackedLog != null)
        {
            foreach (rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log item in arenaAttackedLog)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // The sub-item token must reach the matching EndSubItem, which fills in the
                // entry's length after its body is written.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteArena_Attacked_Log(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Reads errorCode and collects every field 2 sub-item into arenaAttackedLog as a new entry.
    /// Non-adjacent runs of field 2 are appended to the same list.
    /// </summary>
    private static rennotia.GS2C_Arena_Attacked_Log_Res ReadGS2C_Arena_Attacked_Log_Res(rennotia.GS2C_Arena_Attacked_Log_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Attacked_Log_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Attacked_Log_Res(), source);
                {
                    // No null check here, so the object must already hold the list, and decoded
                    // entries are added after any already in it.
                    List<rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log> list = obj.arenaAttackedLog;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // A fresh entry is built for each sub-item by passing null as the seed.
                        list.Add(ReadArena_Attacked_Log(null, source));
                        ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(2));
                }
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Attacked_Log_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Attacked_Log_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes battleLogID as field 1 on every call. The remaining seven members are left out at
    /// their defaults: empty or null name, false, 0L or 0. battleTime is the only 64-bit value.
    /// </summary>
    private static void WriteArena_Attacked_Log(rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log), obj.GetType());
        int battleLogID = obj.battleLogID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(battleLogID, dest);
        string admiralName = obj.admiralName;
        // Null and empty names both leave field 2 out.
        if (admiralName != null && admiralName != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(admiralName, dest);
        }
        bool isWinner = obj.isWinner;
        // isWinner is sent only when true, so a missing field 3 reads back as the constructed
        // value.
        if (isWinner != false)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isWinner, dest);
        }
        long battleTime = obj.battleTime;
        if (battleTime != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt64(battleTime, dest);
        }
        int rankNumLast = obj.rankNumLast;
        if (rankNumLast != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rankNumLast, dest);
        }
        int rankNumNow = obj.rankNumNow;
        if (rankNumNow != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rankNumNow, dest);
        }
        // rankChange is the member most likely to go negative. A negative int32 is still sent, as
        // a ten-byte sign-extended varint.
        int rankChange = obj.rankChange;
        if (rankChange != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rankChange, dest);
        }
        int deviceModel = obj.deviceModel;
        if (deviceModel != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(deviceModel, dest);
        }
    }

    /// <summary>
    /// Decodes fields 1 to 8 within the entry's sub-item bounds. The name is null-guarded, the
    /// other fields overwrite on each occurrence, and any other number is skipped.
    /// </summary>
    private static rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log ReadArena_Attacked_Log(rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log(), source);
                obj.battleLogID = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log(), source);
                {
                    string text = source.ReadString();
                    // Only a non-null string replaces admiralName.
                    if (text != null) obj.admiralName = text;
                }
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log(), source);
                obj.isWinner = source.ReadBoolean();
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log(), source);
                // battleTime is read as int64, matching the writer.
                obj.battleTime = source.ReadInt64();
                continue;
            case 5:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log(), source);
                obj.rankNumLast = source.ReadInt32();
                continue;
            case 6:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log(), source);
                obj.rankNumNow = source.ReadInt32();
                continue;
            case 7:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log(), source);
                obj.rankChange = source.ReadInt32();
                continue;
            case 8:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log(), source);
                obj.deviceModel = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Attacked_Log_Res.Arena_Attacked_Log(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode as field 1 on every call and each battle log as its own length-delimited
    /// field 2 through WriteBattle_Log. A null list writes nothing after field 1.
    /// </summary>
    private static void WriteGS2C_Arena_Battle_Log_Res(rennotia.GS2C_Arena_Battle_Log_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Battle_Log_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Battle_Log_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        List<rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log> battleLog = obj.battleLog;
        if (battleLog != null)
        {
            foreach (rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log item in battleLog)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // Each entry is framed separately. An entry whose members are all at their
                // defaults becomes a zero-length field 2 that still counts as one element.
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteBattle_Log(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Reads errorCode and appends each field 2 sub-item to battleLog as a new instance, skipping
    /// unknown numbers.
    /// </summary>
    private static rennotia.GS2C_Arena_Battle_Log_Res ReadGS2C_Arena_Battle_Log_Res(rennotia.GS2C_Arena_Battle_Log_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Log_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Log_Res(), source);
                {
                    // The constructed object must provide this list, since no null check is made
                    // before appending.
                    List<rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log> list = obj.battleLog;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Passing null makes each decoded entry independent of the others.
                        list.Add(ReadBattle_Log(null, source));
                        ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(2));
                }
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Log_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Log_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes all eight members with default suppression: ids and time when nonzero, names when
    /// neither null nor empty, the flag when true, and ranks when nonzero. Example: attackRoleId 12
    /// and isWinner true, with everything else at default, produce 0x08 0x0C 0x28 0x01.
    /// </summary>
    private static void WriteBattle_Log(rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log), obj.GetType());
        long attackRoleId = obj.attackRoleId;
        // Role ids are 64-bit varints. A zero id is treated as absent.
        if (attackRoleId != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(attackRoleId, dest);
        }
        string attackName = obj.attackName;
        // Both null and empty attacker names are left out.
        if (attackName != null && attackName != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(attackName, dest);
        }
        long defenseRoleId = obj.defenseRoleId;
        if (defenseRoleId != 0L)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt64(defenseRoleId, dest);
        }
        string defenseName = obj.defenseName;
        // Follows the same rule for the defender's name, as field 4.
        if (defenseName != null && defenseName != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(defenseName, dest);
        }
        bool isWinner = obj.isWinner;
        if (isWinner != false)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isWinner, dest);
        }
        long battleTime = obj.battleTime;
        if (battleTime != 0L)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt64(battleTime, dest);
        }
        int rankNumLast = obj.rankNumLast;
        if (rankNumLast != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rankNumLast, dest);
        }
        int rankNumNow = obj.rankNumNow;
        if (rankNumNow != 0)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rankNumNow, dest);
        }
    }

    /// <summary>
    /// Decodes fields 1 to 8 within the log entry's sub-item bounds. Ids and time are read as
    /// int64, names are null-guarded, and unknown numbers are skipped.
    /// </summary>
    private static rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log ReadBattle_Log(rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), source);
                obj.attackRoleId = source.ReadInt64();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), source);
                {
                    string text = source.ReadString();
                    // A null read leaves attackName unchanged.
                    if (text != null) obj.attackName = text;
                }
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), source);
                obj.defenseRoleId = source.ReadInt64();
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), source);
                {
                    string text = source.ReadString();
                    // defenseName follows the same null guard as attackName.
                    if (text != null) obj.defenseName = text;
                }
                continue;
            case 5:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), source);
                obj.isWinner = source.ReadBoolean();
                continue;
            case 6:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), source);
                obj.battleTime = source.ReadInt64();
                continue;
            case 7:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), source);
                obj.rankNumLast = source.ReadInt32();
                continue;
            case 8:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), source);
                obj.rankNumNow = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), source);
                source.SkipField();
                continue;
            }
        }
        // An empty entry, which the writer produces when every member is at its default, still
        // returns a non-null instance for the list.
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Log_Res.Battle_Log(), source);
        return obj;
    }
}
