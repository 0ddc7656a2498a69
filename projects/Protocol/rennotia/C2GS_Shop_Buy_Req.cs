/*
 * Defines a protobuf-net message with four required fields: googsId, a 64-bit girlId, shopId and
 * itemNum, at tags 1 to 4.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Shop_Buy_Req")]
    public class C2GS_Shop_Buy_Req
    {

        public C2GS_Shop_Buy_Req() {}

        /// <summary>
        /// The contract name googsId matters only for schema generation; the wire carries tag 1.
        /// </summary>
        private int _googsId;
        [ProtoMember(1, IsRequired = true, Name=@"googsId", DataFormat = DataFormat.TwosComplement)]
        public int googsId
        {
            get { return _googsId; }
            set { _googsId = value; }
        }

        private long _girlId;
        [ProtoMember(2, IsRequired = true, Name=@"girlId", DataFormat = DataFormat.TwosComplement)]
        public long girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }

        private int _shopId;
        [ProtoMember(3, IsRequired = true, Name=@"shopId", DataFormat = DataFormat.TwosComplement)]
        public int shopId
        {
            get { return _shopId; }
            set { _shopId = value; }
        }

        /// <summary>
        /// itemNum is a signed int; negative values are accepted by the contract and encoded as
        /// ten-byte varints.
        /// </summary>
        private int _itemNum;
        [ProtoMember(4, IsRequired = true, Name=@"itemNum", DataFormat = DataFormat.TwosComplement)]
        public int itemNum
        {
            get { return _itemNum; }
            set { _itemNum = value; }
        }
    }
}
