/*
 * Defines a protobuf-net message with three required fields: a 64-bit roleGirlId, an integer
 * actionPart and a boolean actionSuccess.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Room_Interactive_Req")]
    public class C2GS_Room_Interactive_Req
    {
        
        public C2GS_Room_Interactive_Req() {}

        /// <summary>
        /// roleGirlId uses tag 1; the tags, not the names, must match the peer's schema.
        /// </summary>
        private long _roleGirlId;
        [ProtoMember(1, IsRequired = true, Name=@"roleGirlId", DataFormat = DataFormat.TwosComplement)]
        public long roleGirlId
        {
            get { return _roleGirlId; }
            set { _roleGirlId = value; }
        }

        private int _actionPart;
        [ProtoMember(2, IsRequired = true, Name=@"actionPart", DataFormat = DataFormat.TwosComplement)]
        public int actionPart
        {
            get { return _actionPart; }
            set { _actionPart = value; }
        }

        /// <summary>
        /// DataFormat.Default writes the bool as a varint of 0 or 1 under tag 3; being required,
        /// false is still written.
        /// </summary>
        private bool _actionSuccess;
        [ProtoMember(3, IsRequired = true, Name=@"actionSuccess", DataFormat = DataFormat.Default)]
        public bool actionSuccess
        {
            get { return _actionSuccess; }
            set { _actionSuccess = value; }
        }
    }
}
