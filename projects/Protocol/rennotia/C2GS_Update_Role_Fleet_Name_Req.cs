/*
 * Protobuf-net request that carries one fleet name string.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Update_Role_Fleet_Name_Req")]
    public partial class C2GS_Update_Role_Fleet_Name_Req
    {
        public C2GS_Update_Role_Fleet_Name_Req() {}

        private string _roleFleetName;
        /// <summary>
        /// Tag 1 as a length-prefixed UTF-8 string. For example, "abc" encodes as 0x0A 0x03
        /// followed by three bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleFleetName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string roleFleetName
        {
            get { return _roleFleetName; }
            set { _roleFleetName = value; }
        }
    }
}
