/*
 * Request message with no members, so its encoded body is empty.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2LS_Login_BBS_Req")]
    public partial class C2LS_Login_BBS_Req
    {
        public C2LS_Login_BBS_Req() {}
    }
}
