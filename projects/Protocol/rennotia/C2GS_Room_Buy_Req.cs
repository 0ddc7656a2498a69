/*
 * Defines a protobuf-net message with two required integers, roomId (tag 1) and costType (tag 2),
 * both varint-encoded.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Room_Buy_Req")]
    public class C2GS_Room_Buy_Req
    {
        
        public C2GS_Room_Buy_Req() {}

        private int _roomId;
        [ProtoMember(1, IsRequired = true, Name=@"roomId", DataFormat = DataFormat.TwosComplement)]
        public int roomId
        {
            get { return _roomId; }
            set { _roomId = value; }
        }

        /// <summary>
        /// Being required, costType is written even when 0, so a receiver sees an explicit 0 rather
        /// than an absent field.
        /// </summary>
        private int _costType;
        [ProtoMember(2, IsRequired = true, Name=@"costType", DataFormat = DataFormat.TwosComplement)]
        public int costType
        {
            get { return _costType; }
            set { _costType = value; }
        }
    }
}
