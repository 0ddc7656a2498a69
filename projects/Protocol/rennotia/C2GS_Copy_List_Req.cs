/*
 * Protobuf-net request that pairs a 64-bit role id with an int sea id. Both are required.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Copy_List_Req")]
    public partial class C2GS_Copy_List_Req
    {
        public C2GS_Copy_List_Req() {}

        private long _roleId;
        /// <summary>
        /// Tag 1 as an int64 varint. Large ids near the long maximum take up to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        private int _seaId;
        /// <summary>
        /// Tag 2 as an int32 varint, key byte 0x10.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seaId
        {
            get { return _seaId; }
            set { _seaId = value; }
        }
    }
}
