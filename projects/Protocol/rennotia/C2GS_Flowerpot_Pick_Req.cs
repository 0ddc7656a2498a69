/*
 * Protobuf-net request that identifies one flowerpot by serial number and room id.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Flowerpot_Pick_Req")]
    public partial class C2GS_Flowerpot_Pick_Req
    {
        public C2GS_Flowerpot_Pick_Req() {}

        private int _serialNum;
        /// <summary>
        /// Tag 1 as a plain varint, always written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"serialNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serialNum
        {
            get { return _serialNum; }
            set { _serialNum = value; }
        }

        private int _roomId;
        /// <summary>
        /// Tag 2. A room id of 7 goes out as 0x10 0x07.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
    }
}
