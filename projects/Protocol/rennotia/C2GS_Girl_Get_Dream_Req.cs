/*
 * Empty protobuf-net request that serializes to zero bytes.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Girl_Get_Dream_Req")]
    public partial class C2GS_Girl_Get_Dream_Req
    {
        public C2GS_Girl_Get_Dream_Req() {}
    }
}
