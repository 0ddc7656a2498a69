/*
 * Defines a protobuf-net message with two required integers, technologyTypeId at tag 1 and
 * operateType at tag 2.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Technology_Operate_Req")]
    public class C2GS_Technology_Operate_Req
    {

        public C2GS_Technology_Operate_Req() {}

        private int _technologyTypeId;
        [ProtoMember(1, IsRequired = true, Name=@"technologyTypeId", DataFormat = DataFormat.TwosComplement)]
        public int technologyTypeId
        {
            get { return _technologyTypeId; }
            set { _technologyTypeId = value; }
        }

        /// <summary>
        /// operateType is a bare int; being required, it is written even when 0, so the receiver
        /// gets an explicit value rather than a missing field.
        /// </summary>
        private int _operateType;
        [ProtoMember(2, IsRequired = true, Name=@"operateType", DataFormat = DataFormat.TwosComplement)]
        public int operateType
        {
            get { return _operateType; }
            set { _operateType = value; }
        }
    }
}
