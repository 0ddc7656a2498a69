/*
 * Defines a protobuf-net message with two required integers, taskId at tag 1 and girlId at tag 2.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_Task_Complete_Req")]
    public class C2GS_Task_Complete_Req
    {
        
        public C2GS_Task_Complete_Req() {}

        private int _taskId;
        [ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        /// <summary>
        /// girlId is a 32-bit int, matching the task accept message rather than the 64-bit girlId
        /// elsewhere.
        /// </summary>
        private int _girlId;
        [ProtoMember(2, IsRequired = true, Name=@"girlId", DataFormat = DataFormat.TwosComplement)]
        public int girlId
        {
            get { return _girlId; }
            set { _girlId = value; }
        }
    }
}
