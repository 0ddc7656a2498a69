/*
 * Carries a mandatory 64-bit roleWarshipId together with a repeated list of Item_Pack entries.
 */
using System;
using System.Collections.Generic;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Warship_Change_Equipment_Req")]
    public partial class Pack_Warship_Change_Equipment_Req
    {
        public Pack_Warship_Change_Equipment_Req() {}

        private long _roleWarshipId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleWarshipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleWarshipId
        {
            get { return _roleWarshipId; }
            set { _roleWarshipId = value; }
        }

        /// <summary>
        /// Callers fill this list through the getter, since it has no setter. Every entry is
        /// written as its own field-2 record in list order, and an empty list adds nothing to the
        /// message.
        /// </summary>
        private readonly List<Item_Pack> _itemPackList = new List<Item_Pack>();
        [global::ProtoBuf.ProtoMember(2, Name=@"itemPackList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Item_Pack> itemPackList
        {
            get { return _itemPackList; }
        }
    }
}
