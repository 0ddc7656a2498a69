/*
 * Request message of four required strings, accountName, password, signature and imei, in tags 1
 * to 4. Each is written length-delimited as UTF-8 under the keys 0x0A, 0x12, 0x1A and 0x22, in
 * that order, and is sent even when empty because IsRequired is set.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2LS_Create_Account_Req")]
    public partial class C2LS_Create_Account_Req
    {
        public C2LS_Create_Account_Req() {}

        private string _accountName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }

        private string _password;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string password
        {
            get { return _password; }
            set { _password = value; }
        }

        /// <summary>
        /// Placement on the wire is decided by the tag numbers, not by the order of the properties,
        /// so renumbering any tag breaks agreement with the other side.
        /// </summary>
        private string _signature;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"signature", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string signature
        {
            get { return _signature; }
            set { _signature = value; }
        }

        private string _imei;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"imei", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string imei
        {
            get { return _imei; }
            set { _imei = value; }
        }
    }
}
