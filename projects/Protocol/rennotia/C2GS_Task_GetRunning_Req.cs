/*
 * Defines an empty protobuf-net message; with no members it serializes to zero bytes.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Task_GetRunning_Req")]
    public class C2GS_Task_GetRunning_Req
    {
        
        public C2GS_Task_GetRunning_Req() {}
        
    }
}
