/*
 * Defines a protobuf-net message with three required fields: channelId (tag 1), an orderId string
 * (tag 2) and an integer state (tag 3).
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Recharge_Update_State_Req")]
    public class C2GS_Recharge_Update_State_Req
    {
        public C2GS_Recharge_Update_State_Req() {}

        private int _channelId;
        [ProtoMember(1, IsRequired = true, Name=@"channelId", DataFormat = DataFormat.TwosComplement)]
        public int channelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }

        /// <summary>
        /// The tag numbers, not the property names, identify fields on the wire, so renumbering
        /// breaks compatibility with peers using the old contract.
        /// </summary>
        private string _orderId;
        [ProtoMember(2, IsRequired = true, Name=@"orderId", DataFormat = DataFormat.Default)]
        public string orderId
        {
            get { return _orderId; }
            set { _orderId = value; }
        }

        private int _state;
        [ProtoMember(3, IsRequired = true, Name=@"state", DataFormat = DataFormat.TwosComplement)]
        public int state
        {
            get { return _state; }
            set { _state = value; }
        }
    }
}
