/*
 * Declares a protobuf-net contract with four required integers at tags 1 to 4 and three optional
 * integers at tags 5 to 7. The required ones are always written. endTime, expReward and
 * moneyReward are dropped from the output when 0, so a zero value and an absent one decode the
 * same way.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Job_Industrys")]
    public class Job_Industrys
    {
        /// <summary>
        /// Required members have no initializer, so they are 0 on a new instance, and that 0 is
        /// still serialized.
        /// </summary>
        private int _industry;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"industry", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int industry
        {
            get { return _industry; }
            set { _industry = value; }
        }
        private int _limitRoleLv;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"limitRoleLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int limitRoleLv
        {
            get { return _limitRoleLv; }
            set { _limitRoleLv = value; }
        }
        private int _jobId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"jobId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jobId
        {
            get { return _jobId; }
            set { _jobId = value; }
        }
        private int _jobType;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"jobType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int jobType
        {
            get { return _jobType; }
            set { _jobType = value; }
        }
        /// <summary>
        /// endTime is an int here, so it holds only 32-bit values. It is optional with a default of
        /// 0 here, but required in Job_Items.
        /// </summary>
        private int _endTime = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        /// <summary>
        /// Both rewards follow the skip-at-zero rule, so a job granting 0 experience produces no
        /// tag 6 bytes at all.
        /// </summary>
        private int _expReward = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"expReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int expReward
        {
            get { return _expReward; }
            set { _expReward = value; }
        }
        private int _moneyReward = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"moneyReward", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int moneyReward
        {
            get { return _moneyReward; }
            set { _moneyReward = value; }
        }
    }
}
