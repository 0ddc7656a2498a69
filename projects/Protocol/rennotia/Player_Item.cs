/*
 * Defines protobuf-net contracts for item data. The outer message pairs a mandatory 64-bit id with
 * an optional Player_Item_Base. Player_Item_Army_Soul, Player_Item_Doctrine and
 * Player_Item_Property are declared as nested contracts, and the outer message's two fields do not
 * refer to them. Required members are always written; optional members with a -1 default are
 * written only when they differ from -1, and a reader sees -1 for any such field that did not
 * arrive.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Item")]
    public partial class Player_Item
    {
        public Player_Item() {}

        /// <summary>
        /// This field is written on every serialization, even when 0. It is a varint, so an id
        /// below 128 takes one byte after the 0x08 tag, while a negative id would take ten bytes.
        /// </summary>
        private long _Player_Item_ID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Player_Item_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Player_Item_ID
        {
            get { return _Player_Item_ID; }
            set { _Player_Item_ID = value; }
        }

        /// <summary>
        /// This member is null until it is set or decoded. Being optional with DefaultValue(null),
        /// it is skipped entirely while null, and a message carrying only Player_Item_ID leaves it
        /// null on the reading side.
        /// </summary>
        private Player_Item.Player_Item_Base _playerItemBase = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"playerItemBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Item.Player_Item_Base playerItemBase
        {
            get { return _playerItemBase; }
            set { _playerItemBase = value; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Item_Army_Soul")]
        public partial class Player_Item_Army_Soul
        {
            /// <summary>
            /// Holds four mandatory int counters, all written even at 0. With every value under
            /// 128, a full message is 8 bytes: a one-byte tag plus a one-byte varint for each
            /// field.
            /// </summary>
            public Player_Item_Army_Soul() {}

            private int _armySoulDegree;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"armySoulDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int armySoulDegree
            {
                get { return _armySoulDegree; }
                set { _armySoulDegree = value; }
            }

            /// <summary>
            /// The four counters are stored independently. Nothing here keeps armySoulExp below
            /// nextLevelExp or keeps armySoulExpTotal in step with them, so a reader sees exactly
            /// what the sender supplied.
            /// </summary>
            private int _armySoulExp;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"armySoulExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int armySoulExp
            {
                get { return _armySoulExp; }
                set { _armySoulExp = value; }
            }

            private int _nextLevelExp;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nextLevelExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int nextLevelExp
            {
                get { return _nextLevelExp; }
                set { _nextLevelExp = value; }
            }

            private int _armySoulExpTotal;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"armySoulExpTotal", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int armySoulExpTotal
            {
                get { return _armySoulExpTotal; }
                set { _armySoulExpTotal = value; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Item_Base")]
        public partial class Player_Item_Base
        {
            /// <summary>
            /// Holds three mandatory ints, so an amount or strengthenLevel of 0 is still sent. An
            /// itemId of 300, for example, encodes field 1 as 0x08 followed by the two varint bytes
            /// 0xAC 0x02.
            /// </summary>
            public Player_Item_Base() {}

            private int _itemId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int itemId
            {
                get { return _itemId; }
                set { _itemId = value; }
            }

            /// <summary>
            /// amount is not range-checked here. A negative amount is accepted and, being encoded
            /// as two's complement, costs ten varint bytes on the wire.
            /// </summary>
            private int _amount;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int amount
            {
                get { return _amount; }
                set { _amount = value; }
            }

            private int _strengthenLevel;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"strengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int strengthenLevel
            {
                get { return _strengthenLevel; }
                set { _strengthenLevel = value; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Item_Doctrine")]
        public partial class Player_Item_Doctrine
        {
            /// <summary>
            /// Holds two mandatory counters followed by three optional slot pairs that default to
            /// -1, so an unfilled slot costs nothing on the wire. Fields 3 to 8 alternate between
            /// slot id and value, with slot n using fields 2n+1 and 2n+2. For example, slot 2 uses
            /// fields 5 and 6.
            /// </summary>
            public Player_Item_Doctrine() {}

            private int _upgradeItemId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"upgradeItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int upgradeItemId
            {
                get { return _upgradeItemId; }
                set { _upgradeItemId = value; }
            }

            /// <summary>
            /// This counter is mandatory like upgradeItemId, so it is written even at 0.
            /// </summary>
            private int _doctrineSuccinctNum;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"doctrineSuccinctNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int doctrineSuccinctNum
            {
                get { return _doctrineSuccinctNum; }
                set { _doctrineSuccinctNum = value; }
            }

            /// <summary>
            /// A value of -1 cannot be told apart from an absent field. Any other value, including
            /// 0, is written; 0, for example, goes out as tag 0x18 followed by byte 0x00.
            /// </summary>
            private int _attibuteSlot1 = -1;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"attibuteSlot1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int attibuteSlot1
            {
                get { return _attibuteSlot1; }
                set { _attibuteSlot1 = value; }
            }

            /// <summary>
            /// Each value pairs with the attibuteSlot that has the same digit. The two are set and
            /// sent independently, so one can be -1 while the other is not.
            /// </summary>
            private int _slotValue1 = -1;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"slotValue1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int slotValue1
            {
                get { return _slotValue1; }
                set { _slotValue1 = value; }
            }

            private int _attibuteSlot2 = -1;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"attibuteSlot2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int attibuteSlot2
            {
                get { return _attibuteSlot2; }
                set { _attibuteSlot2 = value; }
            }

            private int _slotValue2 = -1;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"slotValue2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int slotValue2
            {
                get { return _slotValue2; }
                set { _slotValue2 = value; }
            }

            private int _attibuteSlot3 = -1;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"attibuteSlot3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int attibuteSlot3
            {
                get { return _attibuteSlot3; }
                set { _attibuteSlot3 = value; }
            }

            private int _slotValue3 = -1;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"slotValue3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int slotValue3
            {
                get { return _slotValue3; }
                set { _slotValue3 = value; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Item_Property")]
        public partial class Player_Item_Property
        {
            /// <summary>
            /// Every stat here is optional and defaults to -1, so only stats set to another value
            /// are serialized, and a reader gets -1 for the rest. Field numbers are grouped into
            /// the ranges 1 to 9, 21 to 27, 41 to 43 and 51, with gaps between the groups.
            /// </summary>
            public Player_Item_Property() {}

            /// <summary>
            /// The maximum and minimum are separate fields, and nothing here keeps the minimum at
            /// or below the maximum.
            /// </summary>
            private int _maxSeaAttack = -1;
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"maxSeaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int maxSeaAttack
            {
                get { return _maxSeaAttack; }
                set { _maxSeaAttack = value; }
            }

            private int _minSeaAttack = -1;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"minSeaAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int minSeaAttack
            {
                get { return _minSeaAttack; }
                set { _minSeaAttack = value; }
            }

            /// <summary>
            /// Submarine attack repeats the sea-attack pair in fields 3 and 4, again with no
            /// ordering check between minimum and maximum.
            /// </summary>
            private int _maxSubmarineAttack = -1;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"maxSubmarineAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int maxSubmarineAttack
            {
                get { return _maxSubmarineAttack; }
                set { _maxSubmarineAttack = value; }
            }

            private int _minSubmarineAttack = -1;
            [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"minSubmarineAttack", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int minSubmarineAttack
            {
                get { return _minSubmarineAttack; }
                set { _minSubmarineAttack = value; }
            }

            private int _warShipDefense = -1;
            [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"warShipDefense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int warShipDefense
            {
                get { return _warShipDefense; }
                set { _warShipDefense = value; }
            }

            private int _skillAddition = -1;
            [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skillAddition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int skillAddition
            {
                get { return _skillAddition; }
                set { _skillAddition = value; }
            }

            /// <summary>
            /// A maxLife of 0 is not the default, so it is sent as the two bytes 0x38 0x00, whereas
            /// -1 sends nothing.
            /// </summary>
            private int _maxLife = -1;
            [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"maxLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int maxLife
            {
                get { return _maxLife; }
                set { _maxLife = value; }
            }

            private int _range = -1;
            [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"range", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int range
            {
                get { return _range; }
                set { _range = value; }
            }

            private int _fillSpeed = -1;
            [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"fillSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int fillSpeed
            {
                get { return _fillSpeed; }
                set { _fillSpeed = value; }
            }

            /// <summary>
            /// Fields above 15 need a two-byte tag. Field 21 as a varint has tag 21 × 8 = 168,
            /// encoded as 0xA8 0x01, so each stat from here on costs one byte more than those in
            /// fields 1 to 9.
            /// </summary>
            private int _generalChivalrous = -1;
            [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"generalChivalrous", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int generalChivalrous
            {
                get { return _generalChivalrous; }
                set { _generalChivalrous = value; }
            }

            private int _generalCommand = -1;
            [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"generalCommand", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int generalCommand
            {
                get { return _generalCommand; }
                set { _generalCommand = value; }
            }

            private int _generalIntelligence = -1;
            [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"generalIntelligence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int generalIntelligence
            {
                get { return _generalIntelligence; }
                set { _generalIntelligence = value; }
            }

            /// <summary>
            /// The four power stats in fields 24 to 27 are independent values, and each one absent
            /// on the wire reads back as -1.
            /// </summary>
            private int _powerInitial = -1;
            [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"powerInitial", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int powerInitial
            {
                get { return _powerInitial; }
                set { _powerInitial = value; }
            }

            private int _powerTimeUp = -1;
            [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"powerTimeUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int powerTimeUp
            {
                get { return _powerTimeUp; }
                set { _powerTimeUp = value; }
            }

            private int _powerAttackedUp = -1;
            [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"powerAttackedUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int powerAttackedUp
            {
                get { return _powerAttackedUp; }
                set { _powerAttackedUp = value; }
            }

            private int _powerAttackUp = -1;
            [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"powerAttackUp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int powerAttackUp
            {
                get { return _powerAttackUp; }
                set { _powerAttackUp = value; }
            }

            /// <summary>
            /// Fields 41 to 43 also take two-byte tags; field 41, for example, has tag 41 × 8 =
            /// 328, encoded as 0xC8 0x02.
            /// </summary>
            private int _hitRate = -1;
            [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"hitRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int hitRate
            {
                get { return _hitRate; }
                set { _hitRate = value; }
            }

            private int _critRate = -1;
            [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"critRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int critRate
            {
                get { return _critRate; }
                set { _critRate = value; }
            }

            private int _dodgeRate = -1;
            [global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"dodgeRate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int dodgeRate
            {
                get { return _dodgeRate; }
                set { _dodgeRate = value; }
            }

            /// <summary>
            /// Field 51 stands alone in its range. Like every stat here, it is dropped from the
            /// message when it is -1, so setting it back to -1 leaves it out of the next
            /// serialization.
            /// </summary>
            private int _additionalExp = -1;
            [global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"additionalExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int additionalExp
            {
                get { return _additionalExp; }
                set { _additionalExp = value; }
            }
        }
    }
}
