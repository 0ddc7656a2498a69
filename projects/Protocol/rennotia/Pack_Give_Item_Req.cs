/*
 * Carries a nested Item_Pack and a 64-bit girlId. Neither member is mandatory, so each is left out
 * of the message while it holds its default.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Give_Item_Req")]
    public partial class Pack_Give_Item_Req
    {
        public Pack_Give_Item_Req() {}

        /// <summary>
        /// While itemPack is null it matches DefaultValue(null), so it is not written at all.
        /// </summary>
        private Item_Pack _itemPack = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Item_Pack itemPack
        {
            get { return _itemPack; }
            set { _itemPack = value; }
        }

        /// <summary>
        /// A girlId of 0 equals the default and is not written, so the receiver cannot tell it from
        /// an absent id.
        /// </summary>
        private long _girlId = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }
    }
}
