/*
 * Decodes an errorCode plus a repeated Item_Pack list; protobuf-net fills both through the
 * parameterless constructor and the list getter.
 */
using System;
using System.Collections.Generic;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Get_All_Pack_Res")]
    public partial class Pack_Get_All_Pack_Res
    {
        public Pack_Get_All_Pack_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// The readonly list is created with the object and is only added to during
        /// deserialization. Merging into an instance that already holds entries adds the new ones
        /// after them.
        /// </summary>
        private readonly List<Item_Pack> _itemPackList = new List<Item_Pack>();
        [global::ProtoBuf.ProtoMember(2, Name=@"itemPackList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<Item_Pack> itemPackList
        {
            get { return _itemPackList; }
        }
    }
}
