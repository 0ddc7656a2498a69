/*
 * Defines an empty protobuf-net message; having no members, it serializes to zero bytes.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Subject_Properties_Req")]
    public class C2GS_Subject_Properties_Req
    {
        
        public C2GS_Subject_Properties_Req() {}
        
    }
}
