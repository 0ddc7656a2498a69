/*
 * Decodes an errorCode that is always present, plus girlId, itemId and isFirstGet. Those three are
 * optional and fall back to 0, 0 and false when the sender leaves them out.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Pack_Give_Item_Res")]
    public partial class Pack_Give_Item_Res
    {
        public Pack_Give_Item_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// The sender omits this field whenever it is 0, so a missing field and an explicit 0 both
        /// read back as 0.
        /// </summary>
        private int _girlId = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }

        private int _itemId = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int itemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        /// <summary>
        /// A bool travels as the varint 0 or 1. Only true is written, as tag 0x20 followed by 0x01,
        /// because false matches the default and is dropped.
        /// </summary>
        private bool _isFirstGet = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isFirstGet", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isFirstGet
        {
            get { return _isFirstGet; }
            set { _isFirstGet = value; }
        }
    }
}
