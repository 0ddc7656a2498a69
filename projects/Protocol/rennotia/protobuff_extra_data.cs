/*
 * Declares protobuf-net message contracts for the rennotia protocol, chiefly classes whose names
 * start with GS2C_ and end in _Res, together with the record types nested in them. Each class only
 * holds data: a private backing field, a ProtoMember attribute that fixes the field's wire tag and
 * encoding, and a property that protobuf-net reads and writes to turn bytes into an instance and
 * back. Every GS2C_ class puts a required errorCode at tag 1, followed by optional or required
 * payload fields. Repeated fields are get-only lists created with the object, so the serializer
 * fills them in place. Several responses embed message types: Emails, Attachments,
 * RoleCurrentLife, Explore_RewardExtra and Reward_Item.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// The Name passed to ProtoContract and ProtoMember only labels the schema. The bytes on the
    /// wire carry just the numeric tags, so renaming a property keeps the format compatible, but
    /// renumbering a tag breaks any peer still using the old number.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Copy_List_Res")]
    public  class GS2C_Copy_List_Res
    {
        
        /// <summary>
        /// Tag 1 is required, so protobuf-net writes it even when it is 0; an errorCode of 0 goes
        /// out as 08 00, where the key is (1&lt;&lt;3)|0 = 0x08, followed by varint 0.
        /// TwosComplement writes the int as a plain varint, so a negative code costs ten bytes,
        /// where ZigZag would need one or two.
        /// </summary>
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// Required int at tag 2, so its key byte is (2&lt;&lt;3)|0 = 0x10, and it is written even
        /// when seaID is 0.
        /// </summary>
        private int _seaID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"seaID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seaID
        {
            get { return _seaID; }
            set { _seaID = value; }
        }
        
        /// <summary>
        /// The list is created once and has no setter, so protobuf-net adds each decoded tag-3
        /// entry to this same instance. An empty list writes no bytes, and a message without
        /// entries decodes to an empty list, never null. Deserializing into an instance that
        /// already holds entries appends to them.
        /// </summary>
        private readonly List<Copy_Res> _copyRes = new List<Copy_Res>();
        [global::ProtoBuf.ProtoMember(3, Name=@"copyRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Copy_Res> copyRes
        {
            get { return _copyRes; }
        }
    }
    
	/// <summary>
	/// Pairs the required errorCode with one optional amount. The reader cannot tell an addmoney
	/// sent as 0 from one that was left out, because both decode to 0.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Daily_First_Share_AddMoney_Res")]
    public  class GS2C_Daily_First_Share_AddMoney_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// Optional, with DefaultValue 0: protobuf-net skips the field when it equals 0, and when
        /// it is absent the initializer's 0 stays. A value of 150 goes out as 10 96 01: key 0x10,
        /// then 150 as a two-byte varint, the low seven bits 0x16 with the continuation bit giving
        /// 0x96, then 0x01.
        /// </summary>
        private int _addmoney = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"addmoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int addmoney
        {
            get { return _addmoney; }
            set { _addmoney = value; }
        }
    }
    
    /// <summary>
    /// Every member here is marked required, including both strings, so each numeric field is
    /// written even when it is 0. girlId is the only 64-bit member.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Dating_Invite_Success_Res")]
    public  class GS2C_Dating_Invite_Success_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// Required int at tag 2. The code gives no meaning to particular type values.
        /// </summary>
        private int _type;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        /// <summary>
        /// Strings use the Default format, which is length-delimited: key (3&lt;&lt;3)|2 = 0x1A,
        /// then the UTF-8 byte count as a varint, then the bytes. Unlike the optional strings
        /// further down, this field has no initializer, so a new instance holds null until it is
        /// set.
        /// </summary>
        private string _date;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"date", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string date
        {
            get { return _date; }
            set { _date = value; }
        }
        
        /// <summary>
        /// Required int at tag 4, key byte 0x20. It is separate from placeName at tag 5, so the two
        /// can be set independently.
        /// </summary>
        private int _placeId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"placeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int placeId
        {
            get { return _placeId; }
            set { _placeId = value; }
        }
        
        private string _placeName;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"placeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string placeName
        {
            get { return _placeName; }
            set { _placeName = value; }
        }
        
        /// <summary>
        /// A long with TwosComplement is a 64-bit varint whose key for tag 6 is (6&lt;&lt;3)|0 =
        /// 0x30. Values up to 127 take one byte, and every further seven bits of magnitude adds one
        /// byte, up to ten.
        /// </summary>
        private long _girlId;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }
    }
    
    /// <summary>
    /// Carries only the required errorCode, so an instance with errorCode 0 serializes to exactly
    /// the two bytes 08 00.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Delete_Email_Res")]
    public  class GS2C_Delete_Email_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
    }
    
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Delete_Friend_Res")]
    public  class GS2C_Delete_Friend_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// Optional tag 2 with DefaultValue 0L. The DefaultValue argument must match the field
        /// initializer: the sender skips values equal to DefaultValue, so a receiver that never
        /// sees the field keeps whatever the initializer set.
        /// </summary>
        private long _roleId = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
    }
    
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Doctrine_Reinforce_Res")]
    public  class GS2C_Doctrine_Reinforce_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// A bool in the Default format goes out as varint 0 or 1. With DefaultValue false, only
        /// true is written, as 10 01; a false result is simply absent from the stream.
        /// </summary>
        private bool _isSuccessful = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isSuccessful", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isSuccessful
        {
            get { return _isSuccessful; }
            set { _isSuccessful = value; }
        }
    }

    /// <summary>
    /// Returns an errorCode, an optional page count and a repeated list of Emails records, each
    /// carrying its own repeated Attachments, so decoding nests three levels of messages.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Email_Res")]
    public  class GS2C_Email_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// Optional tag 2 that defaults to 0. When the sender leaves it out, maxPageNum reads back
        /// as 0 whatever the emails list holds.
        /// </summary>
        private int _maxPageNum = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"maxPageNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int maxPageNum
        {
            get { return _maxPageNum; }
            set { _maxPageNum = value; }
        }
        
        /// <summary>
        /// Repeated tag 3 of embedded messages. Each Emails entry is written as key 0x1A, a varint
        /// length and the nested bytes, and entries decode in the order they were written.
        /// </summary>
        private readonly List<Emails> _emails = new List<Emails>();
        [global::ProtoBuf.ProtoMember(3, Name=@"emails", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Emails> emails
        {
            get { return _emails; }
        }
    }
    
	/// <summary>
	/// Declared at namespace level so GS2C_Email_Res can hold a list of it. Its five scalar fields
	/// are required, so each is written even when it is zero, false or an empty string.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Emails")]
    public  class Emails
    {
        
        /// <summary>
        /// Required 64-bit id at tag 1. Nothing here checks that ids in one list are unique.
        /// </summary>
        private long _email_Id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"email_Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long email_Id
        {
            get { return _email_Id; }
            set { _email_Id = value; }
        }
        
        /// <summary>
        /// Required strings with no initializer. title and contents stay null on a new instance
        /// until they are assigned or decoded.
        /// </summary>
        private string _title;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        
        private string _contents;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"contents", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string contents
        {
            get { return _contents; }
            set { _contents = value; }
        }
        
        /// <summary>
        /// Required 64-bit value at tag 4. The code applies no unit or epoch to it, so how it is
        /// read is up to whatever uses the property.
        /// </summary>
        private long _time;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long time
        {
            get { return _time; }
            set { _time = value; }
        }
        
        /// <summary>
        /// Required bool, so false is written as 28 00 (key (5&lt;&lt;3)|0 = 0x28) rather than
        /// dropped, unlike the optional bools elsewhere in this file.
        /// </summary>
        private bool _haveRead;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"haveRead", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool haveRead
        {
            get { return _haveRead; }
            set { _haveRead = value; }
        }
        
        /// <summary>
        /// Repeated tag 6 of Attachments messages, key (6&lt;&lt;3)|2 = 0x32 before each entry. As
        /// a get-only list it is never null, and an Emails record with no attachments encodes no
        /// tag 6 at all.
        /// </summary>
        private readonly List<Attachments> _attachments = new List<Attachments>();
        [global::ProtoBuf.ProtoMember(6, Name=@"attachments", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Attachments> attachments
        {
            get { return _attachments; }
        }
    }
    
    /// <summary>
    /// Every member is optional with a zero default. An attachment whose goodsId, type and param
    /// are all 0 has an empty body, but it still appears as an entry in the parent list, because
    /// the parent writes the entry key and a length of 0, giving 32 00.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Attachments")]
    public  class Attachments
    {
        
        /// <summary>
        /// Optional 64-bit id at tag 1. It is written only when it is not 0.
        /// </summary>
        private long _goodsId = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long goodsId
        {
            get { return _goodsId; }
            set { _goodsId = value; }
        }
        
        /// <summary>
        /// Tags 2 and 3 are optional ints. The code attaches no meaning to particular type or param
        /// values.
        /// </summary>
        private int _type = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; }
        }
        
        private int _param = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int param
        {
            get { return _param; }
            set { _param = value; }
        }
    }
    
    /// <summary>
    /// Combines a copyId, three optional role counters, an unpacked list of int chest ids and a
    /// list of nested RoleCurrentLife records.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Enter_Copy_Res")]
    public  class GS2C_Enter_Copy_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// Optional tag 2. A copyId of 0 is indistinguishable from an omitted one.
        /// </summary>
        private int _copyId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int copyId
        {
            get { return _copyId; }
            set { _copyId = value; }
        }
        
        private int _roleOil = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleOil
        {
            get { return _roleOil; }
            set { _roleOil = value; }
        }
        
        /// <summary>
        /// The role counters follow the optional-int rule. For example, roleMoney 300 is written as
        /// 20 AC 02: key (4&lt;&lt;3)|0 = 0x20, then 300 as a varint, the low seven bits 0x2C plus
        /// continuation giving 0xAC, then 0x02.
        /// </summary>
        private int _roleMoney = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"roleMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleMoney
        {
            get { return _roleMoney; }
            set { _roleMoney = value; }
        }
        
        private int _roleIngot = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"roleIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int roleIngot
        {
            get { return _roleIngot; }
            set { _roleIngot = value; }
        }
        
        /// <summary>
        /// A repeated int without IsPacked, so each element gets its own key: ids 3 and 7 serialize
        /// as 30 03 30 07, with key (6&lt;&lt;3)|0 = 0x30 before every value. Duplicate ids are
        /// kept as separate entries, since nothing here removes them.
        /// </summary>
        private readonly List<int> _chestIdList = new List<int>();
        [global::ProtoBuf.ProtoMember(6, Name=@"chestIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> chestIdList
        {
            get { return _chestIdList; }
        }
        
        /// <summary>
        /// Repeated tag 7 of the nested RoleCurrentLife type. Each entry is written as key 0x3A, a
        /// length and the entry's bytes.
        /// </summary>
        private readonly List<RoleCurrentLife> _roleCurrentLife = new List<RoleCurrentLife>();
        [global::ProtoBuf.ProtoMember(7, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<RoleCurrentLife> roleCurrentLife
        {
            get { return _roleCurrentLife; }
        }
        
			/// <summary>
			/// Nested inside GS2C_Enter_Copy_Res, so code outside refers to it as
			/// GS2C_Enter_Copy_Res.RoleCurrentLife. It pairs a required 64-bit warship id with a
			/// required int value.
			/// </summary>
			[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"RoleCurrentLife")]
			public  class RoleCurrentLife
			{
			
				/// <summary>
				/// Required long at tag 1. It is written even when it is 0.
				/// </summary>
				private long _roleWarShipId;
				[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public long roleWarShipId
				{
					get { return _roleWarShipId; }
					set { _roleWarShipId = value; }
				}
			
				/// <summary>
				/// This member's name differs from its enclosing class only in case, which C#
				/// allows because identifiers are case-sensitive. Only tag 2 matters on the wire.
				/// </summary>
				private int _roleCurrentLife;
				[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
				public int roleCurrentLife
				{
					get { return _roleCurrentLife; }
					set { _roleCurrentLife = value; }
				}
			}
    }
    
	/// <summary>
	/// Holds only the required errorCode, with no other payload.
	/// </summary>
	[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Error_Repeat_Request_Res")]
    public  class GS2C_Error_Repeat_Request_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
    }
    
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Explore_Buy_Command_Res")]
    public  class GS2C_Explore_Buy_Command_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// Optional total at tag 2. A totalCommand of 0 is not written, so a receiver reads 0 both
        /// for a sent 0 and for an absent field.
        /// </summary>
        private int _totalCommand = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"totalCommand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalCommand
        {
            get { return _totalCommand; }
            set { _totalCommand = value; }
        }
    }
    
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Explore_Buy_Inspire_Res")]
    public  class GS2C_Explore_Buy_Inspire_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        private int _totalInspire = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"totalInspire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalInspire
        {
            get { return _totalInspire; }
            set { _totalInspire = value; }
        }
    }
    
    /// <summary>
    /// Mixes two optional strings with four optional ints describing a place and a task, all behind
    /// the required errorCode.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Explore_Get_Task_Res")]
    public  class GS2C_Explore_Get_Task_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// The optional strings start as "" rather than null, matching DefaultValue(""). An empty
        /// name is never written, and a missing one reads back as "".
        /// </summary>
        private string _buildingName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buildingName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string buildingName
        {
            get { return _buildingName; }
            set { _buildingName = value; }
        }
        
        private string _placeName = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"placeName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string placeName
        {
            get { return _placeName; }
            set { _placeName = value; }
        }
        
        private int _placeId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"placeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int placeId
        {
            get { return _placeId; }
            set { _placeId = value; }
        }
        
        /// <summary>
        /// These are tags 5 and 6 here, while the same names in GS2C_Explore_Is_Finish_Res use tags
        /// 6 and 7. Tag numbers are per message, so code copying between the two must match by
        /// property, not by tag.
        /// </summary>
        private int _placeNowCount = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"placeNowCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int placeNowCount
        {
            get { return _placeNowCount; }
            set { _placeNowCount = value; }
        }
        
        private int _placeTotalCount = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"placeTotalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int placeTotalCount
        {
            get { return _placeTotalCount; }
            set { _placeTotalCount = value; }
        }
        
        /// <summary>
        /// Optional tag 7. A taskId of 0 stays off the wire and reads back as 0.
        /// </summary>
        private int _taskId = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }
    }
    
    /// <summary>
    /// The largest message here. It holds task and place transition fields, an optional nested
    /// Explore_RewardExtra, a run of flat Reward_* ints and a Reward_Item list, and it declares two
    /// nested types. Its tags run from 1 to 23 without gaps.
    /// </summary>
    [global::System.Serializable, ProtoBuf.ProtoContract(Name=@"GS2C_Explore_Is_Finish_Res")]
    public  class GS2C_Explore_Is_Finish_Res
    {
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        
        /// <summary>
        /// Optional bool. When isSuccess is false nothing is written, so a receiver reads false
        /// both for a failure reported as false and for a field the sender omitted.
        /// </summary>
        private bool _isSuccess = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isSuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isSuccess
        {
            get { return _isSuccess; }
            set { _isSuccess = value; }
        }
        
        /// <summary>
        /// oldTaskId and newTaskId sit at tags 3 and 8. Either one reads 0 when absent.
        /// </summary>
        private int _oldTaskId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"oldTaskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int oldTaskId
        {
            get { return _oldTaskId; }
            set { _oldTaskId = value; }
        }
        
        private int _newPlaceId = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"newPlaceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int newPlaceId
        {
            get { return _newPlaceId; }
            set { _newPlaceId = value; }
        }
        
        private string _newPlaceName = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"newPlaceName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string newPlaceName
        {
            get { return _newPlaceName; }
            set { _newPlaceName = value; }
        }
        
        private int _placeNowCount = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"placeNowCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int placeNowCount
        {
            get { return _placeNowCount; }
            set { _placeNowCount = value; }
        }
        
        private int _placeTotalCount = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"placeTotalCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int placeTotalCount
        {
            get { return _placeTotalCount; }
            set { _placeTotalCount = value; }
        }
        
        private int _newTaskId = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"newTaskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int newTaskId
        {
            get { return _newTaskId; }
            set { _newTaskId = value; }
        }
        
        /// <summary>
        /// An optional embedded message whose default is null. protobuf-net writes nothing while it
        /// is null, and on read it builds an instance only when tag 9 is present, so a null reward
        /// after decoding means it was left out. Check for null before reading reward.money or its
        /// list.
        /// </summary>
        private Explore_RewardExtra _reward = null;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Explore_RewardExtra reward
        {
            get { return _reward; }
            set { _reward = value; }
        }
        
        /// <summary>
        /// The flat reward fields exist alongside the nested reward object. Both can carry money,
        /// experience and items, and this class does nothing to combine or reconcile them.
        /// </summary>
        private int _Reward_Money = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Reward_Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_Money
        {
            get { return _Reward_Money; }
            set { _Reward_Money = value; }
        }
        
        private int _Reward_Ingot = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"Reward_Ingot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_Ingot
        {
            get { return _Reward_Ingot; }
            set { _Reward_Ingot = value; }
        }
        
        private int _Reward_CG = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"Reward_CG", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_CG
        {
            get { return _Reward_CG; }
            set { _Reward_CG = value; }
        }
        
        /// <summary>
        /// Optional ints at tags 13 and 14. Like the other flat rewards, they are absent from the
        /// bytes when 0.
        /// </summary>
        private int _Reward_Consequence = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"Reward_Consequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_Consequence
        {
            get { return _Reward_Consequence; }
            set { _Reward_Consequence = value; }
        }
        
        private int _Reward_Skill_ID = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"Reward_Skill_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_Skill_ID
        {
            get { return _Reward_Skill_ID; }
            set { _Reward_Skill_ID = value; }
        }
        
        private int _Reward_Girl_ID = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"Reward_Girl_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_Girl_ID
        {
            get { return _Reward_Girl_ID; }
            set { _Reward_Girl_ID = value; }
        }
        
        /// <summary>
        /// From tag 16 on, each key needs two bytes. For tag 16 with the varint wire type, the key
        /// is (16&lt;&lt;3)|0 = 128, encoded as 80 01, while tags 1 to 15 fit in one key byte.
        /// </summary>
        private int _Reward_Girl_Intimacy = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"Reward_Girl_Intimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_Girl_Intimacy
        {
            get { return _Reward_Girl_Intimacy; }
            set { _Reward_Girl_Intimacy = value; }
        }
        
        private int _Reward_ExploreCount = default(int);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"Reward_ExploreCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_ExploreCount
        {
            get { return _Reward_ExploreCount; }
            set { _Reward_ExploreCount = value; }
        }
        
        /// <summary>
        /// Uses the same Reward_Item element type as Explore_RewardExtra.rewardItems. This
        /// top-level list is tag 18, key bytes 92 01 since (18&lt;&lt;3)|2 = 146, while the nested
        /// list is tag 5 inside the reward message.
        /// </summary>
        private readonly List<Reward_Item> _rewardItems = new List<Reward_Item>();
        [global::ProtoBuf.ProtoMember(18, Name=@"rewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Reward_Item> rewardItems
        {
            get { return _rewardItems; }
        }
        
        /// <summary>
        /// Optional int at tag 19, whose two-byte key is 98 01. It sits apart from exp inside the
        /// nested reward.
        /// </summary>
        private int _Reward_Exp = default(int);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"Reward_Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_Exp
        {
            get { return _Reward_Exp; }
            set { _Reward_Exp = value; }
        }
        
        /// <summary>
        /// Attribute rewards come as two fixed type and amount pairs, tags 20–21 and 22–23, rather
        /// than a repeated list, so one message can carry at most two. An unused pair stays at 0
        /// and 0 and is not written.
        /// </summary>
        private int _Reward_AttrType1 = default(int);
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"Reward_AttrType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_AttrType1
        {
            get { return _Reward_AttrType1; }
            set { _Reward_AttrType1 = value; }
        }
        
        private int _Reward_AttrNum1 = default(int);
        [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"Reward_AttrNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_AttrNum1
        {
            get { return _Reward_AttrNum1; }
            set { _Reward_AttrNum1 = value; }
        }
        
        private int _Reward_AttrType2 = default(int);
        [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"Reward_AttrType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_AttrType2
        {
            get { return _Reward_AttrType2; }
            set { _Reward_AttrType2 = value; }
        }
        
        private int _Reward_AttrNum2 = default(int);
        [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"Reward_AttrNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_AttrNum2
        {
            get { return _Reward_AttrNum2; }
            set { _Reward_AttrNum2 = value; }
        }
        
			/// <summary>
			/// Nested inside GS2C_Explore_Is_Finish_Res and carried in its reward tag as a
			/// length-delimited sub-message. All fields are optional, so a non-null instance
			/// holding only zeros and an empty list is written as key 0x4A, from (9&lt;&lt;3)|2 =
			/// 74, followed by a length of 0.
			/// </summary>
			[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Explore_RewardExtra")]
			public  class Explore_RewardExtra
			{
			    
			        /// <summary>
			        /// money and exp are optional ints at tags 1 and 2. Inside this sub-message
			        /// their keys are 08 and 10, with no link to the outer message's tag numbers.
			        /// </summary>
			        private int _money = default(int);
			        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			        [global::System.ComponentModel.DefaultValue(default(int))]
			        public int money
			        {
			            get { return _money; }
			            set { _money = value; }
			        }
			        
			        private int _exp = default(int);
			        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			        [global::System.ComponentModel.DefaultValue(default(int))]
			        public int exp
			        {
			            get { return _exp; }
			            set { _exp = value; }
			        }
			        
			        /// <summary>
			        /// intimacyId and intimacyNum form a single id and amount pair. When both are 0
			        /// neither is written, and the receiver sees a zero pair.
			        /// </summary>
			        private int _intimacyId = default(int);
			        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"intimacyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			        [global::System.ComponentModel.DefaultValue(default(int))]
			        public int intimacyId
			        {
			            get { return _intimacyId; }
			            set { _intimacyId = value; }
			        }
			        
			        private int _intimacyNum = default(int);
			        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"intimacyNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			        [global::System.ComponentModel.DefaultValue(default(int))]
			        public int intimacyNum
			        {
			            get { return _intimacyNum; }
			            set { _intimacyNum = value; }
			        }
			        
			        /// <summary>
			        /// Refers to the sibling nested Reward_Item type by its short name, which works
			        /// because both classes are members of GS2C_Explore_Is_Finish_Res.
			        /// </summary>
			        private readonly List<Reward_Item> _rewardItems = new List<Reward_Item>();
			        [global::ProtoBuf.ProtoMember(5, Name=@"rewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
			        public List<Reward_Item> rewardItems
			        {
			            get { return _rewardItems; }
			        }
			}
        
			/// <summary>
			/// An id and count pair with both members optional. An item with itemId 5 and itemNum 2
			/// encodes as 08 05 10 02, and an entry with count 0 drops that field but keeps its id.
			/// </summary>
			[global::System.Serializable, ProtoBuf.ProtoContract(Name=@"Reward_Item")]
			public  class Reward_Item
			{
			    
			        private int _itemId = default(int);
			        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			        [global::System.ComponentModel.DefaultValue(default(int))]
			        public int itemId
			        {
			            get { return _itemId; }
			            set { _itemId = value; }
			        }
			        
			        /// <summary>
			        /// Optional count at tag 2, key byte 0x10. A negative count would still encode,
			        /// as a ten-byte varint.
			        /// </summary>
			        private int _itemNum = default(int);
			        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			        [global::System.ComponentModel.DefaultValue(default(int))]
			        public int itemNum
			        {
			            get { return _itemNum; }
			            set { _itemNum = value; }
			        }
			}
    }
}
