/*
 * Reports resource amounts as a protobuf-net contract in two groups: six per-event values at tags
 * 1 to 6 and six matching totals at tags 8 to 13. Item drops appear both as a repeated list of
 * nested ItemList records at tag 7 and as two counters at tags 14 and 15. Nothing in the class
 * links the list length to those counters. Every scalar is optional with a default of 0 and is
 * omitted at 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Explore_Fall")]
    public class Explore_Fall
    {
        /// <summary>
        /// Omitted when 0, so a report where only oil is set carries just the oil field, and money
        /// reads back as 0.
        /// </summary>
        private int _money = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int money
        {
            get { return _money; }
            set { _money = value; }
        }
        /// <summary>
        /// All amounts are int, so no value above 2,147,483,647 can be held. Negative values are
        /// accepted but take ten bytes as TwosComplement varints.
        /// </summary>
        private int _ingot = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ingot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ingot
        {
            get { return _ingot; }
            set { _ingot = value; }
        }
        private int _oil = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int oil
        {
            get { return _oil; }
            set { _oil = value; }
        }
        private int _technology = default(int);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"technology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int technology
        {
            get { return _technology; }
            set { _technology = value; }
        }
        private int _exp = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int exp
        {
            get { return _exp; }
            set { _exp = value; }
        }
        private int _honour = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"honour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int honour
        {
            get { return _honour; }
            set { _honour = value; }
        }
        /// <summary>
        /// Tag 7 sits between the per-event group and the totals group. The list has no setter and
        /// decoding appends to it, so reusing an instance for a second decode keeps the earlier
        /// items. Each element is a length-delimited ItemList submessage.
        /// </summary>
        private readonly global::System.Collections.Generic.List<Explore_Fall.ItemList> _itemList = new global::System.Collections.Generic.List<Explore_Fall.ItemList>();
        [global::ProtoBuf.ProtoMember(7, Name=@"itemList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<Explore_Fall.ItemList> itemList
        {
            get { return _itemList; }
        }
        /// <summary>
        /// The totals pair with tags 1 to 6 by position only: money 1 matches totalMoney 8, and
        /// honour 6 matches totalHonour 13.
        /// </summary>
        private int _totalMoney = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"totalMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalMoney
        {
            get { return _totalMoney; }
            set { _totalMoney = value; }
        }
        private int _totalIngot = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"totalIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalIngot
        {
            get { return _totalIngot; }
            set { _totalIngot = value; }
        }
        private int _totalOil = default(int);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"totalOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalOil
        {
            get { return _totalOil; }
            set { _totalOil = value; }
        }
        private int _totalTechnology = default(int);
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"totalTechnology", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalTechnology
        {
            get { return _totalTechnology; }
            set { _totalTechnology = value; }
        }
        private int _totalExp = default(int);
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"totalExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalExp
        {
            get { return _totalExp; }
            set { _totalExp = value; }
        }
        private int _totalHonour = default(int);
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"totalHonour", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalHonour
        {
            get { return _totalHonour; }
            set { _totalHonour = value; }
        }
        /// <summary>
        /// The two drop counters are plain integers set independently of itemList. An itemList with
        /// three entries can arrive with any dropItemNum, because nothing here computes one value
        /// from the other.
        /// </summary>
        private int _totalDropItemNum = default(int);
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"totalDropItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int totalDropItemNum
        {
            get { return _totalDropItemNum; }
            set { _totalDropItemNum = value; }
        }
        /// <summary>
        /// Tag 15 is the highest tag whose key fits in one byte: (15 &lt;&lt; 3) | 0 = 120, which
        /// is below 128. A member at tag 16 would need a two-byte key.
        /// </summary>
        private int _dropItemNum = default(int);
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"dropItemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int dropItemNum
        {
            get { return _dropItemNum; }
            set { _dropItemNum = value; }
        }

        /// <summary>
        /// This is the element record for itemList. Both members are required, so each element
        /// always carries its id and count, even when the count is 0.
        /// </summary>
        [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"ItemList")]
        public class ItemList
        {
            /// <summary>
            /// Tags 1 and 2 here belong to ItemList alone and are unrelated to money and ingot in
            /// the outer message.
            /// </summary>
            private int _itemId;
            [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int itemId
            {
                get { return _itemId; }
                set { _itemId = value; }
            }
            private int _itemNum;
            [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
            public int itemNum
            {
                get { return _itemNum; }
                set { _itemNum = value; }
            }
        }
    }
}
