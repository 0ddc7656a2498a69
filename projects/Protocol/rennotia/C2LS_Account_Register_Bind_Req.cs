/*
 * Protobuf-net request that carries an account name and a password as two required strings.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2LS_Account_Register_Bind_Req")]
    public partial class C2LS_Account_Register_Bind_Req
    {
        public C2LS_Account_Register_Bind_Req() {}

        private string _accountName;
        /// <summary>
        /// Tag 1, key byte 0x0A, with a byte-length prefix in UTF-8.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }

        private string _password;
        /// <summary>
        /// Tag 2, key byte 0x12. The string is carried as given, and this class applies no
        /// transformation to it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }
    }
}
