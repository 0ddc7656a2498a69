/*
 * Carries a nested Item_Pack and two optional integers, generalId and yaobaoUseType, each of which
 * is sent only when it is non-zero.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Use_Item_Req")]
    public partial class Pack_Use_Item_Req
    {
        public Pack_Use_Item_Req() {}

        private Item_Pack _itemPack = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"itemPack", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Item_Pack itemPack
        {
            get { return _itemPack; }
            set { _itemPack = value; }
        }

        /// <summary>
        /// A generalId of 0 is dropped from the message, so 0 and an unset id look the same to the
        /// receiver. A value of 12, by contrast, goes out as tag 0x10 followed by byte 0x0C.
        /// </summary>
        private int _generalId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"generalId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int generalId
        {
            get { return _generalId; }
            set { _generalId = value; }
        }

        /// <summary>
        /// The same rule as generalId applies here: field 3 is written only for a non-zero value,
        /// and it reads back as 0 when absent.
        /// </summary>
        private int _yaobaoUseType = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"yaobaoUseType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int yaobaoUseType
        {
            get { return _yaobaoUseType; }
            set { _yaobaoUseType = value; }
        }
    }
}
