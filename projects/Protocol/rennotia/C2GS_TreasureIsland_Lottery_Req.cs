/*
 * Defines a protobuf-net message with one required integer lotteryCount at tag 1.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_TreasureIsland_Lottery_Req")]
    public class C2GS_TreasureIsland_Lottery_Req
    {

        public C2GS_TreasureIsland_Lottery_Req() {}

        /// <summary>
        /// The contract places no bound on lotteryCount; 0 and negative values encode like any
        /// other int.
        /// </summary>
        private int _lotteryCount;
        [ProtoMember(1, IsRequired = true, Name=@"lotteryCount", DataFormat = DataFormat.TwosComplement)]
        public int lotteryCount
        {
            get { return _lotteryCount; }
            set { _lotteryCount = value; }
        }
    }
}
