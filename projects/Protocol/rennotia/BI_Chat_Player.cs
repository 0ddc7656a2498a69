/*
 * Describes one chat participant as a protobuf-net contract: a role id, three strings and an
 * integer at tags 1 to 5. Every member is optional and declares a default, so only values other
 * than 0 or "" reach the wire.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BI_Chat_Player")]
    public class BI_Chat_Player
    {
        /// <summary>
        /// Written as a plain varint under TwosComplement. A value of 0 matches the default and is
        /// skipped.
        /// </summary>
        private long _roleId = default(long);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        /// <summary>
        /// The string fields start as "" to match DefaultValue(""), so a new instance serializes
        /// with none of them present.
        /// </summary>
        private string _roleName = "";
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string roleName
        {
            get { return _roleName; }
            set { _roleName = value; }
        }
        private string _roleLocation = "";
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleLocation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string roleLocation
        {
            get { return _roleLocation; }
            set { _roleLocation = value; }
        }
        private string _admiralAvatar = "";
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"admiralAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string admiralAvatar
        {
            get { return _admiralAvatar; }
            set { _admiralAvatar = value; }
        }
        /// <summary>
        /// The attribute's Name matches this mixed-case property name, but tag 5 is what identifies
        /// the field on the wire.
        /// </summary>
        private int _Admiral_Avatar_Version = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Admiral_Avatar_Version", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int Admiral_Avatar_Version
        {
            get { return _Admiral_Avatar_Version; }
            set { _Admiral_Avatar_Version = value; }
        }
    }
}
