/*
 * Defines a protobuf-net message with four required integers: technologyTypeId, technologyDegree,
 * accelerateType and consumeData, at tags 1 to 4.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Technology_Accelerate_Req")]
    public class C2GS_Technology_Accelerate_Req
    {
        
        public C2GS_Technology_Accelerate_Req() {}

        private int _technologyTypeId;
        [ProtoMember(1, IsRequired = true, Name=@"technologyTypeId", DataFormat = DataFormat.TwosComplement)]
        public int technologyTypeId
        {
            get { return _technologyTypeId; }
            set { _technologyTypeId = value; }
        }

        /// <summary>
        /// protobuf-net writes fields in tag order, and peers match them by tag, not by position in
        /// the class.
        /// </summary>
        private int _technologyDegree;
        [ProtoMember(2, IsRequired = true, Name=@"technologyDegree", DataFormat = DataFormat.TwosComplement)]
        public int technologyDegree
        {
            get { return _technologyDegree; }
            set { _technologyDegree = value; }
        }

        /// <summary>
        /// accelerateType is required, so 0 is sent explicitly rather than omitted.
        /// </summary>
        private int _accelerateType;
        [ProtoMember(3, IsRequired = true, Name=@"accelerateType", DataFormat = DataFormat.TwosComplement)]
        public int accelerateType
        {
            get { return _accelerateType; }
            set { _accelerateType = value; }
        }

        /// <summary>
        /// consumeData is a signed int written as a plain varint, so a value such as 300 takes two
        /// bytes while -1 takes ten.
        /// </summary>
        private int _consumeData;
        [ProtoMember(4, IsRequired = true, Name=@"consumeData", DataFormat = DataFormat.TwosComplement)]
        public int consumeData
        {
            get { return _consumeData; }
            set { _consumeData = value; }
        }
    }
}
