/*
 * Protobuf-net contract for a reply with an error code, a contest number, a remaining time, two
 * flags, an optional join record and an optional reward amount. Tags 1 to 5 are required and
 * always written; tags 6 and 7 are optional and left out of the encoded bytes when null or 0.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Beauty_First_Stage_Res")]
    public partial class GS2C_Beauty_First_Stage_Res
    {
        public GS2C_Beauty_First_Stage_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private int _contestNumber;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"contestNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int contestNumber
        {
            get { return _contestNumber; }
            set { _contestNumber = value; }
        }

        /// <summary>
        /// A long written as a TwosComplement varint: a value such as 3600 takes two bytes after
        /// the key, while any negative value takes ten.
        /// </summary>
        private long _remainTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long remainTime
        {
            get { return _remainTime; }
            set { _remainTime = value; }
        }

        /// <summary>
        /// Required bools are always written as a varint 0 or 1, so false is sent explicitly here.
        /// </summary>
        private bool _isJoin;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isJoin", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isJoin
        {
            get { return _isJoin; }
            set { _isJoin = value; }
        }

        private bool _isAgain;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"isAgain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAgain
        {
            get { return _isAgain; }
            set { _isAgain = value; }
        }

        /// <summary>
        /// Null when tag 6 is absent, so callers must check it before use.
        /// </summary>
        private Beauty_First_JoinInfo _joinInfo = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"joinInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Beauty_First_JoinInfo joinInfo
        {
            get { return _joinInfo; }
            set { _joinInfo = value; }
        }

        /// <summary>
        /// Reads 0 when absent; a value of exactly 0 is not written.
        /// </summary>
        private int _rewardMoney = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardMoney
        {
            get { return _rewardMoney; }
            set { _rewardMoney = value; }
        }
    }
}
