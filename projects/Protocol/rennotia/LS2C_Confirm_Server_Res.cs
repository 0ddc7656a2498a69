/*
 * Confirms a chosen server with an error code, a server id, a version string and a 64-bit value at
 * wire numbers 1, 2, 3 and 6.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"LS2C_Confirm_Server_Res")]
    public partial class LS2C_Confirm_Server_Res
    {
        public LS2C_Confirm_Server_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// A serverID of zero is not written and reads back as zero, so zero cannot be told from
        /// absent.
        /// </summary>
        private int _serverID = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"serverID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int serverID
        {
            get { return _serverID; }
            set { _serverID = value; }
        }

        /// <summary>
        /// versionNum starts empty and stays empty when field 3 is not sent.
        /// </summary>
        private string _versionNum = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"versionNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string versionNum
        {
            get { return _versionNum; }
            set { _versionNum = value; }
        }

        /// <summary>
        /// endBlackLisTime travels as wire number 6, which is what the decoder matches on;
        /// renumbering it to follow field 3 would stop existing messages from filling it. As a
        /// long, values past int.MaxValue decode intact.
        /// </summary>
        private long _endBlackLisTime = default(long);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"endBlackLisTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long endBlackLisTime
        {
            get { return _endBlackLisTime; }
            set { _endBlackLisTime = value; }
        }
    }
}
