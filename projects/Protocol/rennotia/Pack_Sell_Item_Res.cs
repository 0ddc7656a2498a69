/*
 * Decodes an errorCode, which is written even when zero, and an optional nested Item_Pack.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Sell_Item_Res")]
    public partial class Pack_Sell_Item_Res
    {
        public Pack_Sell_Item_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// This member stays null when the reply carries no field 2, so readers must check it
        /// before use. When field 2 is present, protobuf-net creates an Item_Pack and decodes the
        /// embedded bytes into it.
        /// </summary>
        private Item_Pack _itemPack = null;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Item_Pack itemPack
        {
            get { return _itemPack; }
            set { _itemPack = value; }
        }
    }
}
