/*
 * Carries a single mandatory packType. Because the member is required, a value of 0 still goes out
 * as the two bytes 0x08 0x00.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Get_All_Pack_Req")]
    public partial class Pack_Get_All_Pack_Req
    {
        public Pack_Get_All_Pack_Req() {}

        private int _packType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int packType
        {
            get { return _packType; }
            set { _packType = value; }
        }
    }
}
