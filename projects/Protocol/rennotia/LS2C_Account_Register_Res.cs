/*
 * Reports the result of an account registration: an error code and a player id, both required
 * protobuf-net integers at fields 1 and 2.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Account_Register_Res")]
    public partial class LS2C_Account_Register_Res
    {
        public LS2C_Account_Register_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Required like errorCode, so it is written even when zero; a reader cannot tell an unset
        /// id from a real zero id.
        /// </summary>
        private int _playerID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"playerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int playerID
        {
            get { return _playerID; }
            set { _playerID = value; }
        }
    }
}
