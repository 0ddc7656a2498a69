/*
 * Defines a protobuf-net message with a required integer shopId at tag 1 and a required boolean
 * isActionBtn at tag 2.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Shop_Push_Goods_Req")]
    public class C2GS_Shop_Push_Goods_Req
    {
        
        public C2GS_Shop_Push_Goods_Req() {}

        private int _shopId;
        [ProtoMember(1, IsRequired = true, Name=@"shopId", DataFormat = DataFormat.TwosComplement)]
        public int shopId
        {
            get { return _shopId; }
            set { _shopId = value; }
        }

        /// <summary>
        /// The bool is written as a varint 0 or 1, and IsRequired keeps false on the wire instead
        /// of omitting it.
        /// </summary>
        private bool _isActionBtn;
        [ProtoMember(2, IsRequired = true, Name=@"isActionBtn", DataFormat = DataFormat.Default)]
        public bool isActionBtn
        {
            get { return _isActionBtn; }
            set { _isActionBtn = value; }
        }
    }
}
