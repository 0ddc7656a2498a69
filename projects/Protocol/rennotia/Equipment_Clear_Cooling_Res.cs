/*
 * Reply with only a required errorCode in tag 1, written even when zero; a code of 2 encodes as 08
 * 02, and a negative code as a ten-byte varint.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Equipment_Clear_Cooling_Res")]
    public partial class Equipment_Clear_Cooling_Res
    {
        public Equipment_Clear_Cooling_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
}
