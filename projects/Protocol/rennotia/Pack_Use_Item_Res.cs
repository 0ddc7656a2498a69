/*
 * Decodes an errorCode that is always sent and an itemId that arrives only when the sender sets it
 * to something other than 0.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Use_Item_Res")]
    public partial class Pack_Use_Item_Res
    {
        public Pack_Use_Item_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// This field reads back as 0 when field 2 is absent. That case cannot be told apart from
        /// an itemId that really is 0.
        /// </summary>
        private int _itemId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }
    }
}
