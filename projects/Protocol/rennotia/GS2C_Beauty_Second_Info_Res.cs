/*
 * Protobuf-net contract for a reply with a required error code, contest number, two totals and a
 * start time. Every shown member is required, so protobuf-net writes each one even when it is 0,
 * and there are no optional or nested members here.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Beauty_Second_Info_Res")]
    public partial class GS2C_Beauty_Second_Info_Res
    {
        public GS2C_Beauty_Second_Info_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        private int _contestNum;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"contestNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int contestNum
        {
            get { return _contestNum; }
            set { _contestNum = value; }
        }

        /// <summary>
        /// totalVoteNum and totalRankNum are separate ints under tags 3 and 4; nothing here relates
        /// them.
        /// </summary>
        private int _totalVoteNum;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"totalVoteNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalVoteNum
        {
            get { return _totalVoteNum; }
            set { _totalVoteNum = value; }
        }

        private int _totalRankNum;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"totalRankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int totalRankNum
        {
            get { return _totalRankNum; }
            set { _totalRankNum = value; }
        }

        /// <summary>
        /// Raw long; any conversion to a date is left to the reader.
        /// </summary>
        private long _startTime;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long startTime
        {
            get { return _startTime; }
            set { _startTime = value; }
        }
    }
}
