/*
 * Pairs two required integers in a protobuf-net contract, score at tag 1 and useAddType at tag 2.
 * Neither declares a default, so both are always written, even when 0.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Beauty_First_JudgerInfo")]
    public class Beauty_First_JudgerInfo
    {
        private int _score;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int score
        {
            get { return _score; }
            set { _score = value; }
        }
        private int _useAddType;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"useAddType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int useAddType
        {
            get { return _useAddType; }
            set { _useAddType = value; }
        }
    }
}
