/*
 * Reply with a required errorCode in tag 1 and four optional members: the bools isFirst, isActive
 * and closeAppstore in tags 2, 4 and 5, and a Player_Role in tag 3. The optional bools default to
 * false and are sent only when true, so a reader that gets no tag for one of them reads false.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Enter_Game_Res")]
    public partial class Enter_Game_Res
    {
        public Enter_Game_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private bool _isFirst = default(bool);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isFirst", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isFirst
        {
            get { return _isFirst; }
            set { _isFirst = value; }
        }

        /// <summary>
        /// Null unless the reply carries tag 3; unlike the bools, an absent value here is null
        /// rather than a usable default, so callers must test it first.
        /// </summary>
        private Player_Role _playerRole = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerRole", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Role playerRole
        {
            get { return _playerRole; }
            set { _playerRole = value; }
        }

        private bool _isActive = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isActive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isActive
        {
            get { return _isActive; }
            set { _isActive = value; }
        }

        /// <summary>
        /// When set to true, this field adds exactly two bytes, 28 01, to the reply.
        /// </summary>
        private bool _closeAppstore = default(bool);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"closeAppstore", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool closeAppstore
        {
            get { return _closeAppstore; }
            set { _closeAppstore = value; }
        }
    }
}
