/*
 * Protobuf-net request of five required fields, four ints and one bool, numbered 1 to 5 in
 * declaration order. The tag numbers, not the property names, identify each value on the wire.
 * Renumbering or reusing a tag breaks agreement with whatever reads the message, while renaming a
 * property does not.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Beauty_TShow_UseExtra_Req")]
    public partial class C2GS_Beauty_TShow_UseExtra_Req
    {
        public C2GS_Beauty_TShow_UseExtra_Req() {}

        private int _contestNumber;
        /// <summary>
        /// Tag 1, key byte 0x08. A value of 0 is still emitted because the member is required.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"contestNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int contestNumber
        {
            get { return _contestNumber; }
            set { _contestNumber = value; }
        }

        private int _themeNumber;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"themeNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int themeNumber
        {
            get { return _themeNumber; }
            set { _themeNumber = value; }
        }

        private int _judgerId;
        /// <summary>
        /// Tag 3. An id of 5 encodes as 0x18 0x05.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"judgerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int judgerId
        {
            get { return _judgerId; }
            set { _judgerId = value; }
        }

        private int _extraType;
        /// <summary>
        /// This is an int encoded like the others. Nothing here restricts its range, so any check
        /// on allowed values has to happen where the message is handled.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"extraType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int extraType
        {
            get { return _extraType; }
            set { _extraType = value; }
        }

        private bool _isAgain;
        /// <summary>
        /// Tag 5, key byte 0x28. It follows the same required-bool pattern as the exit request.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"isAgain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAgain
        {
            get { return _isAgain; }
            set { _isAgain = value; }
        }
    }
}
