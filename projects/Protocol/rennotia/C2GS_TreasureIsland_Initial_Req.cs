/*
 * Defines an empty protobuf-net message whose serialized body is zero bytes.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_TreasureIsland_Initial_Req")]
    public class C2GS_TreasureIsland_Initial_Req
    {
        
        public C2GS_TreasureIsland_Initial_Req() {}
        
    }
}
