/*
 * Field-less protobuf-net request whose serialized body is empty.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Beauty_View__Req")]
    public partial class C2GS_Beauty_View__Req
    {
        public C2GS_Beauty_View__Req() {}
    }
}
