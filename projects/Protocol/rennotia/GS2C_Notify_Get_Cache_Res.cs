/*
 * Returns cached chat state: an optional error code, chat type and private count, plus two
 * repeated lists of BI_Chat_Player and BI_Chat_Detail messages under tags 4 and 5. Every member is
 * optional, so a reply with all defaults and empty lists serializes to no bytes at all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Notify_Get_Cache_Res")]
    public class GS2C_Notify_Get_Cache_Res
    {
        public GS2C_Notify_Get_Cache_Res() {}
        
        /// <summary>
        /// Unlike most replies here, errorCode is optional. A 0 is not written and an absent tag 1
        /// reads as 0, so zero and missing look the same.
        /// </summary>
        private int _errorCode = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int errorCode
        {
            get { return _errorCode;}
            set { _errorCode = value;}
        }
        private int _chatType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int chatType
        {
            get { return _chatType;}
            set { _chatType = value;}
        }
        private int _chatPrivateNum = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chatPrivateNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int chatPrivateNum
        {
            get { return _chatPrivateNum;}
            set { _chatPrivateNum = value;}
        }
        /// <summary>
        /// Both lists are readonly with no setter, so deserialization appends into them. Each
        /// starts empty, never null.
        /// </summary>
        private readonly List<BI_Chat_Player> _chatPlayer = new List<BI_Chat_Player>();
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"chatPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BI_Chat_Player> chatPlayer
		{
			get {return _chatPlayer;}
		}
		  
        private readonly List<BI_Chat_Detail> _chatDetail = new List<BI_Chat_Detail>();
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"chatDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BI_Chat_Detail> chatDetail
		{
			get {return _chatDetail;}
		}
  
    }
}
