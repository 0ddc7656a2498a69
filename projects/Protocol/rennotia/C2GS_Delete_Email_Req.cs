/*
 * Protobuf-net request that names one email by its 64-bit id.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Delete_Email_Req")]
    public partial class C2GS_Delete_Email_Req
    {
        public C2GS_Delete_Email_Req() {}

        private long _email_Id;
        /// <summary>
        /// Required tag 1, written as a signed varint even when it is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"email_Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long email_Id
        {
            get { return _email_Id; }
            set { _email_Id = value; }
        }
    }
}
