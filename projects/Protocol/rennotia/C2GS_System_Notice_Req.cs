/*
 * Defines a protobuf-net message with no fields, written as an empty payload.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_System_Notice_Req")]
    public class C2GS_System_Notice_Req
    {
        
        public C2GS_System_Notice_Req() {}
        
    }
}
