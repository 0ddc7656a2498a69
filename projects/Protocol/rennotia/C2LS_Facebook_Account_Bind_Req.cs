/*
 * Request message with a single required string, facebookId, in tag 1; on the wire it is key 0x0A,
 * a length varint, then the UTF-8 bytes.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2LS_Facebook_Account_Bind_Req")]
    public partial class C2LS_Facebook_Account_Bind_Req
    {
        public C2LS_Facebook_Account_Bind_Req() {}

        private string _facebookId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"facebookId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string facebookId
        {
            get { return _facebookId; }
            set { _facebookId = value; }
        }
    }
}
