/*
 * Protobuf-net request that carries a target role id, a source code and a pay flag under tags 1 to
 * 3. All three members are marked required, so each one is written on every serialization, even
 * when it is zero or false.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Beauty_Second_Vote_Req")]
    public partial class C2GS_Beauty_Second_Vote_Req
    {
        public C2GS_Beauty_Second_Vote_Req() {}

        private long _targetRoleId;
        /// <summary>
        /// Tag 1 is written as a plain varint. For example, 300 goes out as key byte 0x08 followed
        /// by 0xAC 0x02.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"targetRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long targetRoleId
        {
            get { return _targetRoleId; }
            set { _targetRoleId = value; }
        }

        private int _source;
        /// <summary>
        /// Tag 2, key byte 0x10. The meaning of each int value is decided by whatever handles the
        /// message.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"source", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int source
        {
            get { return _source; }
            set { _source = value; }
        }

        private bool _isPay;
        /// <summary>
        /// Tag 3 is written as 0x18 followed by 0 or 1. Unlike the third-stage vote, where isPay is
        /// optional, false is still sent here.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isPay", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool isPay
        {
            get { return _isPay; }
            set { _isPay = value; }
        }
    }
}
