/*
 * Defines an empty protobuf-net message; it has no members and serializes to zero bytes.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Room_ReEnergy_Req")]
    public class C2GS_Room_ReEnergy_Req
    {
        
        public C2GS_Room_ReEnergy_Req() {}
        
    }
}
