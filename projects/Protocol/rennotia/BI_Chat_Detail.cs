/*
 * Defines a protobuf-net contract for a chat record. It holds two scalar fields at tags 1 and 2
 * and a repeated list of nested message entries at tag 11. Each list element is sent as a
 * length-delimited BI_Chat_Message submessage. A change to either contract therefore has to be
 * made in any peer that reads the same schema.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BI_Chat_Detail")]
    public class BI_Chat_Detail
    {
        /// <summary>
        /// This field is optional with a default of 0, so protobuf-net leaves it out when it is 0.
        /// A value of 5 goes out as the key byte 0x08 (tag 1, varint) followed by 0x05.
        /// </summary>
        private int _chatNum = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"chatNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int chatNum
        {
            get { return _chatNum; }
            set { _chatNum = value; }
        }
        /// <summary>
        /// TwosComplement writes a plain varint, so a negative id takes ten bytes rather than the
        /// short ZigZag form. Changing DataFormat changes the wire bytes.
        /// </summary>
        private long _chatRoleId = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"chatRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long chatRoleId
        {
            get { return _chatRoleId; }
            set { _chatRoleId = value; }
        }
        /// <summary>
        /// The list has no setter, so decoding adds entries to this instance's existing list.
        /// Merging into an object that already holds items appends to them rather than replacing
        /// them. Tags 3 to 10 are not used in this contract.
        /// </summary>
        private readonly global::System.Collections.Generic.List<BI_Chat_Detail.BI_Chat_Message> _messages = new global::System.Collections.Generic.List<BI_Chat_Detail.BI_Chat_Message>();
        [global::ProtoBuf.ProtoMember(11, Name=@"messages", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<BI_Chat_Detail.BI_Chat_Message> messages
        {
            get { return _messages; }
        }

        /// <summary>
        /// This is the element type of messages. Its tags 1 to 5 are counted within this submessage
        /// and do not clash with the outer tags 1 and 2.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BI_Chat_Message")]
        public class BI_Chat_Message
        {
            /// <summary>
            /// Starts as "" to match DefaultValue(""), so an unset or empty message is not written
            /// at all and decodes back to "".
            /// </summary>
            private string _message = "";
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("")]
            public string message
            {
                get { return _message; }
                set { _message = value; }
            }
            private long _sendTime = default(long);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sendTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long sendTime
            {
                get { return _sendTime; }
                set { _sendTime = value; }
            }
            private int _flashId = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"flashId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(int))]
            public int flashId
            {
                get { return _flashId; }
                set { _flashId = value; }
            }
            private long _talkId = default(long);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"talkId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long talkId
            {
                get { return _talkId; }
                set { _talkId = value; }
            }
            private long _chatId = default(long);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"chatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(default(long))]
            public long chatId
            {
                get { return _chatId; }
                set { _chatId = value; }
            }
        }
    }
}
