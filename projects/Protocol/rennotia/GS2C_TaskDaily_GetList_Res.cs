/*
 * Defines a reply message that protobuf-net reads and writes. It holds a required int errorCode
 * under tag 1 and a repeated list of nested TaskDailyInfo entries under tag 2, each with three
 * optional ints. The list is created with the object and has only a getter, so the serializer
 * fills it in place when reading. The tag numbers, not the declaration order or the member names,
 * set the wire layout, and they must match the peer's schema.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_TaskDaily_GetList_Res")]
    public class GS2C_TaskDaily_GetList_Res
    {
        public GS2C_TaskDaily_GetList_Res() { }

        private int _errorCode;
        /// <summary>
        /// Because IsRequired is true, errorCode is written on every message, even when it is zero.
        /// TwosComplement encodes it as a plain varint, so a negative code takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Readonly and never null. An empty list writes no tag 2 entries. Reading into an instance
        /// that already holds items appends to them rather than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<TaskDailyInfo> _tasks = new global::System.Collections.Generic.List<TaskDailyInfo>();
        [global::ProtoBuf.ProtoMember(2, Name = @"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<TaskDailyInfo> tasks
        {
            get { return _tasks; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TaskDailyInfo")]
        public class TaskDailyInfo
        {
            public TaskDailyInfo() { }

            private int _taskId = default(int);
            /// <summary>
            /// Optional with a default of zero, so a zero taskId is left off the wire and a missing
            /// one reads back as zero. beginPercent and percent follow the same rule, so a receiver
            /// cannot tell a zero percent from an unset one.
            /// </summary>
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int taskId
            {
                get { return _taskId; }
                set { _taskId = value; }
            }
            private int _beginPercent = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"beginPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int beginPercent
            {
                get { return _beginPercent; }
                set { _beginPercent = value; }
            }
            private int _percent = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"percent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int percent
            {
                get { return _percent; }
                set { _percent = value; }
            }
        }
    }
}
