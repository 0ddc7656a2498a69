/*
 * Protobuf-net request with a required target role id on tag 1 and an optional pay flag on tag 2.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Beauty_Third_Vote_Req")]
    public partial class C2GS_Beauty_Third_Vote_Req
    {
        public C2GS_Beauty_Third_Vote_Req() {}

        private long _targetRoleId;
        /// <summary>
        /// Signed 64-bit varint. It is always written, even when 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"targetRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long targetRoleId
        {
            get { return _targetRoleId; }
            set { _targetRoleId = value; }
        }

        private bool _isPay = default(bool);
        /// <summary>
        /// This flag is optional with a default of false. Protobuf-net omits tag 2 when the value
        /// is false, and a reader that finds tag 2 absent also gets false. Only true produces the
        /// bytes 0x10 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isPay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isPay
        {
            get { return _isPay; }
            set { _isPay = value; }
        }
    }
}
