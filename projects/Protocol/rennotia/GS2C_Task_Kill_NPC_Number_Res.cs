/*
 * Carries a reply holding a status code plus a list of per-task kill counters, read and written by
 * protobuf-net through the tag numbers on each property. The outer message nests one sub-message
 * per task item under tag 2, and each item carries three optional scalar fields. Decoding fills
 * the list that the outer class has already created rather than replacing it.
 */
using rennotia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Task_Kill_NPC_Number_Res")]
    public class GS2C_Task_Kill_NPC_Number_Res
    {
        private int _errorCode;
        /// <summary>
        /// Readonly and created up front because protobuf-net appends decoded items to the list
        /// returned by the getter. An empty list writes no tag-2 entries, so an empty list and an
        /// absent field decode alike.
        /// </summary>
        private readonly List<Kill_NPC_TaskItem> _tasks = new List<Kill_NPC_TaskItem>();
        public GS2C_Task_Kill_NPC_Number_Res()
        {
        }
        
        /// <summary>
        /// Required, so the value is written even when it is zero. As field 1 with varint wire type
        /// its key byte is 0x08, and a negative code such as -1 takes ten bytes under
        /// two's-complement encoding.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }
        
        [ProtoMember(2, Name="tasks", DataFormat=DataFormat.Default)]
        public List<GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem> tasks
        {
            get
            {
                return this._tasks;
            }
        }
        
        [Serializable, ProtoContract(Name="Kill_NPC_TaskItem")]
        public class Kill_NPC_TaskItem
        {
            private int _taskId = 0;
            private int _killNPCNumber = 0;
            private bool _taskIsCompleted = false;
            public Kill_NPC_TaskItem()
            {
            }
            
            /// <summary>
            /// With DefaultValue(0), a zero id is left off the wire, and a reader that sees nothing
            /// keeps the 0 initializer, so the initializer and the attribute must stay equal.
            /// </summary>
            [ProtoMember(1, IsRequired=false, Name="taskId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int taskId
            {
                get
                {
                    return this._taskId;
                }
                set
                {
                    this._taskId = value;
                }
            }
            
            [ProtoMember(2, IsRequired=false, Name="killNPCNumber", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int killNPCNumber
            {
                get
                {
                    return this._killNPCNumber;
                }
                set
                {
                    this._killNPCNumber = value;
                }
            }
            
            [ProtoMember(3, IsRequired=false, Name="taskIsCompleted", DataFormat=DataFormat.Default), DefaultValue(false)]
            public bool taskIsCompleted
            {
                get
                {
                    return this._taskIsCompleted;
                }
                set
                {
                    this._taskIsCompleted = value;
                }
            }
        }
    }
}
