/*
 * Defines a protobuf-net reply made of a required errorCode and taskId, fourteen optional int
 * reward and follow-up fields, and a repeated list of nested Reward_Item records under tag 11. The
 * tags run from 1 to 17 with no gaps, but the declaration order jumps: the nested Reward_Item
 * class sits between tag 11 and tag 12. That placement has no effect on the wire, because the
 * serializer orders members by tag number. Every optional field defaults to zero and is skipped
 * when zero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GS2C_Task_Complete_Res")]
    public class GS2C_Task_Complete_Res
    {
        public GS2C_Task_Complete_Res() { }

        private int _errorCode;
        /// <summary>
        /// Required, so it is written on every reply, zero included, and it always comes first on
        /// the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }
        private int _taskId;
        /// <summary>
        /// Unlike taskId in the sibling replies, this taskId is required and has no DefaultValue.
        /// It is written even when it is zero, so tag 2 is present in every encoded reply.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }
        private int _Reward_Money = default(int);
        /// <summary>
        /// The reward ints from here through tag 10 are optional. A zero is not sent, and an absent
        /// field reads back as zero, so a receiver sees no difference between a reward of zero and
        /// one that was never set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Reward_Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_Money
        {
            get { return _Reward_Money; }
            set { _Reward_Money = value; }
        }
        private int _Reward_Ingot = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Reward_Ingot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_Ingot
        {
            get { return _Reward_Ingot; }
            set { _Reward_Ingot = value; }
        }
        private int _Reward_CG = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Reward_CG", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_CG
        {
            get { return _Reward_CG; }
            set { _Reward_CG = value; }
        }
        private int _Reward_Consequence = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"Reward_Consequence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_Consequence
        {
            get { return _Reward_Consequence; }
            set { _Reward_Consequence = value; }
        }
        private int _Reward_Skill_ID = default(int);
        /// <summary>
        /// Holds an id rather than an amount, but follows the same rule. Zero is both the default
        /// and the value read when tag 7 is absent, so a sender cannot use zero as a real id here.
        /// Reward_Girl_ID and Reward_Girl_Intimacy at tags 8 and 9 are encoded independently of
        /// each other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"Reward_Skill_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_Skill_ID
        {
            get { return _Reward_Skill_ID; }
            set { _Reward_Skill_ID = value; }
        }
        private int _Reward_Girl_ID = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"Reward_Girl_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_Girl_ID
        {
            get { return _Reward_Girl_ID; }
            set { _Reward_Girl_ID = value; }
        }
        private int _Reward_Girl_Intimacy = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"Reward_Girl_Intimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_Girl_Intimacy
        {
            get { return _Reward_Girl_Intimacy; }
            set { _Reward_Girl_Intimacy = value; }
        }
        private int _Reward_ExploreCount = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"Reward_ExploreCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_ExploreCount
        {
            get { return _Reward_ExploreCount; }
            set { _Reward_ExploreCount = value; }
        }
        /// <summary>
        /// Readonly, with a getter only. protobuf-net appends each decoded Reward_Item to this
        /// existing list, in order and keeping duplicates. An empty list writes no tag 11 entries.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Reward_Item> _rewardItems = new global::System.Collections.Generic.List<Reward_Item>();
        [global::ProtoBuf.ProtoMember(11, Name = @"rewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Reward_Item> rewardItems
        {
            get { return _rewardItems; }
        }

        /// <summary>
        /// Each entry is written as its own length-prefixed sub-message inside tag 11, with tag
        /// numbering that starts again at 1. All five of its ints are optional, default to zero,
        /// and are omitted when zero.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"Reward_Item")]
        public class Reward_Item
        {
            public Reward_Item() { }

            private int _packType = default(int);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int packType
            {
                get { return _packType; }
                set { _packType = value; }
            }
            private int _serialNumber = default(int);
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int serialNumber
            {
                get { return _serialNumber; }
                set { _serialNumber = value; }
            }
            private int _itemId = default(int);
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int itemId
            {
                get { return _itemId; }
                set { _itemId = value; }
            }
            private int _strengthenLevel = default(int);
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"strengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int strengthenLevel
            {
                get { return _strengthenLevel; }
                set { _strengthenLevel = value; }
            }
            private int _amount = default(int);
            /// <summary>
            /// Because every field here is skipped when zero, an entry whose fields are all zero
            /// encodes as an empty sub-message. It still arrives as one item in rewardItems.
            /// </summary>
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
            public int amount
            {
                get { return _amount; }
                set { _amount = value; }
            }
        }

        private int _Reward_Exp = default(int);
        /// <summary>
        /// Tag 12 continues the numbering after the list at tag 11, even though it is declared
        /// after the nested class. New members need tags not yet used in this message, since a
        /// reused tag would be read by the peer as the old field.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"Reward_Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_Exp
        {
            get { return _Reward_Exp; }
            set { _Reward_Exp = value; }
        }
        private int _Reward_AttrType1 = default(int);
        /// <summary>
        /// Each type and its number are separate optional fields, written only when non-zero. Tags
        /// 13 and 14 form one pair and tags 15 and 16 form another, and the serializer treats all
        /// four independently. A non-zero number can therefore arrive with a type of zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"Reward_AttrType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_AttrType1
        {
            get { return _Reward_AttrType1; }
            set { _Reward_AttrType1 = value; }
        }
        private int _Reward_AttrNum1 = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"Reward_AttrNum1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_AttrNum1
        {
            get { return _Reward_AttrNum1; }
            set { _Reward_AttrNum1 = value; }
        }
        private int _Reward_AttrType2 = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"Reward_AttrType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_AttrType2
        {
            get { return _Reward_AttrType2; }
            set { _Reward_AttrType2 = value; }
        }
        private int _Reward_AttrNum2 = default(int);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name = @"Reward_AttrNum2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int Reward_AttrNum2
        {
            get { return _Reward_AttrNum2; }
            set { _Reward_AttrNum2 = value; }
        }
        private int _nextTaskId = default(int);
        /// <summary>
        /// Optional. Zero is not sent, and it is what the receiver reads when tag 17 is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name = @"nextTaskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
        public int nextTaskId
        {
            get { return _nextTaskId; }
            set { _nextTaskId = value; }
        }
    }
}
