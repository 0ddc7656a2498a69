/*
 * Reply carrying a required errorCode in tag 1 and a repeated list of Reward_Item entries in tag
 * 2.
 */
using System;
using System.Collections.Generic;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Code_Redeem_Res")]
    public partial class Code_Redeem_Res
    {
        public Code_Redeem_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// The list is readonly and created up front, so it is never null and protobuf-net adds
        /// incoming entries to it. Each entry is written as key 0x12, a length and its bytes, and
        /// an empty list writes nothing.
        /// </summary>
        private readonly List<Code_Redeem_Res.Reward_Item> _rewardItems = new List<Code_Redeem_Res.Reward_Item>();
        [global::ProtoBuf.ProtoMember(2, Name=@"rewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Code_Redeem_Res.Reward_Item> rewardItems
        {
            get { return _rewardItems; }
        }
    }
}
