/*
 * Request message with one required int, serverID, in tag 1 as a plain varint; a serverID of 300
 * encodes as key 0x08 followed by the bytes 0xAC 0x02.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2LS_Check_Server_Can_Enter_Req")]
    public partial class C2LS_Check_Server_Can_Enter_Req
    {
        public C2LS_Check_Server_Can_Enter_Req() {}

        private int _serverID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverID
        {
            get { return _serverID; }
            set { _serverID = value; }
        }
    }
}
