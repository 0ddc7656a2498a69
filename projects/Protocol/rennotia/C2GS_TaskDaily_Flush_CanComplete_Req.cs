/*
 * Defines a protobuf-net message with no members, so serializing it yields zero bytes.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_TaskDaily_Flush_CanComplete_Req")]
    public class C2GS_TaskDaily_Flush_CanComplete_Req
    {
        
        public C2GS_TaskDaily_Flush_CanComplete_Req() {}
        
    }
}
