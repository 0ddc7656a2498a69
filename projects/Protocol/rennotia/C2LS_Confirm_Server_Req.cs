/*
 * Pairs a 64-bit accountID with an int serverID in one request message; both are required, so both
 * are written even when zero.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2LS_Confirm_Server_Req")]
    public partial class C2LS_Confirm_Server_Req
    {
        public C2LS_Confirm_Server_Req() {}

        /// <summary>
        /// Tag 1 is encoded as a plain varint long, so small positive values take one or two bytes
        /// while any negative value takes the full ten.
        /// </summary>
        private long _accountID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long accountID
        {
            get { return _accountID; }
            set { _accountID = value; }
        }

        private int _serverID;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverID
        {
            get { return _serverID; }
            set { _serverID = value; }
        }
    }
}
