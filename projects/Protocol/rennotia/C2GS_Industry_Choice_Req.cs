/*
 * Protobuf-net request that carries one building id.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Industry_Choice_Req")]
    public partial class C2GS_Industry_Choice_Req
    {
        public C2GS_Industry_Choice_Req() {}

        private int _buildingId;
        /// <summary>
        /// Required tag 1, written as a plain varint even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buildingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int buildingId
        {
            get { return _buildingId; }
            set { _buildingId = value; }
        }
    }
}
