/*
 * Defines a protobuf-net message with three required integers: girlId, triggerEvent and
 * triggerSite, at tags 1, 2 and 3.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Task_GetAccept_Req")]
    public class C2GS_Task_GetAccept_Req
    {
        
        public C2GS_Task_GetAccept_Req() {}

        /// <summary>
        /// girlId is 32-bit here, as in the other task messages.
        /// </summary>
        private int _girlId;
        [ProtoMember(1, IsRequired = true, Name=@"girlId", DataFormat = DataFormat.TwosComplement)]
        public int girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }

        /// <summary>
        /// The trigger fields are bare ints whose meaning lies outside the contract; being
        /// required, each is written even when 0.
        /// </summary>
        private int _triggerEvent;
        [ProtoMember(2, IsRequired = true, Name=@"triggerEvent", DataFormat = DataFormat.TwosComplement)]
        public int triggerEvent
        {
            get { return _triggerEvent; }
            set { _triggerEvent = value; }
        }

        private int _triggerSite;
        [ProtoMember(3, IsRequired = true, Name=@"triggerSite", DataFormat = DataFormat.TwosComplement)]
        public int triggerSite
        {
            get { return _triggerSite; }
            set { _triggerSite = value; }
        }
    }
}
