/*
 * Carries a required reasonCode and an optional nested Player_Role in a protobuf-net message.
 * Because of IsRequired = false and the null default, the role is written only when set, and it
 * stays null when field 2 is absent.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Send_Player_Role")]
    public partial class Send_Player_Role
    {
        public Send_Player_Role() {}

        private int _reasonCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"reasonCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int reasonCode
        {
            get { return _reasonCode; }
            set { _reasonCode = value; }
        }

        /// <summary>
        /// A null here means no role was sent. Callers must test for null before reading the role's
        /// members.
        /// </summary>
        private Player_Role _playerRole = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerRole", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Role playerRole
        {
            get { return _playerRole; }
            set { _playerRole = value; }
        }
    }
}
