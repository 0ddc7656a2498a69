/*
 * Protobuf-net request that carries one girl id.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Girl_Dating_Dial_Req")]
    public partial class C2GS_Girl_Dating_Dial_Req
    {
        public C2GS_Girl_Dating_Dial_Req() {}

        private int _girlId;
        /// <summary>
        /// Tag 1, int32 varint. An id of 12 encodes as 0x08 0x0C.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }
    }
}
