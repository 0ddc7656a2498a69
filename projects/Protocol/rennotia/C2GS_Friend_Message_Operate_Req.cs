/*
 * Protobuf-net request that names a role by 64-bit id and picks an operation by int code. Both
 * fields are required.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Friend_Message_Operate_Req")]
    public partial class C2GS_Friend_Message_Operate_Req
    {
        public C2GS_Friend_Message_Operate_Req() {}

        private long _roleId;
        /// <summary>
        /// Tag 1, always written, even for id 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        private int _operateType;
        /// <summary>
        /// Tag 2. An operate type of 1 encodes as 0x10 0x01. Which codes are valid is decided where
        /// the message is handled.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"operateType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int operateType
        {
            get { return _operateType; }
            set { _operateType = value; }
        }
    }
}
