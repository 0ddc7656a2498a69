/*
 * Defines a protobuf-net reply with a required errorCode and a repeated list of nested
 * GetRunning_TaskItem records under tag 2. Each record holds three optional ints and two optional
 * bools. The list exists from construction and is filled in place when decoding. Every record
 * field defaults to zero or false, is left off the wire at that value, and reads back as it when
 * absent.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Task_GetRunning_Res")]
    public class GS2C_Task_GetRunning_Res
    {
        public GS2C_Task_GetRunning_Res() { }

        private int _errorCode;
        /// <summary>
        /// Required, so it is written in every reply, even when its value is zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        /// <summary>
        /// Never null and has no setter. Decoded records are appended in wire order, and an empty
        /// list writes nothing.
        /// </summary>
        private readonly global::System.Collections.Generic.List<GetRunning_TaskItem> _tasks = new global::System.Collections.Generic.List<GetRunning_TaskItem>();
        [global::ProtoBuf.ProtoMember(2, Name = @"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<GetRunning_TaskItem> tasks
        {
            get { return _tasks; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GetRunning_TaskItem")]
        public class GetRunning_TaskItem
        {
            public GetRunning_TaskItem() { }

            private int _taskId = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int taskId
            {
                get { return _taskId; }
                set { _taskId = value; }
            }
            private int _girlId = default(int);
            /// <summary>
            /// girlId and killedNPCNum are optional varints, skipped when zero. A count of zero and
            /// a missing count therefore decode the same way.
            /// </summary>
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int girlId
            {
                get { return _girlId; }
                set { _girlId = value; }
            }
            private int _killedNPCNum = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"killedNPCNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int killedNPCNum
            {
                get { return _killedNPCNum; }
                set { _killedNPCNum = value; }
            }
            private bool _isPass = default(bool);
            /// <summary>
            /// The DataFormat.Default encoding writes a bool as a one-byte varint. Because false is
            /// the DefaultValue, only true is sent, and an absent tag 4 reads back as false.
            /// isArrival at tag 5 follows the same rule.
            /// </summary>
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"isPass", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
            public bool isPass
            {
                get { return _isPass; }
                set { _isPass = value; }
            }
            private bool _isArrival = default(bool);
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"isArrival", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(bool))]
            public bool isArrival
            {
                get { return _isArrival; }
                set { _isArrival = value; }
            }
        }
    }
}
