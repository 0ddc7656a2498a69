/*
 * Returns cached chat data for one target: an optional error code, a long targetId, one optional
 * BI_Chat_Player and a repeated list of BI_Chat_Detail entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Notify_Get_Cache_Target_Res")]
    public class GS2C_Notify_Get_Cache_Target_Res
    {
        public GS2C_Notify_Get_Cache_Target_Res() {}
        
        private int _errorCode = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int errorCode
        {
            get { return _errorCode;}
            set { _errorCode = value;}
        }
        private long _targetId = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long targetId
        {
            get { return _targetId;}
            set { _targetId = value;}
        }
        /// <summary>
        /// Tag 3 is skipped, so chatPlayer sits under tag 4 and the list under tag 5, the same tags
        /// those members use in the multi-target cache reply. chatPlayer starts null and stays null
        /// when tag 4 is absent.
        /// </summary>
        private BI_Chat_Player _chatPlayer = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"chatPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BI_Chat_Player chatPlayer
        {
            get { return _chatPlayer;}
            set { _chatPlayer = value;}
        }
        /// <summary>
        /// The list is readonly and get-only, so it is filled in place on read and is empty rather
        /// than null when no entries arrive.
        /// </summary>
        private readonly List<BI_Chat_Detail> _chatDetail = new List<BI_Chat_Detail>();
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"chatDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<BI_Chat_Detail> chatDetail
		{
			get {return _chatDetail;}
		}
}
}
