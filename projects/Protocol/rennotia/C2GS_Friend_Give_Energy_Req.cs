/*
 * Protobuf-net request that pairs a 64-bit role id with an int send type. Both are required and
 * always serialized.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Friend_Give_Energy_Req")]
    public partial class C2GS_Friend_Give_Energy_Req
    {
        public C2GS_Friend_Give_Energy_Req() {}

        private long _roleId;
        /// <summary>
        /// Tag 1 as an int64 varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        private int _sendType;
        /// <summary>
        /// Tag 2, key byte 0x10. The allowed values are not limited anywhere in this class.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"sendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sendType
        {
            get { return _sendType; }
            set { _sendType = value; }
        }
    }
}
