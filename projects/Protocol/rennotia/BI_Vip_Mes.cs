/*
 * Carries nine int counters at tags 1 to 9 and ten bool flags at tags 10 to 19 as one protobuf-net
 * message. Every member is optional with a DefaultValue equal to its field initializer, 0 or
 * false. protobuf-net skips any member still at that default, so a message where everything is
 * zero or false serializes to no bytes. The properties are plain get/set pairs with no validation
 * and no link between members, so a caller may set any mix of values. Whatever was not received
 * keeps its initializer value.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BI_Vip_Mes")]
    public partial class BI_Vip_Mes
    {
        /// <summary>
        /// Public parameterless constructor that protobuf-net can use to create an instance before
        /// filling fields from the stream; members start at 0 and false.
        /// </summary>
        public BI_Vip_Mes() {}

        /// <summary>
        /// Tag 1. A level of 5 is written as key 0x08 (tag 1, varint wire type) and then 0x05,
        /// while a level of 0 is not written at all.
        /// </summary>
        private int _level = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int level
        {
            get { return _level; }
            set { _level = value; }
        }

        /// <summary>
        /// Tags 2 to 9 follow the same int pattern. The tag number, not the property name,
        /// identifies a field on the wire, so renaming a property leaves the encoding unchanged,
        /// but changing a number does not.
        /// </summary>
        private int _technologyChannelNumber = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"technologyChannelNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int technologyChannelNumber
        {
            get { return _technologyChannelNumber; }
            set { _technologyChannelNumber = value; }
        }

        private int _addGeneralPackNumber = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"addGeneralPackNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int addGeneralPackNumber
        {
            get { return _addGeneralPackNumber; }
            set { _addGeneralPackNumber = value; }
        }

        private int _addOilNumber = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"addOilNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int addOilNumber
        {
            get { return _addOilNumber; }
            set { _addOilNumber = value; }
        }

        /// <summary>
        /// None of the daily counters checks its range. A negative value is stored as is and sent
        /// as a ten-byte varint.
        /// </summary>
        private int _dailyBuyOilNumber = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"dailyBuyOilNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dailyBuyOilNumber
        {
            get { return _dailyBuyOilNumber; }
            set { _dailyBuyOilNumber = value; }
        }

        private int _dailyBuyMoneyNumber = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"dailyBuyMoneyNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dailyBuyMoneyNumber
        {
            get { return _dailyBuyMoneyNumber; }
            set { _dailyBuyMoneyNumber = value; }
        }

        private int _dailyExcavationNumber = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"dailyExcavationNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dailyExcavationNumber
        {
            get { return _dailyExcavationNumber; }
            set { _dailyExcavationNumber = value; }
        }

        private int _dailyResetCopyNumber = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"dailyResetCopyNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dailyResetCopyNumber
        {
            get { return _dailyResetCopyNumber; }
            set { _dailyResetCopyNumber = value; }
        }

        /// <summary>
        /// Tag 9 is the last int member; tags 10 to 19 are all bools.
        /// </summary>
        private int _dailyRebirthNumber = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"dailyRebirthNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dailyRebirthNumber
        {
            get { return _dailyRebirthNumber; }
            set { _dailyRebirthNumber = value; }
        }

        /// <summary>
        /// A bool with DataFormat.Default is written as a varint 0 or 1, and because its
        /// DefaultValue is false only true is written. Here true becomes key 0x50 (tag 10) then
        /// 0x01.
        /// </summary>
        private bool _isCulturePlatinum = default(bool);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"isCulturePlatinum", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isCulturePlatinum
        {
            get { return _isCulturePlatinum; }
            set { _isCulturePlatinum = value; }
        }

        private bool _isCultureUnsurpassed = default(bool);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"isCultureUnsurpassed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isCultureUnsurpassed
        {
            get { return _isCultureUnsurpassed; }
            set { _isCultureUnsurpassed = value; }
        }

        /// <summary>
        /// Each flag is independent: nothing in this class ties one flag to another flag or to any
        /// counter.
        /// </summary>
        private bool _isRefreshItemMarket = default(bool);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"isRefreshItemMarket", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isRefreshItemMarket
        {
            get { return _isRefreshItemMarket; }
            set { _isRefreshItemMarket = value; }
        }

        private bool _isBuyMoneyBatch = default(bool);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"isBuyMoneyBatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isBuyMoneyBatch
        {
            get { return _isBuyMoneyBatch; }
            set { _isBuyMoneyBatch = value; }
        }

        private bool _isBossUseIngot = default(bool);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"isBossUseIngot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isBossUseIngot
        {
            get { return _isBossUseIngot; }
            set { _isBossUseIngot = value; }
        }

        private bool _isStuffOfScrollUseIngot = default(bool);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"isStuffOfScrollUseIngot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isStuffOfScrollUseIngot
        {
            get { return _isStuffOfScrollUseIngot; }
            set { _isStuffOfScrollUseIngot = value; }
        }

        /// <summary>
        /// From tag 16 upward the key needs two bytes, for example 0x80 0x01 for tag 16, so each of
        /// these flags costs three bytes when true.
        /// </summary>
        private bool _isPharmacyUseIngot = default(bool);
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"isPharmacyUseIngot", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isPharmacyUseIngot
        {
            get { return _isPharmacyUseIngot; }
            set { _isPharmacyUseIngot = value; }
        }

        private bool _isAutoActivities = default(bool);
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"isAutoActivities", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isAutoActivities
        {
            get { return _isAutoActivities; }
            set { _isAutoActivities = value; }
        }

        private bool _isSuccinctBatch = default(bool);
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"isSuccinctBatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isSuccinctBatch
        {
            get { return _isSuccinctBatch; }
            set { _isSuccinctBatch = value; }
        }

        /// <summary>
        /// Tag 19 is the highest number in use; its key encodes as 0x98 0x01. A new member needs a
        /// number outside 1 to 19.
        /// </summary>
        private bool _isStartUsingGoldGenerals = default(bool);
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"isStartUsingGoldGenerals", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isStartUsingGoldGenerals
        {
            get { return _isStartUsingGoldGenerals; }
            set { _isStartUsingGoldGenerals = value; }
        }
    }
}
