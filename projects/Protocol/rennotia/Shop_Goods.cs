/*
 * Describes one shop entry as a protobuf-net message: ids, a currency type, three price-related
 * ints, flags, a limit and a bought count, a float percent, an optional text and an item id. Every
 * field except goodRegId is required and so written every time. goodRegId is left out whenever it
 * equals its empty default, and it reads back as empty when absent.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Shop_Goods")]
    public partial class Shop_Goods
    {
        /// <summary>
        /// A public parameterless constructor lets protobuf-net and JSON deserialization create the
        /// object before filling its fields.
        /// </summary>
        public Shop_Goods() {}

        private int _goodsId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"goodsId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int goodsId
        {
            get { return _goodsId; }
            set { _goodsId = value; }
        }

        private int _currencyType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"currencyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int currencyType
        {
            get { return _currencyType; }
            set { _currencyType = value; }
        }

        /// <summary>
        /// price, priceDiscount and discount are independent ints. Nothing in this class derives
        /// one from another.
        /// </summary>
        private int _price;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int price
        {
            get { return _price; }
            set { _price = value; }
        }

        private int _priceDiscount;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"priceDiscount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int priceDiscount
        {
            get { return _priceDiscount; }
            set { _priceDiscount = value; }
        }

        private int _discount;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"discount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int discount
        {
            get { return _discount; }
            set { _discount = value; }
        }

        private bool _isNew;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"isNew", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isNew
        {
            get { return _isNew; }
            set { _isNew = value; }
        }

        private bool _isGirlHave;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"isGirlHave", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isGirlHave
        {
            get { return _isGirlHave; }
            set { _isGirlHave = value; }
        }

        /// <summary>
        /// limitCount and haveBuyCount are stored exactly as received; no check here ties one to
        /// the other.
        /// </summary>
        private int _limitCount;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"limitCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int limitCount
        {
            get { return _limitCount; }
            set { _limitCount = value; }
        }

        private int _haveBuyCount;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"haveBuyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int haveBuyCount
        {
            get { return _haveBuyCount; }
            set { _haveBuyCount = value; }
        }

        /// <summary>
        /// DataFormat.Default writes a float as a fixed 4-byte field, so 0.5 and 12345.0 cost the
        /// same: four bytes plus the one-byte key.
        /// </summary>
        private float _skillPercent;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"skillPercent", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public float skillPercent
        {
            get { return _skillPercent; }
            set { _skillPercent = value; }
        }

        private bool _isDream;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"isDream", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isDream
        {
            get { return _isDream; }
            set { _isDream = value; }
        }

        /// <summary>
        /// With IsRequired = false and DefaultValue(""), protobuf-net skips this field when it is
        /// empty. A message without field 12 leaves the initializer's empty string in place.
        /// </summary>
        private string _goodRegId = "";
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"goodRegId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string goodRegId
        {
            get { return _goodRegId; }
            set { _goodRegId = value; }
        }

        /// <summary>
        /// Field numbers need not be contiguous, and 13 to 20 are unused here. The key for field 21
        /// is (21 &lt;&lt; 3) | 0 = 168, which is above 127 and so takes two varint bytes, unlike
        /// the one-byte keys of fields 1 to 15.
        /// </summary>
        private int _itemId;
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
    }
}
