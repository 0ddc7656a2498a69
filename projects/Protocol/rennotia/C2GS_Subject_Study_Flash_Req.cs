/*
 * Defines a protobuf-net message whose only content is a required integer subjectId at tag 1.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Subject_Study_Flash_Req")]
    public class C2GS_Subject_Study_Flash_Req
    {
        
        public C2GS_Subject_Study_Flash_Req() {}

        /// <summary>
        /// As a required field, subjectId is written even when 0.
        /// </summary>
        private int _subjectId;
        [ProtoMember(1, IsRequired = true, Name=@"subjectId", DataFormat = DataFormat.TwosComplement)]
        public int subjectId
        {
            get { return _subjectId; }
            set { _subjectId = value; }
        }
    }
}
