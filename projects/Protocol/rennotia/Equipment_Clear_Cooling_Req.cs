/*
 * Request message with no members; it encodes to zero bytes.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Equipment_Clear_Cooling_Req")]
    public partial class Equipment_Clear_Cooling_Req
    {
        public Equipment_Clear_Cooling_Req() {}
    }
}
