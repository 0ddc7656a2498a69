/*
 * Request message with seven required members: two strings, admiralName and admiralAvatar, in tags
 * 1 and 3, and five ints in tags 2 and 4 to 7. Every member is written on each send, the ints as
 * plain varints, so zero values still reach the other side.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Create_Player_Req")]
    public partial class Create_Player_Req
    {
        public Create_Player_Req() {}

        private string _admiralName;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string admiralName
        {
            get { return _admiralName; }
            set { _admiralName = value; }
        }

        /// <summary>
        /// countryId, generalSex, warshipID, deviceModel and serverId each encode as a key plus a
        /// varint: 127 fits in one byte, 128 takes two (0x80 0x01), and any negative value takes
        /// ten.
        /// </summary>
        private int _countryId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"countryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int countryId
        {
            get { return _countryId; }
            set { _countryId = value; }
        }

        private string _admiralAvatar;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"admiralAvatar", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string admiralAvatar
        {
            get { return _admiralAvatar; }
            set { _admiralAvatar = value; }
        }

        private int _generalSex;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"generalSex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int generalSex
        {
            get { return _generalSex; }
            set { _generalSex = value; }
        }

        private int _warshipID;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"warshipID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int warshipID
        {
            get { return _warshipID; }
            set { _warshipID = value; }
        }

        private int _deviceModel;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int deviceModel
        {
            get { return _deviceModel; }
            set { _deviceModel = value; }
        }

        /// <summary>
        /// The key byte for this tag is 0x38, which is 7 shifted left three bits with wire type 0.
        /// </summary>
        private int _serverId;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }
    }
}
