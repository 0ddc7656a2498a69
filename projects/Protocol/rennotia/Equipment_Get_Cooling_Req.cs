/*
 * Request message with no members, so its encoded body is empty.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Equipment_Get_Cooling_Req")]
    public partial class Equipment_Get_Cooling_Req
    {
        public Equipment_Get_Cooling_Req() {}
    }
}
