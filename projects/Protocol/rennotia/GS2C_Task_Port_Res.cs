/*
 * Carries a status code and a list of sub-messages, each pairing an integer named buildId with an
 * optional task id and flag, read and written by protobuf-net. The list sits under tag 3, and tag
 * 2 is not used by this class. A peer must use the same numbers for the data to line up.
 */
using rennotia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Task_Port_Res")]
    public class GS2C_Task_Port_Res
    {
        private int _errorCode;
        /// <summary>
        /// Created up front and never replaced, because protobuf-net adds decoded entries to the
        /// list the getter returns.
        /// </summary>
        private readonly List<RandomTask> _RandomTasks = new List<RandomTask>();
        public GS2C_Task_Port_Res()
        {
        }
        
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
        
        /// <summary>
        /// Each entry is length-prefixed under key byte 0x1A (field 3, wire type 2).
        /// </summary>
        [ProtoMember(3, Name="RandomTasks", DataFormat=DataFormat.Default)]
        public List<GS2C_Task_Port_Res.RandomTask> RandomTasks
        {
            get
            {
                return this._RandomTasks;
            }
        }
        
        [Serializable, ProtoContract(Name="RandomTask")]
        public class RandomTask
        {
            private int _buildId;
            private int _taskId = 0;
            private bool _isMain = false;
            public RandomTask()
            {
            }
            
            /// <summary>
            /// Required, so it is written even when zero, unlike the two optional fields below,
            /// which are dropped while they equal their default.
            /// </summary>
            [ProtoMember(1, IsRequired=true, Name="buildId", DataFormat=DataFormat.TwosComplement)]
            public int buildId
            {
                get
                {
                    return this._buildId;
                }
                set
                {
                    this._buildId = value;
                }
            }
            
            [ProtoMember(2, IsRequired=false, Name="taskId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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
            
            [ProtoMember(3, IsRequired=false, Name="isMain", DataFormat=DataFormat.Default), DefaultValue(false)]
            public bool isMain
            {
                get
                {
                    return this._isMain;
                }
                set
                {
                    this._isMain = value;
                }
            }
        }
    }
}
