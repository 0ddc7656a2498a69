/*
 * Carries the reply to a technology acceleration as one flat message of a status code and eleven
 * optional scalars, read and written by protobuf-net. Only errorCode is required. Every other
 * field is left off the wire while it holds its default and comes back as that default when
 * absent. The tag numbers run 1 to 12 in field order, and they, not the property names, decide how
 * a peer matches the data.
 */
using rennotia;
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Technology_Accelerate_Res")]
    public class GS2C_Technology_Accelerate_Res
    {
        private int _errorCode;
        /// <summary>
        /// Each optional field's initializer matches its DefaultValue attribute. If they differed,
        /// a value equal to the attribute would be skipped on write and then decode as the
        /// initializer instead.
        /// </summary>
        private int _technologyTypeId = 0;
        private int _technologyDegree = 0;
        private int _accelerateType = 0;
        private int _consumeData = 0;
        private int _getData = 0;
        private bool _isMaxDegree = false;
        private long _studyStart = 0L;
        private int _studySpeedPoint = 0;
        private int _studySpeedSecond = 0;
        private int _studyPoints = 0;
        private int _technologyCurrentDegree = 0;
        public GS2C_Technology_Accelerate_Res()
        {
        }
        
        /// <summary>
        /// Has no initializer and is required, so a zero code is still sent. As field 1 with varint
        /// wire type its key byte is 0x08.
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
        
        [ProtoMember(4, IsRequired=false, Name="accelerateType", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int accelerateType
        {
            get
            {
                return this._accelerateType;
            }
            set
            {
                this._accelerateType = value;
            }
        }
        
        [ProtoMember(5, IsRequired=false, Name="consumeData", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int consumeData
        {
            get
            {
                return this._consumeData;
            }
            set
            {
                this._consumeData = value;
            }
        }
        
        [ProtoMember(6, IsRequired=false, Name="getData", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int getData
        {
            get
            {
                return this._getData;
            }
            set
            {
                this._getData = value;
            }
        }
        
        /// <summary>
        /// Booleans are written as a one-byte varint, 1 for true. False equals the default and is
        /// not written.
        /// </summary>
        [ProtoMember(7, IsRequired=false, Name="isMaxDegree", DataFormat=DataFormat.Default), DefaultValue(false)]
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
        
        /// <summary>
        /// Sixty-four-bit varint: for example, 300 encodes in two bytes, 0xAC 0x02, after key byte
        /// 0x40 (field 8, wire type 0). A negative value takes ten bytes under two's-complement
        /// encoding.
        /// </summary>
        [ProtoMember(8, IsRequired=false, Name="studyStart", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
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
        
        [ProtoMember(9, IsRequired=false, Name="studySpeedPoint", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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
        
        [ProtoMember(10, IsRequired=false, Name="studySpeedSecond", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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
        
        [ProtoMember(11, IsRequired=false, Name="studyPoints", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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
        /// Field 12 gives key byte 0x60, which is (12 &lt;&lt; 3) | 0. The key stays one byte up to
        /// field 15, so a field number of 16 or more would cost an extra key byte.
        /// </summary>
        [ProtoMember(12, IsRequired=false, Name="technologyCurrentDegree", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
        public int technologyCurrentDegree
        {
            get
            {
                return this._technologyCurrentDegree;
            }
            set
            {
                this._technologyCurrentDegree = value;
            }
        }
    }
}
