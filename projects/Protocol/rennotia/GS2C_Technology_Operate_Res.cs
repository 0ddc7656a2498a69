/*
 * Carries the reply to a technology operation as a flat message of a status code and eight
 * optional scalars, read and written by protobuf-net. The layout resembles the acceleration reply,
 * but the tags differ. Here studyStart is tag 6 and studyPoints is tag 9, against 8 and 11 there,
 * so fields cannot be matched between the two messages by tag number.
 */
using rennotia;
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Technology_Operate_Res")]
    public class GS2C_Technology_Operate_Res
    {
        /// <summary>
        /// Required and always sent, even as 0. Every field after it is omitted while equal to its
        /// DefaultValue.
        /// </summary>
        private int _errorCode;
        private int _technologyTypeId = 0;
        private int _technologyDegree = 0;
        /// <summary>
        /// Plain int under tag 4. Because 0 is the default and is not written, a reader cannot
        /// distinguish an explicit 0 from an absent field.
        /// </summary>
        private int _operateType = 0;
        private bool _isMaxDegree = false;
        /// <summary>
        /// Long varint under key byte 0x30 (field 6). 0L is the default and is not written.
        /// </summary>
        private long _studyStart = 0L;
        private int _studySpeedPoint = 0;
        private int _studySpeedSecond = 0;
        private int _studyPoints = 0;
        public GS2C_Technology_Operate_Res()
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
        
        [ProtoMember(2, IsRequired=false, Name="technologyTypeId", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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
        
        [ProtoMember(3, IsRequired=false, Name="technologyDegree", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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
        
        [ProtoMember(4, IsRequired=false, Name="operateType", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int operateType
        {
            get
            {
                return this._operateType;
            }
            set
            {
                this._operateType = value;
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
        
        /// <summary>
        /// The two study speed values sit under tags 7 and 8 here, whereas the acceleration reply
        /// uses 9 and 10 and the technology-list reply uses 2 and 3 for the same names.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="studySpeedPoint", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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
        
        [ProtoMember(8, IsRequired=false, Name="studySpeedSecond", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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
        
        [ProtoMember(9, IsRequired=false, Name="studyPoints", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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
