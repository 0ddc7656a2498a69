/*
 * Defines a protobuf-net reply with a required errorCode under tag 1 and a repeated list of nested
 * GetAccept_TaskItem records under tag 2. Each record carries two optional ints, taskId and
 * taskCategory. The list is created with the object and filled in place during reading. Each
 * record is written as its own length-prefixed sub-message, with tag numbers that start again at
 * 1.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Task_GetAccept_Res")]
    public class GS2C_Task_GetAccept_Res
    {
        public GS2C_Task_GetAccept_Res() { }

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Never null and has no setter. Decoding appends entries in wire order, and an empty list
        /// writes nothing at all.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GetAccept_TaskItem> _tasks = new global::System.Collections.Generic.List<GetAccept_TaskItem>();
        [global::ProtoBuf.ProtoMember(2, Name = @"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GetAccept_TaskItem> tasks
        {
            get { return _tasks; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetAccept_TaskItem")]
        public class GetAccept_TaskItem
        {
            public GetAccept_TaskItem() { }

            private int _taskId = default(int);
            /// <summary>
            /// Both fields are optional with a zero default. A record whose taskId and taskCategory
            /// are both zero still appears as an entry in tasks, just encoded as an empty
            /// sub-message.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int taskId
            {
                get { return _taskId; }
                set { _taskId = value; }
            }
            private int _taskCategory = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"taskCategory", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int taskCategory
            {
                get { return _taskCategory; }
                set { _taskCategory = value; }
            }
        }
    }
}
