/*
 * Declares protobuf-net message contracts for the requests the program serializes, one class per
 * message, covering jobs, map ports, model rounds, chat notices, login packages and payments. Each
 * class only holds data: a private field backs each public property, and the ProtoMember attribute
 * on that property sets the wire tag, the name and the encoding. No class holds logic or shared
 * state, and nothing depends on call order. The rules that matter are the wire rules: field
 * numbers identify values, required value-type fields are written even at zero, and optional
 * fields left at their default are skipped. Repeated fields are getter-only lists that exist from
 * construction and are filled in place.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// Four required integer fields at tags 1 to 4. Because each is required, zero values are still
    /// written, so a reader always receives all four. Tag numbers, not property names, identify the
    /// fields on the wire. Renaming a property keeps the format, but renumbering a tag breaks
    /// agreement with peers that use the old numbers.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Job_Req")]
    public class C2GS_Job_Req
    {
        private int _Job_Id;
        private long _Buddy_Id;
        private int _Buddy_Type;
        private int _needMoney;

        /// <summary>
        /// TwosComplement writes a plain varint, so a small positive Job_Id such as 5 takes one
        /// byte after its tag. A negative value is sign-extended to 64 bits and takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"Job_Id", DataFormat = DataFormat.TwosComplement)]
        public int Job_Id { get { return this._Job_Id; } set { this._Job_Id = value; } }

        /// <summary>
        /// Buddy_Id is 64-bit while its neighbours are 32-bit. Both use the same varint form on the
        /// wire, so only the range of values the property can hold differs.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"Buddy_Id", DataFormat = DataFormat.TwosComplement)]
        public long Buddy_Id { get { return this._Buddy_Id; } set { this._Buddy_Id = value; } }

        [ProtoMember(3, IsRequired = true, Name = @"Buddy_Type", DataFormat = DataFormat.TwosComplement)]
        public int Buddy_Type { get { return this._Buddy_Type; } set { this._Buddy_Type = value; } }

        [ProtoMember(4, IsRequired = true, Name = @"needMoney", DataFormat = DataFormat.TwosComplement)]
        public int needMoney { get { return this._needMoney; } set { this._needMoney = value; } }
    }

    /// <summary>
    /// Two required ids. invite_Id is a long here, so ids beyond the 32-bit range survive a round
    /// trip through this message.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Job_Salary_Req")]
    public class C2GS_Job_Salary_Req
    {
        private int _job_Id;
        private long _invite_Id;

        [ProtoMember(1, IsRequired = true, Name = @"job_Id", DataFormat = DataFormat.TwosComplement)]
        public int job_Id { get { return this._job_Id; } set { this._job_Id = value; } }

        [ProtoMember(2, IsRequired = true, Name = @"invite_Id", DataFormat = DataFormat.TwosComplement)]
        public long invite_Id { get { return this._invite_Id; } set { this._invite_Id = value; } }
    }

    /// <summary>
    /// All three fields are required 32-bit ints, so a default-constructed request still serializes
    /// three zero-valued fields rather than an empty payload.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Job_Speed_Req")]
    public class C2GS_Job_Speed_Req
    {
        private int _speed_Id;
        private int _job_Id;
        private int _invite_Id;

        [ProtoMember(1, IsRequired = true, Name = @"speed_Id", DataFormat = DataFormat.TwosComplement)]
        public int speed_Id { get { return this._speed_Id; } set { this._speed_Id = value; } }

        [ProtoMember(2, IsRequired = true, Name = @"job_Id", DataFormat = DataFormat.TwosComplement)]
        public int job_Id { get { return this._job_Id; } set { this._job_Id = value; } }

        [ProtoMember(3, IsRequired = true, Name = @"invite_Id", DataFormat = DataFormat.TwosComplement)]
        public int invite_Id { get { return this._invite_Id; } set { this._invite_Id = value; } }
    }

    /// <summary>
    /// Carries a single required field. Its smallest encoding is two bytes: one for the tag-1
    /// varint key and one for a jobId from 0 to 127. For example, a jobId of 300 needs two value
    /// bytes, making three in total.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Job_Stop_Req")]
    public class C2GS_Job_Stop_Req
    {
        private int _jobId;

        [ProtoMember(1, IsRequired = true, Name = @"jobId", DataFormat = DataFormat.TwosComplement)]
        public int jobId { get { return this._jobId; } set { this._jobId = value; } }
    }

    /// <summary>
    /// Has no members, so it serializes to an empty payload. The message type alone carries the
    /// request.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Login_Package_List_Req")]
    public class C2GS_Login_Package_List_Req
    {
    }

    /// <summary>
    /// One required 64-bit roleId at tag 1, always written even when it is 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Map_Port_Info_Req")]
    public class C2GS_Map_Port_Info_Req
    {
        private long _roleId;

        [ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = DataFormat.TwosComplement)]
        public long roleId { get { return this._roleId; } set { this._roleId = value; } }
    }

    /// <summary>
    /// Mixes four required fields at tags 1 to 4 with three optional friend fields at tags 5 to 7.
    /// Only the required four are sure to be present on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Model_Round_Challenge_Req")]
    public class C2GS_Model_Round_Challenge_Req
    {
        private int _levelId;
        private long _rolegirlId;
        private int _themeId;
        private int _roungType;
        /// <summary>
        /// The three friend fields start at the same zero their DefaultValue attributes name. A
        /// fresh object and one read from bytes that omit these fields therefore hold identical
        /// values.
        /// </summary>
        private int _friendType = (int)0;
        private long _friendId = (long)0;
        private long _friendGirlId = (long)0;

        [ProtoMember(1, IsRequired = true, Name = @"levelId", DataFormat = DataFormat.TwosComplement)]
        public int levelId { get { return this._levelId; } set { this._levelId = value; } }

        [ProtoMember(2, IsRequired = true, Name = @"rolegirlId", DataFormat = DataFormat.TwosComplement)]
        public long rolegirlId { get { return this._rolegirlId; } set { this._rolegirlId = value; } }

        [ProtoMember(3, IsRequired = true, Name = @"themeId", DataFormat = DataFormat.TwosComplement)]
        public int themeId { get { return this._themeId; } set { this._themeId = value; } }

        [ProtoMember(4, IsRequired = true, Name = @"roungType", DataFormat = DataFormat.TwosComplement)]
        public int roungType { get { return this._roungType; } set { this._roungType = value; } }

        /// <summary>
        /// friendType is optional with a default of 0, so leaving it at 0 writes nothing. A
        /// receiver cannot tell an explicit 0 from an absent field. The same holds for friendId and
        /// friendGirlId below.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"friendType", DataFormat = DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int friendType { get { return this._friendType; } set { this._friendType = value; } }

        [ProtoMember(6, IsRequired = false, Name = @"friendId", DataFormat = DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long friendId { get { return this._friendId; } set { this._friendId = value; } }

        [ProtoMember(7, IsRequired = false, Name = @"friendGirlId", DataFormat = DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long friendGirlId { get { return this._friendGirlId; } set { this._friendGirlId = value; } }
    }

    /// <summary>
    /// Three required ints at tags 1 to 3. With no optional members, every serialized instance
    /// carries all three values.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Model_Round_Enter_Req")]
    public class C2GS_Model_Round_Enter_Req
    {
        private int _levelId;
        private int _themeId;
        private int _roundType;

        [ProtoMember(1, IsRequired = true, Name = @"levelId", DataFormat = DataFormat.TwosComplement)]
        public int levelId { get { return this._levelId; } set { this._levelId = value; } }

        [ProtoMember(2, IsRequired = true, Name = @"themeId", DataFormat = DataFormat.TwosComplement)]
        public int themeId { get { return this._themeId; } set { this._themeId = value; } }

        [ProtoMember(3, IsRequired = true, Name = @"roundType", DataFormat = DataFormat.TwosComplement)]
        public int roundType { get { return this._roundType; } set { this._roundType = value; } }
    }

    /// <summary>
    /// One required 64-bit id at tag 1, written even when it is zero.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Model_Round_Invite_List_Req")]
    public class C2GS_Model_Round_Invite_List_Req
    {
        private long _roleGirlId;

        [ProtoMember(1, IsRequired = true, Name = @"roleGirlId", DataFormat = DataFormat.TwosComplement)]
        public long roleGirlId { get { return this._roleGirlId; } set { this._roleGirlId = value; } }
    }

    /// <summary>
    /// One required roundType at tag 1. A value of 0 is still sent, so zero can be told apart from
    /// a missing field.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Model_Round_List_Req")]
    public class C2GS_Model_Round_List_Req
    {
        private int _roundType;

        [ProtoMember(1, IsRequired = true, Name = @"roundType", DataFormat = DataFormat.TwosComplement)]
        public int roundType { get { return this._roundType; } set { this._roundType = value; } }
    }

    /// <summary>
    /// One required typeId at tag 1, encoded as a varint.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Model_Round_Share_Req")]
    public class C2GS_Model_Round_Share_Req
    {
        private int _typeId;

        [ProtoMember(1, IsRequired = true, Name = @"typeId", DataFormat = DataFormat.TwosComplement)]
        public int typeId { get { return this._typeId; } set { this._typeId = value; } }
    }

    /// <summary>
    /// orderId is a required string, written as a length-prefixed UTF-8 value under tag 1.
    /// DataFormat.Default is the encoding protobuf-net uses for strings.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_MyCard_AuthCode_Verification_Req")]
    public class C2GS_MyCard_AuthCode_Verification_Req
    {
        private string _orderId;

        [ProtoMember(1, IsRequired = true, Name = @"orderId", DataFormat = DataFormat.Default)]
        public string orderId { get { return this._orderId; } set { this._orderId = value; } }
    }

    /// <summary>
    /// Pairs a required bool with an optional string. The bool is a one-byte varint, and because it
    /// is required, false is sent as well.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Nearby_Friend_List_Req")]
    public class C2GS_Nearby_Friend_List_Req
    {
        private bool _nearSearch;
        /// <summary>
        /// Starts as the same empty string its DefaultValue names. The property is therefore not
        /// null on a fresh object, and a name that is never set is not written.
        /// </summary>
        private string _targetName = "";

        [ProtoMember(1, IsRequired = true, Name = @"nearSearch", DataFormat = DataFormat.Default)]
        public bool nearSearch { get { return this._nearSearch; } set { this._nearSearch = value; } }

        [ProtoMember(2, IsRequired = false, Name = @"targetName", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string targetName { get { return this._targetName; } set { this._targetName = value; } }
    }

    /// <summary>
    /// The tags used here are 1, 3, 4 and 5, with 2 absent. Field numbers, not declaration order,
    /// identify each value on the wire, so a new field must take a number not already in use.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Notify_Add_Req")]
    public class C2GS_Notify_Add_Req
    {
        private long _targetId;
        private string _message;
        private int _flashId;
        /// <summary>
        /// isFirstChat starts false to match its DefaultValue, so it only appears on the wire when
        /// it is set to true.
        /// </summary>
        private bool _isFirstChat = (bool)false;

        [ProtoMember(1, IsRequired = true, Name = @"targetId", DataFormat = DataFormat.TwosComplement)]
        public long targetId { get { return this._targetId; } set { this._targetId = value; } }

        [ProtoMember(3, IsRequired = true, Name = @"message", DataFormat = DataFormat.Default)]
        public string message { get { return this._message; } set { this._message = value; } }

        [ProtoMember(4, IsRequired = true, Name = @"flashId", DataFormat = DataFormat.TwosComplement)]
        public int flashId { get { return this._flashId; } set { this._flashId = value; } }

        [ProtoMember(5, IsRequired = false, Name = @"isFirstChat", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isFirstChat { get { return this._isFirstChat; } set { this._isFirstChat = value; } }
    }

    /// <summary>
    /// chatId is a repeated field with no IsPacked option. Each id is written as its own
    /// tag-and-varint pair, so three ids produce three tag-1 entries, and an empty list writes
    /// nothing.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Notify_Del_Req")]
    public class C2GS_Notify_Del_Req
    {
        /// <summary>
        /// The list is readonly and created with the object, so callers add ids to it instead of
        /// replacing it. When reading, the deserializer fills this same list, adding to whatever it
        /// already holds.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _chatId = new global::System.Collections.Generic.List<long>();

        [ProtoMember(1, Name = @"chatId", DataFormat = DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> chatId
        {
            get { return this._chatId; }
        }
    }

    /// <summary>
    /// One required 64-bit roleId at tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Notify_Del_Role_Req")]
    public class C2GS_Notify_Del_Role_Req
    {
        private long _roleId;

        [ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = DataFormat.TwosComplement)]
        public long roleId { get { return this._roleId; } set { this._roleId = value; } }
    }

    /// <summary>
    /// One required chatType at tag 1, written as a varint even when it is 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Notify_Get_Cache_Req")]
    public class C2GS_Notify_Get_Cache_Req
    {
        private int _chatType;

        [ProtoMember(1, IsRequired = true, Name = @"chatType", DataFormat = DataFormat.TwosComplement)]
        public int chatType { get { return this._chatType; } set { this._chatType = value; } }
    }

    /// <summary>
    /// One required 64-bit targetId at tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Notify_Get_Cache_Target_Req")]
    public class C2GS_Notify_Get_Cache_Target_Req
    {
        private long _targetId;

        [ProtoMember(1, IsRequired = true, Name = @"targetId", DataFormat = DataFormat.TwosComplement)]
        public long targetId { get { return this._targetId; } set { this._targetId = value; } }
    }

    /// <summary>
    /// Combines a required targetId with a repeated chatId list. With no ids, the message still
    /// carries targetId alone.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Notify_Read_Req")]
    public class C2GS_Notify_Read_Req
    {
        private long _targetId;
        /// <summary>
        /// Readonly and created with the object, like the list in the delete request above, so this
        /// property never returns null. Ids are added to it rather than assigned.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _chatId = new global::System.Collections.Generic.List<long>();

        [ProtoMember(1, IsRequired = true, Name = @"targetId", DataFormat = DataFormat.TwosComplement)]
        public long targetId { get { return this._targetId; } set { this._targetId = value; } }

        [ProtoMember(2, Name = @"chatId", DataFormat = DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> chatId
        {
            get { return this._chatId; }
        }
    }

    /// <summary>
    /// One required 64-bit roleId at tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Package_Login_Check_Req")]
    public class C2GS_Package_Login_Check_Req
    {
        private long _roleId;

        [ProtoMember(1, IsRequired = true, Name = @"roleId", DataFormat = DataFormat.TwosComplement)]
        public long roleId { get { return this._roleId; } set { this._roleId = value; } }
    }

    /// <summary>
    /// Three required numeric fields at tags 1 to 3, followed by two optional strings at tags 4 and
    /// 5.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Add_Order_Req")]
    public class C2GS_Pay_Add_Order_Req
    {
        private long _goodId;
        private int _goodNumber;
        private int _channel;
        /// <summary>
        /// Both optional strings start as the same empty string their DefaultValue attributes name.
        /// Left unchanged, neither is written, and readers that skip them get the same empty value
        /// back.
        /// </summary>
        private string _remark = "";
        private string _publishChannel = "";

        [ProtoMember(1, IsRequired = true, Name = @"goodId", DataFormat = DataFormat.TwosComplement)]
        public long goodId { get { return this._goodId; } set { this._goodId = value; } }

        [ProtoMember(2, IsRequired = true, Name = @"goodNumber", DataFormat = DataFormat.TwosComplement)]
        public int goodNumber { get { return this._goodNumber; } set { this._goodNumber = value; } }

        [ProtoMember(3, IsRequired = true, Name = @"channel", DataFormat = DataFormat.TwosComplement)]
        public int channel { get { return this._channel; } set { this._channel = value; } }

        [ProtoMember(4, IsRequired = false, Name = @"remark", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string remark { get { return this._remark; } set { this._remark = value; } }

        [ProtoMember(5, IsRequired = false, Name = @"publishChannel", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string publishChannel { get { return this._publishChannel; } set { this._publishChannel = value; } }
    }

    /// <summary>
    /// Has no members, so it serializes to an empty payload and only the message type carries
    /// meaning.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Card_Month_Req")]
    public class C2GS_Pay_Card_Month_Req
    {
    }

    /// <summary>
    /// One required string orderId at tag 1, written length-prefixed.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Confirm_Notify_Req")]
    public class C2GS_Pay_Confirm_Notify_Req
    {
        private string _orderId;

        [ProtoMember(1, IsRequired = true, Name = @"orderId", DataFormat = DataFormat.Default)]
        public string orderId { get { return this._orderId; } set { this._orderId = value; } }
    }

    /// <summary>
    /// Spreads its data over twelve required strings. The tags jump from 2 to 4, so tag 3 is
    /// unused, and receipt0 through receipt9 sit at tags 4 to 13 in that order. Any value assigned
    /// to one of them is written under its own tag.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Get_Appstore_Receipt_Status_Req")]
    public class C2GS_Pay_Get_Appstore_Receipt_Status_Req
    {
        private string _orderId;
        private string _appOrderId;
        private string _receipt0;
        private string _receipt1;
        private string _receipt2;
        private string _receipt3;
        private string _receipt4;
        private string _receipt5;
        private string _receipt6;
        private string _receipt7;
        private string _receipt8;
        private string _receipt9;

        [ProtoMember(1, IsRequired = true, Name = @"orderId", DataFormat = DataFormat.Default)]
        public string orderId { get { return this._orderId; } set { this._orderId = value; } }

        [ProtoMember(2, IsRequired = true, Name = @"appOrderId", DataFormat = DataFormat.Default)]
        public string appOrderId { get { return this._appOrderId; } set { this._appOrderId = value; } }

        [ProtoMember(4, IsRequired = true, Name = @"receipt0", DataFormat = DataFormat.Default)]
        public string receipt0 { get { return this._receipt0; } set { this._receipt0 = value; } }

        [ProtoMember(5, IsRequired = true, Name = @"receipt1", DataFormat = DataFormat.Default)]
        public string receipt1 { get { return this._receipt1; } set { this._receipt1 = value; } }

        [ProtoMember(6, IsRequired = true, Name = @"receipt2", DataFormat = DataFormat.Default)]
        public string receipt2 { get { return this._receipt2; } set { this._receipt2 = value; } }

        [ProtoMember(7, IsRequired = true, Name = @"receipt3", DataFormat = DataFormat.Default)]
        public string receipt3 { get { return this._receipt3; } set { this._receipt3 = value; } }

        [ProtoMember(8, IsRequired = true, Name = @"receipt4", DataFormat = DataFormat.Default)]
        public string receipt4 { get { return this._receipt4; } set { this._receipt4 = value; } }

        [ProtoMember(9, IsRequired = true, Name = @"receipt5", DataFormat = DataFormat.Default)]
        public string receipt5 { get { return this._receipt5; } set { this._receipt5 = value; } }

        [ProtoMember(10, IsRequired = true, Name = @"receipt6", DataFormat = DataFormat.Default)]
        public string receipt6 { get { return this._receipt6; } set { this._receipt6 = value; } }

        [ProtoMember(11, IsRequired = true, Name = @"receipt7", DataFormat = DataFormat.Default)]
        public string receipt7 { get { return this._receipt7; } set { this._receipt7 = value; } }

        [ProtoMember(12, IsRequired = true, Name = @"receipt8", DataFormat = DataFormat.Default)]
        public string receipt8 { get { return this._receipt8; } set { this._receipt8 = value; } }

        [ProtoMember(13, IsRequired = true, Name = @"receipt9", DataFormat = DataFormat.Default)]
        public string receipt9 { get { return this._receipt9; } set { this._receipt9 = value; } }
    }

    /// <summary>
    /// One required string orderId at tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Get_Gfan_Status_Req")]
    public class C2GS_Pay_Get_Gfan_Status_Req
    {
        private string _orderId;

        [ProtoMember(1, IsRequired = true, Name = @"orderId", DataFormat = DataFormat.Default)]
        public string orderId { get { return this._orderId; } set { this._orderId = value; } }
    }

    /// <summary>
    /// A required int payPoint at tag 1 and a required string channelId at tag 2. The int is a
    /// varint and the string is length-prefixed.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Get_Goods_Req")]
    public class C2GS_Pay_Get_Goods_Req
    {
        private int _payPoint;
        private string _channelId;

        [ProtoMember(1, IsRequired = true, Name = @"payPoint", DataFormat = DataFormat.TwosComplement)]
        public int payPoint { get { return this._payPoint; } set { this._payPoint = value; } }

        [ProtoMember(2, IsRequired = true, Name = @"channelId", DataFormat = DataFormat.Default)]
        public string channelId { get { return this._channelId; } set { this._channelId = value; } }
    }

    /// <summary>
    /// One required string orderId at tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Get_Order_Req")]
    public class C2GS_Pay_Get_Order_Req
    {
        private string _orderId;

        [ProtoMember(1, IsRequired = true, Name = @"orderId", DataFormat = DataFormat.Default)]
        public string orderId { get { return this._orderId; } set { this._orderId = value; } }
    }

    /// <summary>
    /// One required string orderId at tag 1, the same shape as the order lookup request above.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Get_Status_Req")]
    public class C2GS_Pay_Get_Status_Req
    {
        private string _orderId;

        [ProtoMember(1, IsRequired = true, Name = @"orderId", DataFormat = DataFormat.Default)]
        public string orderId { get { return this._orderId; } set { this._orderId = value; } }
    }

    /// <summary>
    /// Two required strings are followed by two optional strings that default to empty. An unset
    /// purchaseData or dataSignature is left off the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_GooglePlay_Req")]
    public class C2GS_Pay_GooglePlay_Req
    {
        private string _orderId;
        private string _channelId;
        private string _purchaseData = "";
        private string _dataSignature = "";

        [ProtoMember(1, IsRequired = true, Name = @"orderId", DataFormat = DataFormat.Default)]
        public string orderId { get { return this._orderId; } set { this._orderId = value; } }

        [ProtoMember(2, IsRequired = true, Name = @"channelId", DataFormat = DataFormat.Default)]
        public string channelId { get { return this._channelId; } set { this._channelId = value; } }

        [ProtoMember(3, IsRequired = false, Name = @"purchaseData", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string purchaseData { get { return this._purchaseData; } set { this._purchaseData = value; } }

        [ProtoMember(4, IsRequired = false, Name = @"dataSignature", DataFormat = DataFormat.Default), global::System.ComponentModel.DefaultValue("")]
        public string dataSignature { get { return this._dataSignature; } set { this._dataSignature = value; } }
    }

    /// <summary>
    /// Has no members, so it serializes to an empty payload.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Identy_List_Req")]
    public class C2GS_Pay_Identy_List_Req
    {
    }

    /// <summary>
    /// Two required fields come first, then two optional numbers that default to zero, then a
    /// repeated list. Only orderId and payStatus are sure to be present on the wire.
    /// </summary>
    [Serializable, ProtoContract(Name = @"C2GS_Pay_Notify_Status_Req")]
    public class C2GS_Pay_Notify_Status_Req
    {
        private string _orderId;
        private int _payStatus;
        /// <summary>
        /// virtualAmount and roleId start at the zero their DefaultValue attributes name. Left at
        /// zero, they are omitted, and a reader sees the same zero.
        /// </summary>
        private int _virtualAmount = (int)0;
        private long _roleId = (long)0;
        /// <summary>
        /// Each element of this list is written under tag 5 as its own length-delimited entry, and
        /// an empty list adds nothing. The list is readonly and exists from construction, so it is
        /// filled in place by both callers and the deserializer.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BI_Pay_HandselResources_Mes> _handselResourcesArray = new global::System.Collections.Generic.List<BI_Pay_HandselResources_Mes>();

        [ProtoMember(1, IsRequired = true, Name = @"orderId", DataFormat = DataFormat.Default)]
        public string orderId { get { return this._orderId; } set { this._orderId = value; } }

        [ProtoMember(2, IsRequired = true, Name = @"payStatus", DataFormat = DataFormat.TwosComplement)]
        public int payStatus { get { return this._payStatus; } set { this._payStatus = value; } }

        [ProtoMember(3, IsRequired = false, Name = @"virtualAmount", DataFormat = DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int virtualAmount { get { return this._virtualAmount; } set { this._virtualAmount = value; } }

        [ProtoMember(4, IsRequired = false, Name = @"roleId", DataFormat = DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(long))]
        public long roleId { get { return this._roleId; } set { this._roleId = value; } }

        [ProtoMember(5, Name = @"handselResourcesArray", DataFormat = DataFormat.Default)]
        public global::System.Collections.Generic.List<BI_Pay_HandselResources_Mes> handselResourcesArray
        {
            get { return _handselResourcesArray; }
        }
    }
}
