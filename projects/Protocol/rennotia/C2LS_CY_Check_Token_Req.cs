/*
 * Protobuf-net request made of thirteen string members. Twelve are required and always written,
 * and userId on tag 18 is optional. The tags run 4 to 7 and then 10 to 18, so numbers 1 to 3, 8
 * and 9 are unused here. A reader sees those numbers only if some other code writes them.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2LS_CY_Check_Token_Req")]
    public partial class C2LS_CY_Check_Token_Req
    {
        public C2LS_CY_Check_Token_Req() {}

        private string _deviceUniqueID;
        /// <summary>
        /// Tag 4 with key byte 0x22, followed by a UTF-8 length and the bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"deviceUniqueID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string deviceUniqueID
        {
            get { return _deviceUniqueID; }
            set { _deviceUniqueID = value; }
        }

        private string _cooperateID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"cooperateID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cooperateID
        {
            get { return _cooperateID; }
            set { _cooperateID = value; }
        }

        private string _clientVersion;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"clientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clientVersion
        {
            get { return _clientVersion; }
            set { _clientVersion = value; }
        }

        private string _channel;
        /// <summary>
        /// Tag 7. The tag that follows jumps to 10, and that gap must be kept so both ends agree on
        /// numbering.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"channel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channel
        {
            get { return _channel; }
            set { _channel = value; }
        }

        private string _macadress;
        /// <summary>
        /// Tag 10 with key byte 0x52. The name is used as it stands in the schema.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"macadress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string macadress
        {
            get { return _macadress; }
            set { _macadress = value; }
        }

        private string _idaf;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"idaf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string idaf
        {
            get { return _idaf; }
            set { _idaf = value; }
        }

        private string _cyAppkey;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"cyAppkey", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cyAppkey
        {
            get { return _cyAppkey; }
            set { _cyAppkey = value; }
        }

        private string _cyTGchannel;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"cyTGchannel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cyTGchannel
        {
            get { return _cyTGchannel; }
            set { _cyTGchannel = value; }
        }

        private string _cyPaychannel;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"cyPaychannel", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cyPaychannel
        {
            get { return _cyPaychannel; }
            set { _cyPaychannel = value; }
        }

        private string _cyData;
        /// <summary>
        /// Tag 15 is the last tag whose key fits in one byte, 0x7A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"cyData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cyData
        {
            get { return _cyData; }
            set { _cyData = value; }
        }

        private string _cyAppsecret;
        /// <summary>
        /// Tag 16 needs a two-byte key: (16 shifted left 3) OR 2 is 130, which encodes as the
        /// varint 0x82 0x01. The same applies to the tags after it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"cyAppsecret", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cyAppsecret
        {
            get { return _cyAppsecret; }
            set { _cyAppsecret = value; }
        }

        private string _cySdkVersion;
        /// <summary>
        /// Tag 17, key bytes 0x8A 0x01. It is required like the eleven string members before it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"cySdkVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cySdkVersion
        {
            get { return _cySdkVersion; }
            set { _cySdkVersion = value; }
        }

        private string _userId = "";
        /// <summary>
        /// Tag 18 is optional. The field starts at its declared default, and protobuf-net leaves it
        /// off the wire while it still equals that default. A reader that finds tag 18 absent gets
        /// the same default back.
        /// </summary>
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string userId
        {
            get { return _userId; }
            set { _userId = value; }
        }
    }
}
