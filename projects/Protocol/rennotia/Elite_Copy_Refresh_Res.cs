/*
 * Reply with only a required errorCode in tag 1; because it is required, a zero code is still
 * sent, as 08 00.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Elite_Copy_Refresh_Res")]
    public partial class Elite_Copy_Refresh_Res
    {
        public Elite_Copy_Refresh_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
}
