/*
 * Defines a protobuf-net message carrying one required integer roomId as field 1.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Room_Level_Up_Req")]
    public class C2GS_Room_Level_Up_Req
    {
        
        public C2GS_Room_Level_Up_Req() {}

        /// <summary>
        /// Being required, roomId is written even when 0.
        /// </summary>
        private int _roomId;
        [ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = DataFormat.TwosComplement)]
        public int roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }
    }
}
