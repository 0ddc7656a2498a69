/*
 * Encodes and decodes login-side request messages in the protocol buffers wire format through
 * protobuf-net's ProtoWriter and ProtoReader, using one static Write or Read method per message
 * type. Each Write method first rejects any object whose runtime type is not exactly the expected
 * class, then emits the fields in ascending field-number order. Integer fields are always written,
 * null strings are left out, and a few strings are also left out when empty. Each Read method
 * loops over field headers until the reader reports the end of the message, and it either fills in
 * a new instance or merges into one passed in. The methods share no state, but a Write method and
 * its matching Read method must use the same field numbers and wire types for a message to
 * round-trip.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class MySerialize5 : TypeModel
{
    private readonly Type[] knownTypes;
    /// <summary>
    /// Writes the two numeric fields as varints under field numbers 1 and 2. The caller must pass a
    /// non-null object, because the GetType call below dereferences it before anything is written.
    /// </summary>
    private static void WriteC2LS_Confirm_Server_Req(rennotia.C2LS_Confirm_Server_Req obj, ProtoWriter dest)
    {
        // The runtime type must match exactly. A subclass instance is refused with an exception
        // rather than written, so members that only exist on a subclass are never silently dropped
        // from the output.
        if (obj.GetType() != typeof(rennotia.C2LS_Confirm_Server_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Confirm_Server_Req), obj.GetType());
        {
            // Written even when the value is zero, so a reader always sees field 1. For example,
            // accountID 300 becomes header byte 0x08 followed by the varint bytes 0xAC 0x02.
            long val = obj.accountID;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(val, dest);
        }
        {
            // Also unconditional. serverID 5 encodes as 0x10 0x05, while a negative int32 is
            // sign-extended and takes ten varint bytes under the protobuf encoding rules.
            int val = obj.serverID;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
    }
    /// <summary>
    /// When obj is null, an instance is created lazily as soon as any field arrives. When obj is
    /// given, only the fields present in the stream overwrite its members, so the call merges
    /// rather than replaces.
    /// </summary>
    private static rennotia.C2LS_Confirm_Server_Req ReadC2LS_Confirm_Server_Req(rennotia.C2LS_Confirm_Server_Req obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader yields the next field number and returns 0 at the end of the message,
        // which is what ends the loop.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The new instance is registered with the reader through NoteObject before any
                    // member is assigned, and later headers reuse it because obj is no longer
                    // null.
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Confirm_Server_Req(), source);
                    // If field 1 occurs more than once, each occurrence overwrites the member, so
                    // the last value in the stream wins.
                    obj.accountID = source.ReadInt64();
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Confirm_Server_Req(), source);
                    obj.serverID = source.ReadInt32();
                    continue;
                // Unknown field numbers are consumed with SkipField, so a message carrying extra
                // fields still decodes and only the known members are set.
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Confirm_Server_Req(), source);
                    source.SkipField();
                    continue;
            }
        }
        // An empty message never enters the switch, so this line makes sure the method returns a
        // fresh empty instance rather than null when no object was passed in.
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Confirm_Server_Req(), source);
        return obj;
    }
    /// <summary>
    /// Writes four optional strings as length-delimited fields 1 to 4, skipping only those that are
    /// null.
    /// </summary>
    private static void WriteC2LS_Create_Account_Req(rennotia.C2LS_Create_Account_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.C2LS_Create_Account_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Create_Account_Req), obj.GetType());
        {
            // Only null is skipped here, so an empty accountName is still emitted as the header
            // and a zero length, for example 0x0A 0x00.
            string val = obj.accountName;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.password;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.signature;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.imei;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
    }
    /// <summary>
    /// Decodes the four string fields of Create_Account using the same lazy-creation and merge
    /// pattern as the Confirm_Server reader.
    /// </summary>
    private static rennotia.C2LS_Create_Account_Req ReadC2LS_Create_Account_Req(rennotia.C2LS_Create_Account_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Create_Account_Req(), source);
                    {
                        // The alias points at the same instance. Because of the null check, the
                        // existing member value is kept unless the read produced a non-null
                        // string.
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.accountName = tmp;
                    }
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Create_Account_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.password = tmp;
                    }
                    continue;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Create_Account_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.signature = tmp;
                    }
                    continue;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Create_Account_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.imei = tmp;
                    }
                    continue;
                // Any field number other than 1 to 4 lands here and is skipped without changing
                // the object.
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Create_Account_Req(), source);
                    source.SkipField();
                    continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Create_Account_Req(), source);
        return obj;
    }
    /// <summary>
    /// The field numbers written here are 4 to 7 and 10 to 18. Numbers 1 to 3, 8 and 9 are never
    /// produced, so each field must keep its number for readers to place it correctly.
    /// </summary>
    private static void WriteC2LS_CY_Check_Token_Req(rennotia.C2LS_CY_Check_Token_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.C2LS_CY_Check_Token_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_CY_Check_Token_Req), obj.GetType());
        {
            // Like every string in this method except userId, this field is omitted only when it
            // is null.
            string val = obj.deviceUniqueID;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.cooperateID;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.clientVersion;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.channel;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            // Field 10 with the length-delimited wire type gives the single header byte 0x52.
            string val = obj.macadress;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.idaf;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.cyAppkey;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.cyTGchannel;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.cyPaychannel;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(14, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.cyData;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(15, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            // From field 16 on, the header no longer fits in one byte. Field 16 with wire type 2
            // is 130, which is encoded as 0x82 0x01.
            string val = obj.cyAppsecret;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(16, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.cySdkVersion;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(17, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.userId;
            // Unlike the other strings, userId is also omitted when it is empty. A reader then
            // sees no field 18, and an existing object keeps its current userId. When present, the
            // header is 146, encoded as 0x92 0x01.
            if (val != null && val != "")
            {
                ProtoWriter.WriteFieldHeader(18, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
    }
    /// <summary>
    /// Reads the Check_Token fields under the same numbers the writer uses. Numbers 1 to 3, 8 and 9
    /// have no case, so they fall through to the default and are skipped.
    /// </summary>
    private static rennotia.C2LS_CY_Check_Token_Req ReadC2LS_CY_Check_Token_Req(rennotia.C2LS_CY_Check_Token_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                // Each string case assigns only non-null reads, so merging into an existing object
                // never clears a member through this path.
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_CY_Check_Token_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.deviceUniqueID = tmp;
                    }
                    continue;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_CY_Check_Token_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.cooperateID = tmp;
                    }
                    continue;
                case 6:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_CY_Check_Token_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.clientVersion = tmp;
                    }
                    continue;
                case 7:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_CY_Check_Token_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.channel = tmp;
                    }
                    continue;
                case 10:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_CY_Check_Token_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.macadress = tmp;
                    }
                    continue;
                case 11:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_CY_Check_Token_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.idaf = tmp;
                    }
                    continue;
                case 12:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_CY_Check_Token_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.cyAppkey = tmp;
                    }
                    continue;
                case 13:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_CY_Check_Token_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.cyTGchannel = tmp;
                    }
                    continue;
                case 14:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_CY_Check_Token_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.cyPaychannel = tmp;
                    }
                    continue;
                case 15:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_CY_Check_Token_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.cyData = tmp;
                    }
                    continue;
                case 16:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_CY_Check_Token_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.cyAppsecret = tmp;
                    }
                    continue;
                case 17:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_CY_Check_Token_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.cySdkVersion = tmp;
                    }
                    continue;
                // This case reads userId even when the value is an empty string. The empty-string
                // skip only exists on the writing side.
                case 18:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_CY_Check_Token_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.userId = tmp;
                    }
                    continue;
                // Unrecognised numbers, including the gaps listed above, are skipped after the
                // object has been created, so a message containing only unknown fields still
                // yields an instance.
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_CY_Check_Token_Req(), source);
                    source.SkipField();
                    continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_CY_Check_Token_Req(), source);
        return obj;
    }
    /// <summary>
    /// Writes a single optional string, facebookId, as field 1, and writes nothing at all when it
    /// is null.
    /// </summary>
    private static void WriteC2LS_Facebook_Account_Bind_Req(rennotia.C2LS_Facebook_Account_Bind_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.C2LS_Facebook_Account_Bind_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Facebook_Account_Bind_Req), obj.GetType());
        {
            string val = obj.facebookId;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
    }
    /// <summary>
    /// The only field handled is number 1. Every other field number is skipped, and the method
    /// returns a non-null instance even for an empty message.
    /// </summary>
    private static rennotia.C2LS_Facebook_Account_Bind_Req ReadC2LS_Facebook_Account_Bind_Req(rennotia.C2LS_Facebook_Account_Bind_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Facebook_Account_Bind_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.facebookId = tmp;
                    }
                    continue;
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Facebook_Account_Bind_Req(), source);
                    source.SkipField();
                    continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Facebook_Account_Bind_Req(), source);
        return obj;
    }
    /// <summary>
    /// This message has no members to encode, so after the exact-type check the output body is
    /// empty.
    /// </summary>
    private static void WriteC2LS_Login_BBS_Req(rennotia.C2LS_Login_BBS_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.C2LS_Login_BBS_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Login_BBS_Req), obj.GetType());
    }
    /// <summary>
    /// The switch holds only a default case, so every field in the stream is skipped. The result is
    /// either the object passed in, unchanged, or a new empty instance.
    /// </summary>
    private static rennotia.C2LS_Login_BBS_Req ReadC2LS_Login_BBS_Req(rennotia.C2LS_Login_BBS_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_BBS_Req(), source);
                    source.SkipField();
                    continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_BBS_Req(), source);
        return obj;
    }
    /// <summary>
    /// Mixes optional strings with two integers, accountType and firstLogin, that are always
    /// written. versionNum and channelId are additionally omitted when they are empty.
    /// </summary>
    private static void WriteC2LS_Login_Challenge_Req(rennotia.C2LS_Login_Challenge_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.C2LS_Login_Challenge_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Login_Challenge_Req), obj.GetType());
        {
            string val = obj.accountName;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.password;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            // accountType is field 3 and is written unconditionally. The value 2 becomes 0x18
            // 0x02.
            int val = obj.accountType;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        {
            string val = obj.deviceUniqueID;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.cooperateID;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            // firstLogin is field 6 and is written even when it is 0. The value 1 encodes as 0x30
            // 0x01.
            int val = obj.firstLogin;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        {
            string val = obj.macadress;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.idaf;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            // Both versionNum here and channelId below are omitted when null or empty, so the
            // reader leaves an existing object's value untouched in that case.
            string val = obj.versionNum;
            if (val != null && val != "")
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.channelId;
            if (val != null && val != "")
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
    }
    /// <summary>
    /// Decodes the Challenge message. String cases guard against null reads, while the two int
    /// cases assign directly because a value type needs no such check.
    /// </summary>
    private static rennotia.C2LS_Login_Challenge_Req ReadC2LS_Login_Challenge_Req(rennotia.C2LS_Login_Challenge_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Challenge_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.accountName = tmp;
                    }
                    continue;
                case 2:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Challenge_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.password = tmp;
                    }
                    continue;
                case 3:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Challenge_Req(), source);
                    // The reader decodes the value according to the wire type carried by the
                    // header just read. The result replaces any earlier accountType.
                    obj.accountType = source.ReadInt32();
                    continue;
                case 4:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Challenge_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.deviceUniqueID = tmp;
                    }
                    continue;
                case 5:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Challenge_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.cooperateID = tmp;
                    }
                    continue;
                case 6:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Challenge_Req(), source);
                    obj.firstLogin = source.ReadInt32();
                    continue;
                case 7:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Challenge_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.macadress = tmp;
                    }
                    continue;
                case 8:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Challenge_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.idaf = tmp;
                    }
                    continue;
                case 9:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Challenge_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.versionNum = tmp;
                    }
                    continue;
                case 10:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Challenge_Req(), source);
                    {
                        var _field = obj;
                        string tmp = source.ReadString();
                        if (tmp != null) _field.channelId = tmp;
                    }
                    continue;
                // Field numbers outside 1 to 10 are skipped, so newer senders with extra fields
                // still decode here.
                default:
                    if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Challenge_Req(), source);
                    source.SkipField();
                    continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.C2LS_Login_Challenge_Req(), source);
        return obj;
    }
    /// <summary>
    /// Carries similar data to the Challenge message but under different numbers: accountType is 2,
    /// deviceUniqueID 3, cooperateID 4 and so on. The two messages' bytes are therefore not
    /// interchangeable.
    /// </summary>
    private static void WriteC2LS_Login_Get_Server_Req(rennotia.C2LS_Login_Get_Server_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.C2LS_Login_Get_Server_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2LS_Login_Get_Server_Req), obj.GetType());
        {
            string val = obj.accountName;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            // accountType is always written, using the header byte 0x10, even when its value is
            // zero.
            int val = obj.accountType;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(val, dest);
        }
        {
            string val = obj.deviceUniqueID;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.cooperateID;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.macadress;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            string val = obj.idaf;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            // clientVersion is field 7 here and is skipped only when null, so an empty value is
            // still sent with a zero length.
            string val = obj.clientVersion;
            if (val != null)
            {
                ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
        {
            // channelId is the last field at number 8 (header byte 0x42), and like the Challenge
            // message's channelId it is omitted when empty as well as when null.
            string val = obj.channelId;
            if (val != null && val != "")
            {
                ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                ProtoWriter.WriteString(val, dest);
            }
        }
    }
}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
