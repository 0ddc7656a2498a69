/*
 * Carries a status code, an integer TermId and a boolean, all three required, read and written by
 * protobuf-net. Because each field is required, zeros and false are written too rather than left
 * off the wire.
 */
using rennotia;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Term_IsFinish_Res")]
    public class GS2C_Term_IsFinish_Res
    {
        private int _errorCode;
        private int _TermId;
        private bool _chooseFaculty;
        public GS2C_Term_IsFinish_Res()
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
        /// Varint under key byte 0x10 (field 2). Under two's-complement encoding a negative id
        /// would take ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired=true, Name="TermId", DataFormat=DataFormat.TwosComplement)]
        public int TermId
        {
            get
            {
                return this._TermId;
            }
            set
            {
                this._TermId = value;
            }
        }
        
        /// <summary>
        /// Bool as a one-byte varint under key byte 0x18 (field 3). False is sent as 0x00.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="chooseFaculty", DataFormat=DataFormat.Default)]
        public bool chooseFaculty
        {
            get
            {
                return this._chooseFaculty;
            }
            set
            {
                this._chooseFaculty = value;
            }
        }
    }
}
