/*
 * Carries only a required status code, read and written by protobuf-net. Because the field is
 * required, a zero code is still written, as key byte 0x08 followed by 0x00.
 */
using rennotia;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Term_Choose_Dept_Res")]
    public class GS2C_Term_Choose_Dept_Res
    {
        private int _errorCode;
        public GS2C_Term_Choose_Dept_Res()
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
    }
}
