/*
 * Carries a single optional Item_Pack. A request built without setting it serializes to an empty,
 * zero-byte message.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Sell_Item_Req")]
    public partial class Pack_Sell_Item_Req
    {
        public Pack_Sell_Item_Req() {}

        private Item_Pack _itemPack = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Item_Pack itemPack
        {
            get { return _itemPack; }
            set { _itemPack = value; }
        }
    }
}
