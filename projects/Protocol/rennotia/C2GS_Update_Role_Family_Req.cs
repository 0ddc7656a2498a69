/*
 * Protobuf-net request that carries one family value.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Update_Role_Family_Req")]
    public partial class C2GS_Update_Role_Family_Req
    {
        public C2GS_Update_Role_Family_Req() {}

        private int _family;
        /// <summary>
        /// Required tag 1, always written as an int32 varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"family", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int family
        {
            get { return _family; }
            set { _family = value; }
        }
    }
}
