/*
 * Request message carrying a single required role warship id under tag 1, written as a varint even
 * when zero.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sell_Role_Warship_Req")]
    public partial class Sell_Role_Warship_Req
    {
        public Sell_Role_Warship_Req() {}

        private long _roleWarshipId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleWarshipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleWarshipId
        {
            get { return _roleWarshipId; }
            set { _roleWarshipId = value; }
        }
    }
}
