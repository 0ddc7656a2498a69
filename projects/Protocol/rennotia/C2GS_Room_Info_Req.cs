/*
 * Defines a protobuf-net message with no fields, serialized as an empty payload.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Room_Info_Req")]
    public class C2GS_Room_Info_Req
    {
        
        public C2GS_Room_Info_Req() {}
        
    }
}
