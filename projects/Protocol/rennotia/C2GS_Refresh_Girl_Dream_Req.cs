/*
 * Defines a protobuf-net message pairing a 64-bit roleGirlId (tag 1) with an integer dreamId (tag
 * 2), both required.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Refresh_Girl_Dream_Req")]
    public class C2GS_Refresh_Girl_Dream_Req
    {
        
        public C2GS_Refresh_Girl_Dream_Req() {}

        private long _roleGirlId;
        /// <summary>
        /// With IsRequired set, both fields are written even when 0, so the serialized output holds
        /// tags 1 and 2.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"roleGirlId", DataFormat = DataFormat.TwosComplement)]
        public long roleGirlId
        {
            get { return _roleGirlId; }
            set { _roleGirlId = value; }
        }

        private int _dreamId;
        [ProtoMember(2, IsRequired = true, Name=@"dreamId", DataFormat = DataFormat.TwosComplement)]
        public int dreamId
        {
            get { return _dreamId; }
            set { _dreamId = value; }
        }
    }
}
