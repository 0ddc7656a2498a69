/*
 * Protobuf-net request that carries one account name string.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2LS_Account_Unbind_Req")]
    public partial class C2LS_Account_Unbind_Req
    {
        public C2LS_Account_Unbind_Req() {}

        private string _accountName;
        /// <summary>
        /// Required tag 1, length-prefixed UTF-8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }
    }
}
