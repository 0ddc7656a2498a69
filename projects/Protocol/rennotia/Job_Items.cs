/*
 * Defines a protobuf-net contract with three required integers and four optional ones. The tags
 * run 1, then 3 through 8, with 2 not assigned. job_type is therefore identified on the wire by
 * tag 3, and a tag 2 field in incoming data maps to no member here.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Job_Items")]
    public class Job_Items
    {
        /// <summary>
        /// Required, so it is always written; a value of 0 is sent as key 0x08 followed by 0x00.
        /// </summary>
        private int _job_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"job_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int job_id
        {
            get { return _job_id; }
            set { _job_id = value; }
        }
        /// <summary>
        /// This field uses tag 3, not 2. Renumbering it would change its key byte from 0x18 to
        /// 0x10, and peers would no longer match the field.
        /// </summary>
        private int _job_type;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"job_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int job_type
        {
            get { return _job_type; }
            set { _job_type = value; }
        }
        /// <summary>
        /// Required here, unlike the optional endTime in Job_Industrys, so an end time of 0 is
        /// still transmitted.
        /// </summary>
        private int _endTime;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int endTime
        {
            get { return _endTime; }
            set { _endTime = value; }
        }
        /// <summary>
        /// The four optional fields from tag 5 on default to 0 and are left out of the output at 0.
        /// A haveDoCount of 0 and an omitted haveDoCount decode alike.
        /// </summary>
        private int _skill_Time = default(int);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"skill_Time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skill_Time
        {
            get { return _skill_Time; }
            set { _skill_Time = value; }
        }
        private int _skill_param = default(int);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"skill_param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int skill_param
        {
            get { return _skill_param; }
            set { _skill_param = value; }
        }
        private int _needMoney = default(int);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"needMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int needMoney
        {
            get { return _needMoney; }
            set { _needMoney = value; }
        }
        private int _haveDoCount = default(int);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"haveDoCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int haveDoCount
        {
            get { return _haveDoCount; }
            set { _haveDoCount = value; }
        }
    }
}
