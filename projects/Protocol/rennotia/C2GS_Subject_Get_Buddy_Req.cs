/*
 * Defines a protobuf-net message carrying one required integer subjectId as field 1.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Subject_Get_Buddy_Req")]
    public class C2GS_Subject_Get_Buddy_Req
    {
        
        public C2GS_Subject_Get_Buddy_Req() {}

        /// <summary>
        /// IsRequired writes subjectId even when it is 0.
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
