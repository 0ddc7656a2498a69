/*
 * Defines a protobuf-net message holding one required integer taskId at tag 1.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_TaskDaily_Accelerate_Req")]
    public class C2GS_TaskDaily_Accelerate_Req
    {
        
        public C2GS_TaskDaily_Accelerate_Req() {}

        /// <summary>
        /// Being required, taskId is written even when 0.
        /// </summary>
        private int _taskId;
        [ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }
    }
}
