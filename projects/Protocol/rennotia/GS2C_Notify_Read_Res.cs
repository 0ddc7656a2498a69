/*
 * Carries a required error code under tag 1 and nothing else; because the code is required,
 * protobuf-net writes it even when it is 0.
 */
using System;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Notify_Read_Res")]
    public class GS2C_Notify_Read_Res
    {
        public GS2C_Notify_Read_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode;}
            set { _errorCode = value;}
        }
    }
}
