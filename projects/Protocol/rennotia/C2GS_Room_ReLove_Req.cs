/*
 * Defines a protobuf-net message with no members, so its serialized body is empty.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Room_ReLove_Req")]
    public class C2GS_Room_ReLove_Req
    {

        public C2GS_Room_ReLove_Req() {}

    }
}
