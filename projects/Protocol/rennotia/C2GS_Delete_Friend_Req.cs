/*
 * Protobuf-net request that carries the 64-bit id of one friend.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Delete_Friend_Req")]
    public partial class C2GS_Delete_Friend_Req
    {
        public C2GS_Delete_Friend_Req() {}

        private long _friendId;
        /// <summary>
        /// Tag 1, key byte 0x08, written on every serialization.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"friendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long friendId
        {
            get { return _friendId; }
            set { _friendId = value; }
        }
    }
}
