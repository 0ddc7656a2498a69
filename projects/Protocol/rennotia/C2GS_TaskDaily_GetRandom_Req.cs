/*
 * Defines a protobuf-net message with two required integers, taskId at tag 1 and refreshType at
 * tag 2.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    [Serializable, ProtoContract(Name=@"C2GS_TaskDaily_GetRandom_Req")]
    public class C2GS_TaskDaily_GetRandom_Req
    {

        public C2GS_TaskDaily_GetRandom_Req() {}

        private int _taskId;
        [ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = DataFormat.TwosComplement)]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        /// <summary>
        /// refreshType is a bare int; being required, it is written even when 0, so a receiver sees
        /// an explicit value.
        /// </summary>
        private int _refreshType;
        [ProtoMember(2, IsRequired = true, Name=@"refreshType", DataFormat = DataFormat.TwosComplement)]
        public int refreshType
        {
            get { return _refreshType; }
            set { _refreshType = value; }
        }
    }
}
