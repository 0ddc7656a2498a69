/*
 * Defines a protobuf-net message carrying one required string roleAvatar at tag 1.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Update_Role_Avatar_Req")]
    public class C2GS_Update_Role_Avatar_Req
    {

        public C2GS_Update_Role_Avatar_Req() {}

        /// <summary>
        /// DataFormat.Default writes roleAvatar as a length-prefixed UTF-8 string.
        /// </summary>
        private string _roleAvatar;
        [ProtoMember(1, IsRequired = true, Name=@"roleAvatar", DataFormat = DataFormat.Default)]
        public string roleAvatar
        {
            get { return _roleAvatar; }
            set { _roleAvatar = value; }
        }
    }
}
