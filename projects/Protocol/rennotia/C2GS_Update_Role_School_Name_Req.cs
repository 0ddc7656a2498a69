/*
 * Protobuf-net request that carries one school name string.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Update_Role_School_Name_Req")]
    public partial class C2GS_Update_Role_School_Name_Req
    {
        public C2GS_Update_Role_School_Name_Req() {}

        private string _schoolName;
        /// <summary>
        /// Tag 1 as a length-prefixed UTF-8 string with key byte 0x0A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"schoolName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string schoolName
        {
            get { return _schoolName; }
            set { _schoolName = value; }
        }
    }
}
