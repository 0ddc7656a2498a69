/*
 * Two required fields, always written; a parameterless constructor lets protobuf-net create the
 * instance.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Beauty_Join_First_Req")]
    public partial class C2GS_Beauty_Join_First_Req
    {
        public C2GS_Beauty_Join_First_Req() {}

        /// <summary>
        /// isAgain is tag 1 and round tag 2 here, an order different from C2GS_Beauty_Go_TShow_Req,
        /// so the tags are not interchangeable between the two.
        /// </summary>
        private bool _isAgain;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"isAgain", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isAgain
        {
            get { return _isAgain; }
            set { _isAgain = value; }
        }

        private int _round;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"round", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int round
        {
            get { return _round; }
            set { _round = value; }
        }
    }
}
