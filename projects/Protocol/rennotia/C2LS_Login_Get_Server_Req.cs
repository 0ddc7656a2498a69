/*
 * Request message with seven required members in tags 1 to 7, six strings and the int accountType,
 * plus an optional channelId in tag 8. It shares accountName, accountType, deviceUniqueID,
 * cooperateID, macadress, idaf and channelId with C2LS_Login_Challenge_Req. All of these except
 * accountName sit under different tag numbers there, so bytes of one message cannot be read as the
 * other, and values copied between them must go by property name.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2LS_Login_Get_Server_Req")]
    public partial class C2LS_Login_Get_Server_Req
    {
        public C2LS_Login_Get_Server_Req() {}

        private string _accountName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"accountName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string accountName
        {
            get { return _accountName; }
            set { _accountName = value; }
        }

        /// <summary>
        /// This is tag 2 here but tag 3 in the challenge request; it is encoded as a plain varint
        /// after key 0x10.
        /// </summary>
        private int _accountType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"accountType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int accountType
        {
            get { return _accountType; }
            set { _accountType = value; }
        }

        private string _deviceUniqueID;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"deviceUniqueID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string deviceUniqueID
        {
            get { return _deviceUniqueID; }
            set { _deviceUniqueID = value; }
        }

        private string _cooperateID;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"cooperateID", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string cooperateID
        {
            get { return _cooperateID; }
            set { _cooperateID = value; }
        }

        private string _macadress;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"macadress", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string macadress
        {
            get { return _macadress; }
            set { _macadress = value; }
        }

        private string _idaf;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"idaf", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string idaf
        {
            get { return _idaf; }
            set { _idaf = value; }
        }

        /// <summary>
        /// clientVersion is required, unlike the optional versionNum of the challenge request, so
        /// it is written on every send.
        /// </summary>
        private string _clientVersion;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"clientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string clientVersion
        {
            get { return _clientVersion; }
            set { _clientVersion = value; }
        }

        /// <summary>
        /// Optional with an empty default: it is omitted while empty, so a reader that finds no tag
        /// 8 sees the empty string rather than null.
        /// </summary>
        private string _channelId = "";
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"channelId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string channelId
        {
            get { return _channelId; }
            set { _channelId = value; }
        }
    }
}
