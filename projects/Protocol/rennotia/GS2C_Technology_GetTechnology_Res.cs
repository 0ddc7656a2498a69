/*
 * Carries a status code, two shared integers and three lists of the same technology record, read
 * and written by protobuf-net. The lists sit under tags 4, 5 and 6, so a record's list is known
 * only from the tag it arrived under, not from anything inside the record. Each record is its own
 * length-prefixed sub-message with eight optional fields, all omitted while at their defaults.
 */
using rennotia;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Technology_GetTechnology_Res")]
    public class GS2C_Technology_GetTechnology_Res
    {
        private int _errorCode;
        private int _studySpeedPoint = 0;
        private int _studySpeedSecond = 0;
        /// <summary>
        /// The three lists are readonly and built in the field initializers because protobuf-net
        /// fills the lists the getters return. There is no setter, so the list instances stay the
        /// same for the object's life.
        /// </summary>
        private readonly List<TechnologyInfo> _produces = new List<TechnologyInfo>();
        private readonly List<TechnologyInfo> _wars = new List<TechnologyInfo>();
        private readonly List<TechnologyInfo> _formations = new List<TechnologyInfo>();
        public GS2C_Technology_GetTechnology_Res()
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
        /// Both shared integers are optional with DefaultValue(0), so a zero is not sent and a
        /// missing field decodes as 0.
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
        /// Entries keep wire order. An empty list writes no tag-4 entries and so cannot be told
        /// apart from an absent one.
        /// </summary>
        [ProtoMember(4, Name="produces", DataFormat=DataFormat.Default)]
        public List<GS2C_Technology_GetTechnology_Res.TechnologyInfo> produces
        {
            get
            {
                return this._produces;
            }
        }
        
        [ProtoMember(5, Name="wars", DataFormat=DataFormat.Default)]
        public List<GS2C_Technology_GetTechnology_Res.TechnologyInfo> wars
        {
            get
            {
                return this._wars;
            }
        }
        
        [ProtoMember(6, Name="formations", DataFormat=DataFormat.Default)]
        public List<GS2C_Technology_GetTechnology_Res.TechnologyInfo> formations
        {
            get
            {
                return this._formations;
            }
        }
        
        /// <summary>
        /// Nested record used by all three lists. Its tag numbers are local to the sub-message, so
        /// tag 1 here is unrelated to the outer errorCode.
        /// </summary>
        [Serializable, ProtoContract(Name="TechnologyInfo")]
        public class TechnologyInfo
        {
            private int _technologyTypeId = 0;
            private int _technologyDegree = 0;
            private bool _isStudy = false;
            private bool _isResearch = false;
            private bool _isMaxDegree = false;
            /// <summary>
            /// Long varint: under two's-complement encoding a negative value takes ten bytes, while
            /// 0 matches the default and is not written.
            /// </summary>
            private long _studyStart = 0L;
            private int _studyPoints = 0;
            private int _learnDegree = 0;
            public TechnologyInfo()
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
            
            /// <summary>
            /// The three flags are independent bools. Each false is dropped on write and restored
            /// from the initializer on read.
            /// </summary>
            [ProtoMember(3, IsRequired=false, Name="isStudy", DataFormat=DataFormat.Default), DefaultValue(false)]
            public bool isStudy
            {
                get
                {
                    return this._isStudy;
                }
                set
                {
                    this._isStudy = value;
                }
            }
            
            [ProtoMember(4, IsRequired=false, Name="isResearch", DataFormat=DataFormat.Default), DefaultValue(false)]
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
            
            [ProtoMember(5, IsRequired=false, Name="isMaxDegree", DataFormat=DataFormat.Default), DefaultValue(false)]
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
            
            [ProtoMember(6, IsRequired=false, Name="studyStart", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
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
            
            [ProtoMember(7, IsRequired=false, Name="studyPoints", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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
            
            /// <summary>
            /// Like the other int fields, a value of 0 is skipped on write, while any non-zero
            /// value, negatives included, is sent.
            /// </summary>
            [ProtoMember(8, IsRequired=false, Name="learnDegree", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
            public int learnDegree
            {
                get
                {
                    return this._learnDegree;
                }
                set
                {
                    this._learnDegree = value;
                }
            }
        }
    }
}
