/*
 * Defines the protobuf-net contract for one reply message with fifteen int, long and string
 * members under tags 1 to 15. Only errorCode, contestNumber and rewardType are marked required, so
 * protobuf-net writes them even when they are zero. Each of the other twelve carries a
 * DefaultValue equal to its initializer, so a value left at 0 or "" is not written and reads back
 * as that same value. Nothing in the class checks or derives values; it only stores what the
 * serializer sets.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Beauty_Second_Reward_Res")]
    public partial class GS2C_Beauty_Second_Reward_Res
    {
        /// <summary>
        /// protobuf-net builds the object through this parameterless constructor before filling
        /// members from the stream, so the field initializers below supply the values of any
        /// optional member that is absent.
        /// </summary>
        public GS2C_Beauty_Second_Reward_Res() {}

        private int _errorCode;
        /// <summary>
        /// Tag 1 with TwosComplement is a plain varint. Its key byte is (1 &lt;&lt; 3) | 0 = 8. A
        /// code such as 3 takes one byte, while a negative code is sign-extended to ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private int _contestNumber;
        /// <summary>
        /// Required like errorCode, so a contestNumber of 0 is still put on the wire instead of
        /// being dropped.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"contestNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int contestNumber
        {
            get { return _contestNumber; }
            set { _contestNumber = value; }
        }

        private int _rewardType;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int rewardType
        {
            get { return _rewardType; }
            set { _rewardType = value; }
        }

        /// <summary>
        /// From here on the DefaultValue attribute matches the initializer. If the two ever
        /// differed, a value equal to the attribute would be skipped on write and then read back as
        /// the initializer, so the two ends would disagree.
        /// </summary>
        private int _rank = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rank
        {
            get { return _rank; }
            set { _rank = value; }
        }

        /// <summary>
        /// An absent string member reads back as "" rather than null, because the initializer runs
        /// first. Tag 5 uses wire type 2, so its key is (5 &lt;&lt; 3) | 2 = 42.
        /// </summary>
        private string _girlName = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"girlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string girlName
        {
            get { return _girlName; }
            set { _girlName = value; }
        }

        private int _girlId = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }

        private int _auditionNum = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"auditionNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int auditionNum
        {
            get { return _auditionNum; }
            set { _auditionNum = value; }
        }

        private int _score = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }

        private int _rewardIngot = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"rewardIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardIngot
        {
            get { return _rewardIngot; }
            set { _rewardIngot = value; }
        }

        private int _rewardMoney = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardMoney
        {
            get { return _rewardMoney; }
            set { _rewardMoney = value; }
        }

        private int _popularityNum = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"popularityNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int popularityNum
        {
            get { return _popularityNum; }
            set { _popularityNum = value; }
        }

        /// <summary>
        /// voteRoleId is the only long here. As a 64-bit varint it takes up to ten bytes; a value
        /// above int range such as 3000000000 takes five.
        /// </summary>
        private long _voteRoleId = default(long);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"voteRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long voteRoleId
        {
            get { return _voteRoleId; }
            set { _voteRoleId = value; }
        }

        private string _voteRoleName = "";
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"voteRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string voteRoleName
        {
            get { return _voteRoleName; }
            set { _voteRoleName = value; }
        }

        private int _totalVoteGirl = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"totalVoteGirl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalVoteGirl
        {
            get { return _totalVoteGirl; }
            set { _totalVoteGirl = value; }
        }

        private int _totalJackpotNum = default(int);
        /// <summary>
        /// Tag 15 is the last tag that fits a one-byte key, (15 &lt;&lt; 3) | 0 = 120, whereas a
        /// tag 16 would need two bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"totalJackpotNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalJackpotNum
        {
            get { return _totalJackpotNum; }
            set { _totalJackpotNum = value; }
        }
    }
}
