/*
 * Request message with four required members in tags 1 to 4: a 64-bit roleId, the two ints
 * deviceModel and serverId, and the bool isGM.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Enter_Game_Req")]
    public partial class Enter_Game_Req
    {
        public Enter_Game_Req() {}

        /// <summary>
        /// roleId is a long in plain varint form, so values above the int range still fit, at up to
        /// ten bytes.
        /// </summary>
        private long _roleId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }

        private int _deviceModel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int deviceModel
        {
            get { return _deviceModel; }
            set { _deviceModel = value; }
        }

        private int _serverId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"serverId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serverId
        {
            get { return _serverId; }
            set { _serverId = value; }
        }

        /// <summary>
        /// isGM is a bool written as varint 0 or 1 after key 0x20, and it is sent even when false
        /// because it is required.
        /// </summary>
        private bool _isGM;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isGM", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isGM
        {
            get { return _isGM; }
            set { _isGM = value; }
        }
    }
}
