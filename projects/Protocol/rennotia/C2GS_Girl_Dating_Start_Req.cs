/*
 * Protobuf-net request that carries a girl id and a place id, both required ints.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Girl_Dating_Start_Req")]
    public partial class C2GS_Girl_Dating_Start_Req
    {
        public C2GS_Girl_Dating_Start_Req() {}

        private int _girlId;
        /// <summary>
        /// Tag 1, key byte 0x08.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }

        private int _placeId;
        /// <summary>
        /// Tag 2, key byte 0x10. The value is written even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"placeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int placeId
        {
            get { return _placeId; }
            set { _placeId = value; }
        }
    }
}
