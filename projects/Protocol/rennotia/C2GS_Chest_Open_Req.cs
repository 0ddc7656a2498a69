/*
 * Protobuf-net request that holds a chest type and a count. Both are required ints, so both are
 * always written.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Chest_Open_Req")]
    public partial class C2GS_Chest_Open_Req
    {
        public C2GS_Chest_Open_Req() {}

        private int _chestType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"chestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chestType
        {
            get { return _chestType; }
            set { _chestType = value; }
        }

        private int _count;
        /// <summary>
        /// Tag 2, key byte 0x10. Nothing in this class keeps the count positive, so a count of 0 or
        /// below reaches the wire unchanged.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int count
        {
            get { return _count; }
            set { _count = value; }
        }
    }
}
