/*
 * Protobuf-net request with no fields and an empty body.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Email_Req")]
    public partial class C2GS_Email_Req
    {
        public C2GS_Email_Req() {}
    }
}
