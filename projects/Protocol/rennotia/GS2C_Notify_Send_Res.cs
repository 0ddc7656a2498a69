/*
 * Delivers a sent chat entry with an optional chat type and two optional nested messages,
 * BI_Chat_Detail and BI_Chat_Player, and has no error code at all.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Notify_Send_Res")]
    public class GS2C_Notify_Send_Res
    {
        public GS2C_Notify_Send_Res() {}
        
        /// <summary>
        /// A chatType of 0 is left off the wire and reads back as 0 when absent.
        /// </summary>
        private int _chatType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chatType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int chatType
        {
            get { return _chatType;}
            set { _chatType = value;}
        }
        /// <summary>
        /// Both nested members start null, and a null member is omitted when writing. A receiver
        /// can therefore get a reply holding only a chat type and must check each member for null.
        /// </summary>
        private BI_Chat_Detail _chatDetail = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chatDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BI_Chat_Detail chatDetail
        {
            get { return _chatDetail;}
            set { _chatDetail = value;}
        }
        private BI_Chat_Player _chatPlayer = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chatPlayer", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BI_Chat_Player chatPlayer
        {
            get { return _chatPlayer;}
            set { _chatPlayer = value;}
        }
    }
}
