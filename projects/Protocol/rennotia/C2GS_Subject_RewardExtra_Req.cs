/*
 * Defines a protobuf-net message with a required subjectId and a repeated list of
 * Subject_RewardExtra entries at tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Subject_RewardExtra_Req")]
    public class C2GS_Subject_RewardExtra_Req
    {
        
        public C2GS_Subject_RewardExtra_Req() {}

        private int _subjectId;
        [ProtoMember(1, IsRequired = true, Name=@"subjectId", DataFormat = DataFormat.TwosComplement)]
        public int subjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }

        /// <summary>
        /// Each list element is written as its own tag 2 entry; the list is never null, and
        /// decoding appends into it.
        /// </summary>
        private readonly List<Subject_RewardExtra> _rewardExtras = new List<Subject_RewardExtra>();
        [ProtoMember(2, Name=@"rewardExtras", DataFormat = DataFormat.Default)]
        public List<Subject_RewardExtra> rewardExtras
        {
            get { return _rewardExtras; }
        }
    }
}
