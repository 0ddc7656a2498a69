/*
 * Reply with a required errorCode in tag 1 and an optional Player_Role in tag 2.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Create_Player_Res")]
    public partial class Create_Player_Res
    {
        public Create_Player_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Defaults to null and is written only when set, as a nested length-delimited message;
        /// when tag 2 is absent playerRole stays null, so readers must check it before use.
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
