/*
 * Defines a protobuf-net message with a required integer shopId (tag 1) and a required 64-bit
 * girlId (tag 2).
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Shop_Get_Goods_Req")]
    public class C2GS_Shop_Get_Goods_Req
    {
        
        public C2GS_Shop_Get_Goods_Req() {}

        private int _shopId;
        [ProtoMember(1, IsRequired = true, Name=@"shopId", DataFormat = DataFormat.TwosComplement)]
        public int shopId
        {
            get { return _shopId; }
            set { _shopId = value; }
        }

        /// <summary>
        /// Both fields use plain varints, so each value costs one byte when below 128 and more as
        /// it grows.
        /// </summary>
        private long _girlId;
        [ProtoMember(2, IsRequired = true, Name=@"girlId", DataFormat = DataFormat.TwosComplement)]
        public long girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }
    }
}
