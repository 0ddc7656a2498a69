/*
 * Carries a status code, two shared integers and a list of per-technology study records, read and
 * written by protobuf-net. The list sits under tag 4, and each record is a length-prefixed
 * sub-message of six optional fields. The record holds a subset of the technology-list reply's
 * record, without isStudy or learnDegree. Its tags are renumbered, so isResearch is tag 3 here but
 * tag 4 there.
 */
using rennotia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Technology_Recount_Res")]
    public class GS2C_Technology_Recount_Res
    {
        private int _errorCode;
        private int _studySpeedPoint = 0;
        private int _studySpeedSecond = 0;
        /// <summary>
        /// Built once and never replaced, as protobuf-net appends decoded records to the list
        /// returned by the getter.
        /// </summary>
        private readonly List<StudyTechnologyInfo> _studyInfos = new List<StudyTechnologyInfo>();
        public GS2C_Technology_Recount_Res()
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
        /// Uses the same tags, 2 and 3, as the technology-list reply. A value of 0 is not written.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="studySpeedPoint", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int studySpeedPoint
        {
            get
            {
                return this._studySpeedPoint;
            }
            set
            {
                this._studySpeedPoint = value;
            }
        }
        
        [ProtoMember(3, IsRequired=false, Name="studySpeedSecond", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int studySpeedSecond
        {
            get
            {
                return this._studySpeedSecond;
            }
            set
            {
                this._studySpeedSecond = value;
            }
        }
        
        /// <summary>
        /// Records keep wire order, and an empty list writes nothing under tag 4.
        /// </summary>
        [ProtoMember(4, Name="studyInfos", DataFormat=DataFormat.Default)]
        public List<GS2C_Technology_Recount_Res.StudyTechnologyInfo> studyInfos
        {
            get
            {
                return this._studyInfos;
            }
        }
        
        /// <summary>
        /// Tags restart at 1 inside the record. Here isMaxDegree is 4, studyStart 5 and studyPoints
        /// 6, one lower than in the technology-list record, where isStudy takes an earlier slot.
        /// </summary>
        [Serializable, ProtoContract(Name="StudyTechnologyInfo")]
        public class StudyTechnologyInfo
        {
            private int _technologyTypeId = 0;
            private int _technologyDegree = 0;
            private bool _isResearch = false;
            private bool _isMaxDegree = false;
            private long _studyStart = 0L;
            /// <summary>
            /// Optional with DefaultValue(0) matching the initializer, so an absent field and a
            /// sent 0 decode alike.
            /// </summary>
            private int _studyPoints = 0;
            public StudyTechnologyInfo()
            {
            }
            
            [ProtoMember(1, IsRequired=false, Name="technologyTypeId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int technologyTypeId
            {
                get
                {
                    return this._technologyTypeId;
                }
                set
                {
                    this._technologyTypeId = value;
                }
            }
            
            [ProtoMember(2, IsRequired=false, Name="technologyDegree", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int technologyDegree
            {
                get
                {
                    return this._technologyDegree;
                }
                set
                {
                    this._technologyDegree = value;
                }
            }
            
            [ProtoMember(3, IsRequired=false, Name="isResearch", DataFormat=DataFormat.Default), DefaultValue(false)]
            public bool isResearch
            {
                get
                {
                    return this._isResearch;
                }
                set
                {
                    this._isResearch = value;
                }
            }
            
            [ProtoMember(4, IsRequired=false, Name="isMaxDegree", DataFormat=DataFormat.Default), DefaultValue(false)]
            public bool isMaxDegree
            {
                get
                {
                    return this._isMaxDegree;
                }
                set
                {
                    this._isMaxDegree = value;
                }
            }
            
            [ProtoMember(5, IsRequired=false, Name="studyStart", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
            public long studyStart
            {
                get
                {
                    return this._studyStart;
                }
                set
                {
                    this._studyStart = value;
                }
            }
            
            [ProtoMember(6, IsRequired=false, Name="studyPoints", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int studyPoints
            {
                get
                {
                    return this._studyPoints;
                }
                set
                {
                    this._studyPoints = value;
                }
            }
        }
    }
}
