/*
 * Protobuf-net request that carries a 64-bit id and a new name string, both required.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Update_Role_Girl_Name_Req")]
    public partial class C2GS_Update_Role_Girl_Name_Req
    {
        public C2GS_Update_Role_Girl_Name_Req() {}

        private long _roleGirlId;
        /// <summary>
        /// Tag 1 as an int64 varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleGirlId
        {
            get { return _roleGirlId; }
            set { _roleGirlId = value; }
        }

        private string _roleGirlName;
        /// <summary>
        /// Tag 2 with key byte 0x12, followed by the UTF-8 byte length and then the bytes.
        /// Multi-byte characters make the length exceed the character count.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"roleGirlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roleGirlName
        {
            get { return _roleGirlName; }
            set { _roleGirlName = value; }
        }
    }
}
