/*
 * Protobuf-net request with no members and an empty body.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Girl_Dating_List_Req")]
    public partial class C2GS_Girl_Dating_List_Req
    {
        public C2GS_Girl_Dating_List_Req() {}
    }
}
