/*
 * Decodes an errorCode that is always present, a roleWarshipId that is sent only when non-zero,
 * and a repeated Item_Pack list in field 3.
 */
using System;
using System.Collections.Generic;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Warship_Change_Equipment_Res")]
    public partial class Pack_Warship_Change_Equipment_Res
    {
        public Pack_Warship_Change_Equipment_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Here the id is optional rather than required as in the request. When it is absent it
        /// reads as 0, the same as an id that really is 0.
        /// </summary>
        private long _roleWarshipId = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleWarshipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long roleWarshipId
        {
            get { return _roleWarshipId; }
            set { _roleWarshipId = value; }
        }

        /// <summary>
        /// protobuf-net appends to this list as each field-3 entry is decoded. With no entries the
        /// list is empty, never null, because it is created together with the object.
        /// </summary>
        private readonly List<Item_Pack> _itemPackList = new List<Item_Pack>();
        [global::ProtoBuf.ProtoMember(3, Name=@"itemPackList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Item_Pack> itemPackList
        {
            get { return _itemPackList; }
        }
    }
}
