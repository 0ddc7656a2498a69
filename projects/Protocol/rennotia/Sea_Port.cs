/*
 * Defines the protobuf-net message contract for a sea port record. The record holds an integer id,
 * optional sub-messages for base settings, flourish figures, building change state and the role's
 * own flourish money, and two repeated lists of contribution entries and winners. Each nested
 * class is its own contract and is written as a length-prefixed sub-message under the outer tag
 * that holds it. Fields are matched on the wire by their tag numbers, not by name or declaration
 * order, so tags must stay stable for peers using the same schema. Optional fields left at their
 * declared default are not written, and absent ones keep their initializer value after reading.
 */
using System;
using System.Collections.Generic;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sea_Port")]
    public partial class Sea_Port
    {
        /// <summary>
        /// protobuf-net calls this parameterless constructor when reading. Field initializers, such
        /// as the pre-built lists, therefore exist before any wire values are applied.
        /// </summary>
        public Sea_Port() {}

        /// <summary>
        /// Required tag 1 is written even when the id is 0. TwosComplement is a plain varint, so
        /// ids from 0 to 127 take one byte and a negative id such as -1 takes 10 bytes.
        /// </summary>
        private int _seaId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int seaId
        {
            get { return _seaId; }
            set { _seaId = value; }
        }

        /// <summary>
        /// Optional tag 2. A null reference is not written, and a message without tag 2 reads back
        /// as null, so callers must check for null before using it.
        /// </summary>
        private Sea_Port.Sea_Port_Base _seaPortBase = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"seaPortBase", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Sea_Port.Sea_Port_Base seaPortBase
        {
            get { return _seaPortBase; }
            set { _seaPortBase = value; }
        }

        /// <summary>
        /// Optional tag 3, with the same null rule as seaPortBase: absent on the wire means null
        /// after reading.
        /// </summary>
        private Sea_Port.Sea_Port_Flourish _seaPortFlourish = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"seaPortFlourish", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Sea_Port.Sea_Port_Flourish seaPortFlourish
        {
            get { return _seaPortFlourish; }
            set { _seaPortFlourish = value; }
        }

        /// <summary>
        /// Repeated tag 4, with each element written as its own length-prefixed entry. The list is
        /// readonly and created up front, so it is never null and there is no setter. An empty list
        /// writes nothing. Reading appends incoming elements to this list, so deserializing into an
        /// instance that already holds entries adds to them.
        /// </summary>
        private readonly List<Sea_Port.Sea_Port_Flourish_Money> _seaPortFlourishMoneyList = new List<Sea_Port.Sea_Port_Flourish_Money>();
        [global::ProtoBuf.ProtoMember(4, Name=@"seaPortFlourishMoneyList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Sea_Port.Sea_Port_Flourish_Money> seaPortFlourishMoneyList
        {
            get { return _seaPortFlourishMoneyList; }
        }

        /// <summary>
        /// Optional tag 5. A null reference is not written and reads back as null.
        /// </summary>
        private Sea_Port.Sea_Port_Change_Build _seaPortChangeBuild = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"seaPortChangeBuild", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Sea_Port.Sea_Port_Change_Build seaPortChangeBuild
        {
            get { return _seaPortChangeBuild; }
            set { _seaPortChangeBuild = value; }
        }

        /// <summary>
        /// Repeated tag 6, with the same append-on-read and never-null rules as
        /// seaPortFlourishMoneyList.
        /// </summary>
        private readonly List<Sea_Port.Sea_Port_Winner> _seaPortWinnerList = new List<Sea_Port.Sea_Port_Winner>();
        [global::ProtoBuf.ProtoMember(6, Name=@"seaPortWinnerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Sea_Port.Sea_Port_Winner> seaPortWinnerList
        {
            get { return _seaPortWinnerList; }
        }

        /// <summary>
        /// Optional tag 7. A null reference is not written and reads back as null.
        /// </summary>
        private Sea_Port.Role_Flourish_Money _roleFlourishMoney = null;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"roleFlourishMoney", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Sea_Port.Role_Flourish_Money roleFlourishMoney
        {
            get { return _roleFlourishMoney; }
            set { _roleFlourishMoney = value; }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Role_Flourish_Money")]
        public partial class Role_Flourish_Money
        {
            public Role_Flourish_Money() {}

            /// <summary>
            /// Required long under tag 1, written even when zero. Values from 0 to 127 take one
            /// byte on the wire.
            /// </summary>
            private long _Contribution;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long Contribution
            {
                get { return _Contribution; }
                set { _Contribution = value; }
            }

            /// <summary>
            /// Required tag 2, a long written as a varint even when zero.
            /// </summary>
            private long _flourishMoney;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"flourishMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long flourishMoney
            {
                get { return _flourishMoney; }
                set { _flourishMoney = value; }
            }

            /// <summary>
            /// This field's wire tag is 8, not 3, because the tags in this class are 1, 2 and 8. A
            /// peer must send grantOil under tag 8 for it to land here, and changing the number
            /// breaks that match.
            /// </summary>
            private int _grantOil;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"grantOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int grantOil
            {
                get { return _grantOil; }
                set { _grantOil = value; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sea_Port_Base")]
        public partial class Sea_Port_Base
        {
            public Sea_Port_Base() {}

            /// <summary>
            /// Every field of Sea_Port_Base is required, so all nine are written on each
            /// serialization even at 0, false or their other default values.
            /// </summary>
            private int _countryId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"countryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int countryId
            {
                get { return _countryId; }
                set { _countryId = value; }
            }

            /// <summary>
            /// Required string under tag 2, written as length-prefixed UTF-8.
            /// </summary>
            private string _seaName;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"seaName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string seaName
            {
                get { return _seaName; }
                set { _seaName = value; }
            }

            /// <summary>
            /// Required string under tag 3, written as length-prefixed UTF-8.
            /// </summary>
            private string _portName;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"portName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string portName
            {
                get { return _portName; }
                set { _portName = value; }
            }

            /// <summary>
            /// Required int under tag 4, written as a varint.
            /// </summary>
            private int _campId;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int campId
            {
                get { return _campId; }
                set { _campId = value; }
            }

            /// <summary>
            /// Required bool under tag 5, written as a one-byte varint (0 or 1) even when false.
            /// </summary>
            private bool _campChange;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"campChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public bool campChange
            {
                get { return _campChange; }
                set { _campChange = value; }
            }

            /// <summary>
            /// Required int under tag 6. The requirement fields from tag 6 to tag 9 all use
            /// TwosComplement varints and are always sent.
            /// </summary>
            private int _levelRequire;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"levelRequire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int levelRequire
            {
                get { return _levelRequire; }
                set { _levelRequire = value; }
            }

            /// <summary>
            /// Required int under tag 7.
            /// </summary>
            private int _featRequire;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"featRequire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int featRequire
            {
                get { return _featRequire; }
                set { _featRequire = value; }
            }

            /// <summary>
            /// Required int under tag 8.
            /// </summary>
            private int _taskRequire;
            [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"taskRequire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int taskRequire
            {
                get { return _taskRequire; }
                set { _taskRequire = value; }
            }

            /// <summary>
            /// Required int under tag 9.
            /// </summary>
            private int _campRequire;
            [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"campRequire", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int campRequire
            {
                get { return _campRequire; }
                set { _campRequire = value; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sea_Port_Change_Build")]
        public partial class Sea_Port_Change_Build
        {
            public Sea_Port_Change_Build() {}

            /// <summary>
            /// Optional with default false. A false value is not written, and a message without tag
            /// 1 reads back as false, so an explicit false and an absent value look the same.
            /// </summary>
            private bool _isCreate = default(bool);
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isCreate", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue(default(bool))]
            public bool isCreate
            {
                get { return _isCreate; }
                set { _isCreate = value; }
            }

            /// <summary>
            /// Optional with default -1. Because -1 equals the DefaultValue, it is skipped when
            /// writing. Because the initializer runs before reading, a message without tag 2 reads
            /// back as -1. A value of 0, by contrast, is written as a single byte.
            /// </summary>
            private int _changeBuildId = -1;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"changeBuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1)]
            public int changeBuildId
            {
                get { return _changeBuildId; }
                set { _changeBuildId = value; }
            }

            /// <summary>
            /// Same default rule as changeBuildId, but for a long under tag 3. A value of -1 is
            /// neither written nor lost, and any other value, including 0, is sent.
            /// </summary>
            private long _changeBuildTime = -1L;
            [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"changeBuildTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1L)]
            public long changeBuildTime
            {
                get { return _changeBuildTime; }
                set { _changeBuildTime = value; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sea_Port_Flourish")]
        public partial class Sea_Port_Flourish
        {
            public Sea_Port_Flourish() {}

            /// <summary>
            /// All seven flourish fields are required longs or ints. They are written under tags 1
            /// to 7 even when zero.
            /// </summary>
            private long _flourishValue;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"flourishValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long flourishValue
            {
                get { return _flourishValue; }
                set { _flourishValue = value; }
            }

            /// <summary>
            /// Required int under tag 2.
            /// </summary>
            private int _flourishLevel;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"flourishLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int flourishLevel
            {
                get { return _flourishLevel; }
                set { _flourishLevel = value; }
            }

            /// <summary>
            /// Required long under tag 3.
            /// </summary>
            private long _nextLevelFlourishValue;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"nextLevelFlourishValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long nextLevelFlourishValue
            {
                get { return _nextLevelFlourishValue; }
                set { _nextLevelFlourishValue = value; }
            }

            /// <summary>
            /// Tags 4, 5 and 6 carry three separate reputation totals, each a required long.
            /// </summary>
            private long _alliesReputation;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"alliesReputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long alliesReputation
            {
                get { return _alliesReputation; }
                set { _alliesReputation = value; }
            }

            private long _axisReputation;
            [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"axisReputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long axisReputation
            {
                get { return _axisReputation; }
                set { _axisReputation = value; }
            }

            private long _neutralReputation;
            [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"neutralReputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long neutralReputation
            {
                get { return _neutralReputation; }
                set { _neutralReputation = value; }
            }

            /// <summary>
            /// Required long under tag 7.
            /// </summary>
            private long _flourishMoneyCount;
            [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"flourishMoneyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long flourishMoneyCount
            {
                get { return _flourishMoneyCount; }
                set { _flourishMoneyCount = value; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sea_Port_Flourish_Money")]
        public partial class Sea_Port_Flourish_Money
        {
            public Sea_Port_Flourish_Money() {}

            /// <summary>
            /// Required int under tag 1. Instances of this class arrive as elements of
            /// seaPortFlourishMoneyList, one per repeated tag 4 entry.
            /// </summary>
            private int _roleId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int roleId
            {
                get { return _roleId; }
                set { _roleId = value; }
            }

            /// <summary>
            /// Required string under tag 2, written as length-prefixed UTF-8.
            /// </summary>
            private string _admiralName;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            public string admiralName
            {
                get { return _admiralName; }
                set { _admiralName = value; }
            }

            /// <summary>
            /// Required long under tag 3, written as a varint even when zero.
            /// </summary>
            private long _contribution;
            [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long contribution
            {
                get { return _contribution; }
                set { _contribution = value; }
            }

            /// <summary>
            /// Required long under tag 4, written as a varint even when zero.
            /// </summary>
            private long _flourishMoney;
            [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"flourishMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public long flourishMoney
            {
                get { return _flourishMoney; }
                set { _flourishMoney = value; }
            }
        }

        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Sea_Port_Winner")]
        public partial class Sea_Port_Winner
        {
            public Sea_Port_Winner() {}

            /// <summary>
            /// Optional with a non-empty string default. A name equal to that default is not
            /// written, and an entry read without tag 1 gets the default text back. Any winner
            /// entry lacking a name therefore shows this text.
            /// </summary>
            private string _winnerPlayerName = "无人攻陷";
            [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"winnerPlayerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
            [global::System.ComponentModel.DefaultValue("无人攻陷")]
            public string winnerPlayerName
            {
                get { return _winnerPlayerName; }
                set { _winnerPlayerName = value; }
            }

            /// <summary>
            /// Optional with default -1, so -1 is not written and an entry without tag 2 reads back
            /// as -1. Any other time, including 0, is sent.
            /// </summary>
            private long _winnerTime = -1L;
            [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"winnerTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            [global::System.ComponentModel.DefaultValue(-1L)]
            public long winnerTime
            {
                get { return _winnerTime; }
                set { _winnerTime = value; }
            }
        }
    }
}
