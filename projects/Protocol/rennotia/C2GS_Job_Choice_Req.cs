/*
 * Protobuf-net request that carries one industry value.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Job_Choice_Req")]
    public partial class C2GS_Job_Choice_Req
    {
        public C2GS_Job_Choice_Req() {}

        private int _industry;
        /// <summary>
        /// Required tag 1. An industry of 2 encodes as 0x08 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"industry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int industry
        {
            get { return _industry; }
            set { _industry = value; }
        }
    }
}
