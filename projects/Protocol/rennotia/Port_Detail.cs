/*
 * Declares the protobuf-net contract for one port's record: four required members on tags 1 to 4,
 * each written on every serialize even when zero. contribution is the only long, so it can hold
 * values past int.MaxValue that the other three cannot.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Port_Detail")]
    public partial class Port_Detail
    {
        public Port_Detail() {}

        private int _portID;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"portID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int portID
        {
            get { return _portID; }
            set { _portID = value; }
        }

        private long _contribution;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"contribution", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long contribution
        {
            get { return _contribution; }
            set { _contribution = value; }
        }

        /// <summary>
        /// produceOil and produceMoney are signed ints, and under TwosComplement any negative value
        /// takes ten bytes on the wire.
        /// </summary>
        private int _produceOil;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"produceOil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int produceOil
        {
            get { return _produceOil; }
            set { _produceOil = value; }
        }

        private int _produceMoney;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"produceMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int produceMoney
        {
            get { return _produceMoney; }
            set { _produceMoney = value; }
        }
    }
}
