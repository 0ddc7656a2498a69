/*
 * Wraps an optional Player_Item submessage at tag 3 behind two required integers in a protobuf-net
 * contract.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Item_Pack")]
    public class Item_Pack
    {
        private int _packType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"packType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int packType
        {
            get { return _packType; }
            set { _packType = value; }
        }
        private int _serialNumber;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"serialNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int serialNumber
        {
            get { return _serialNumber; }
            set { _serialNumber = value; }
        }
        /// <summary>
        /// Defaults to null and is skipped when null, so a pack with no item carries only packType
        /// and serialNumber, and a reader has to check for null before using this field. When it is
        /// set, it is written as a length-delimited submessage using Player_Item's own contract.
        /// </summary>
        private Player_Item _playerItem = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"playerItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Player_Item playerItem
        {
            get { return _playerItem; }
            set { _playerItem = value; }
        }
    }
}
