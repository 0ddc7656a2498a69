/*
 * Defines a memberless protobuf-net message whose serialized form is zero bytes.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Room_Seed_Get_Req")]
    public class C2GS_Room_Seed_Get_Req
    {

        public C2GS_Room_Seed_Get_Req() {}

    }
}
