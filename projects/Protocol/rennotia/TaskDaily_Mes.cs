/*
 * Holds one daily task's state as a protobuf-net message of four optional fields: a task id, an
 * accept count, a long doCount and a canReward flag. Values equal to their defaults (0 or false)
 * are left out when written and restored from the initializers when absent. As a result, a zero
 * count and a missing count look the same to the reader.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskDaily_Mes")]
    public partial class TaskDaily_Mes
    {
        public TaskDaily_Mes() {}

        private int _taskId = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int taskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        private int _acceptNum = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"acceptNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int acceptNum
        {
            get { return _acceptNum; }
            set { _acceptNum = value; }
        }

        /// <summary>
        /// long is used here, so doCount may exceed int range. It is still a varint, so small
        /// counts stay one or two bytes.
        /// </summary>
        private long _doCount = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"doCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long doCount
        {
            get { return _doCount; }
            set { _doCount = value; }
        }

        /// <summary>
        /// canReward = false is never sent; only true produces bytes for field 4.
        /// </summary>
        private bool _canReward = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"canReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool canReward
        {
            get { return _canReward; }
            set { _canReward = value; }
        }
    }
}
