/*
 * Defines a memberless protobuf-net message that serializes to an empty body.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_TaskDaily_GetList_Req")]
    public class C2GS_TaskDaily_GetList_Req
    {
        
        public C2GS_TaskDaily_GetList_Req() {}
        
    }
}
