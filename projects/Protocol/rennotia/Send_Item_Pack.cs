/*
 * Carries a protobuf-net message with a required reasonCode and a repeated list of Item_Pack
 * entries. Both are present on every instance, and decoders fill the list in place instead of
 * replacing it.
 */
using System;
using System.Collections.Generic;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Send_Item_Pack")]
    public partial class Send_Item_Pack
    {
        public Send_Item_Pack() {}

        private int _reasonCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"reasonCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int reasonCode
        {
            get { return _reasonCode; }
            set { _reasonCode = value; }
        }

        /// <summary>
        /// Read-only and never null, so protobuf-net and GameServer's Populate JSON options add
        /// items to this same list; an empty list writes no field 2.
        /// </summary>
        private readonly List<Item_Pack> _itemPackList = new List<Item_Pack>();
        [global::ProtoBuf.ProtoMember(2, Name=@"itemPackList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Item_Pack> itemPackList
        {
            get { return _itemPackList; }
        }
    }
}
