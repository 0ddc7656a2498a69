/*
 * Defines a protobuf-net message with five required fields: subjectId, a 64-bit inviteBuddyId,
 * inviteBuddyType, buddyReward and rewardType, tagged 1 to 5 in that order.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Subject_Study_Req")]
    public class C2GS_Subject_Study_Req
    {
        
        public C2GS_Subject_Study_Req() {}

        private int _subjectId;
        [ProtoMember(1, IsRequired = true, Name=@"subjectId", DataFormat = DataFormat.TwosComplement)]
        public int subjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }

        /// <summary>
        /// inviteBuddyId is the only long in the message; the other four fields are 32-bit ints.
        /// </summary>
        private long _inviteBuddyId;
        [ProtoMember(2, IsRequired = true, Name=@"inviteBuddyId", DataFormat = DataFormat.TwosComplement)]
        public long inviteBuddyId
        {
            get { return _inviteBuddyId; }
            set { _inviteBuddyId = value; }
        }

        /// <summary>
        /// All five are required, so a message built with only subjectId set still writes zeros for
        /// tags 2 to 5, for example inviteBuddyId 0 and inviteBuddyType 0.
        /// </summary>
        private int _inviteBuddyType;
        [ProtoMember(3, IsRequired = true, Name=@"inviteBuddyType", DataFormat = DataFormat.TwosComplement)]
        public int inviteBuddyType
        {
            get { return _inviteBuddyType; }
            set { _inviteBuddyType = value; }
        }

        private int _buddyReward;
        [ProtoMember(4, IsRequired = true, Name=@"buddyReward", DataFormat = DataFormat.TwosComplement)]
        public int buddyReward
        {
            get { return _buddyReward; }
            set { _buddyReward = value; }
        }

        /// <summary>
        /// Every field uses plain varint encoding, so a negative int such as -1 costs ten bytes on
        /// the wire.
        /// </summary>
        private int _rewardType;
        [ProtoMember(5, IsRequired = true, Name=@"rewardType", DataFormat = DataFormat.TwosComplement)]
        public int rewardType
        {
            get { return _rewardType; }
            set { _rewardType = value; }
        }
    }
}
