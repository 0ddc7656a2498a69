/*
 * Answers with a required error code plus three optional parts: a first-chat flag, a nested
 * BI_Chat_Detail message and a long endTalklessTime. Each optional member starts at its default,
 * so only values that differ from it are put on the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Notify_Add_Res")]
    public class GS2C_Notify_Add_Res
    {
        public GS2C_Notify_Add_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode;}
            set { _errorCode = value;}
        }
        private bool _isFirstChat = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isFirstChat", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isFirstChat
        {
            get { return _isFirstChat;}
            set { _isFirstChat = value;}
        }
        /// <summary>
        /// chatDetail starts null, and a null reference is not written. A reply without tag 3
        /// leaves it null, so readers must check before using it.
        /// </summary>
        private BI_Chat_Detail _chatDetail = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"chatDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public BI_Chat_Detail chatDetail
        {
            get { return _chatDetail;}
            set { _chatDetail = value;}
        }
        /// <summary>
        /// A 0 here is omitted on write and restored on read, so 0 also serves as the value for
        /// none given.
        /// </summary>
        private long _endTalklessTime = default(long);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"endTalklessTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long endTalklessTime
        {
            get { return _endTalklessTime;}
            set { _endTalklessTime = value;}
        }
    }
}
