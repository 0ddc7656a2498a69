/*
 * Protobuf-net request that carries one sea id.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Fight_Port_Info_Req")]
    public partial class C2GS_Fight_Port_Info_Req
    {
        public C2GS_Fight_Port_Info_Req() {}

        private int _seaId;
        /// <summary>
        /// Required tag 1. A sea id of 3 encodes as 0x08 0x03.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seaId
        {
            get { return _seaId; }
            set { _seaId = value; }
        }
    }
}
