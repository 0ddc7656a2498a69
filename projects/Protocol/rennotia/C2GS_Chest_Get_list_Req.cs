/*
 * Protobuf-net request that carries one chest type value.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Chest_Get_list_Req")]
    public partial class C2GS_Chest_Get_list_Req
    {
        public C2GS_Chest_Get_list_Req() {}

        private int _chestType;
        /// <summary>
        /// Tag 1 as a plain varint. A type of 2 encodes as 0x08 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"chestType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int chestType
        {
            get { return _chestType; }
            set { _chestType = value; }
        }
    }
}
