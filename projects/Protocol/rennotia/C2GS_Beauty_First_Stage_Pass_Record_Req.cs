/*
 * Request with no fields; its parameterless constructor lets protobuf-net create it, and it
 * serializes to no bytes.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Beauty_First_Stage_Pass_Record_Req")]
    public partial class C2GS_Beauty_First_Stage_Pass_Record_Req
    {
        public C2GS_Beauty_First_Stage_Pass_Record_Req() {}
    }
}
