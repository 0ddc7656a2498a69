/*
 * Reply message pairing a required error code with an optional role warship id.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sell_Role_Warship_Res")]
    public partial class Sell_Role_Warship_Res
    {
        public Sell_Role_Warship_Res() {}

        /// <summary>
        /// Required tag 1, written even when the error code is 0.
        /// </summary>
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Optional with default 0. An id of 0 is not written and reads back as 0, so a reply
        /// without tag 2 looks the same as one carrying 0.
        /// </summary>
        private long _roleWarshipId = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleWarshipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long roleWarshipId
        {
            get { return _roleWarshipId; }
            set { _roleWarshipId = value; }
        }
    }
}
