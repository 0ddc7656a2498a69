/*
 * Carries one mandatory 64-bit roleGirlId. The field is written even when it is 0, as the two
 * bytes 0x08 0x00.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Warship_Get_Clothes_Req")]
    public partial class Pack_Warship_Get_Clothes_Req
    {
        public Pack_Warship_Get_Clothes_Req() {}

        private long _roleGirlId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleGirlId
        {
            get { return _roleGirlId; }
            set { _roleGirlId = value; }
        }
    }
}
