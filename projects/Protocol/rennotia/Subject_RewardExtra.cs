/*
 * Describes an extra reward as a protobuf-net message whose fields are all optional: int ids and
 * types, a long girlId, a text parameter and a repeated list of ints. Each scalar is written only
 * when it differs from its default, so a receiver reads any absent field as 0 or an empty string.
 */
using System;
using System.Collections.Generic;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Subject_RewardExtra")]
    public partial class Subject_RewardExtra
    {
        public Subject_RewardExtra() {}

        private int _extraRewardId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"extraRewardId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int extraRewardId
        {
            get { return _extraRewardId; }
            set { _extraRewardId = value; }
        }

        private int _extraRewardType = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"extraRewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int extraRewardType
        {
            get { return _extraRewardType; }
            set { _extraRewardType = value; }
        }

        /// <summary>
        /// A long with TwosComplement is a varint of up to ten bytes. A girlId of 0 equals the
        /// default and is not written at all.
        /// </summary>
        private long _girlId = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }

        private int _rewardType = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int rewardType
        {
            get { return _rewardType; }
            set { _rewardType = value; }
        }

        private string _rewardParam = "";
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardParam", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string rewardParam
        {
            get { return _rewardParam; }
            set { _rewardParam = value; }
        }

        /// <summary>
        /// Repeated and not packed, so each element gets its own key and varint; [3, 7] writes
        /// field 6 twice. The list is read-only, so decoders append to it, and an empty list writes
        /// nothing.
        /// </summary>
        private readonly List<int> _drawSkill = new List<int>();
        [global::ProtoBuf.ProtoMember(6, Name=@"drawSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> drawSkill
        {
            get { return _drawSkill; }
        }
    }
}
