/*
 * Defines a protobuf-net message with no members; it serializes to an empty body.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Skill_Mes_Req")]
    public class C2GS_Skill_Mes_Req
    {

        public C2GS_Skill_Mes_Req() {}

    }
}
