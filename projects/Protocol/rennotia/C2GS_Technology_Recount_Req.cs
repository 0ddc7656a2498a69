/*
 * Defines a protobuf-net message without members, so it serializes to zero bytes.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Technology_Recount_Req")]
    public class C2GS_Technology_Recount_Req
    {

        public C2GS_Technology_Recount_Req() {}

    }
}
