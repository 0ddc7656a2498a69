/*
 * Defines a protobuf-net message with no members; its serialized form is empty.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Technology_GetTechnology_Req")]
    public class C2GS_Technology_GetTechnology_Req
    {
        
        public C2GS_Technology_GetTechnology_Req() {}
        
    }
}
