/*
 * Protobuf-net contract for a reply that carries only a required error code, which is written even
 * when it is 0.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Beauty_Fourth_Receive_Reward_Res")]
    public partial class GS2C_Beauty_Fourth_Receive_Reward_Res
    {
        public GS2C_Beauty_Fourth_Receive_Reward_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
    }
}
