/*
 * Protobuf-net request that holds a theme number and an again flag. Both are required, so they
 * appear on the wire even at zero or false.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Beauty_TShow_Exit_Req")]
    public partial class C2GS_Beauty_TShow_Exit_Req
    {
        public C2GS_Beauty_TShow_Exit_Req() {}

        private int _themeNumber;
        /// <summary>
        /// Negative values are legal under TwosComplement, but as a varint they cost ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"themeNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int themeNumber
        {
            get { return _themeNumber; }
            set { _themeNumber = value; }
        }

        private bool _isAgain;
        /// <summary>
        /// Tag 2 has key byte 0x10, and a true value adds 0x01 after it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isAgain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAgain
        {
            get { return _isAgain; }
            set { _isAgain = value; }
        }
    }
}
