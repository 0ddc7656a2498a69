/*
 * Reply with a required errorCode in tag 1, plus an optional long coolingEndTime in tag 2 and an
 * optional bool isBang in tag 3.
 */
using System;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Equipment_Get_Cooling_Res")]
    public partial class Equipment_Get_Cooling_Res
    {
        public Equipment_Get_Cooling_Res() {}

        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode; }
            set { _errorCode = value; }
        }

        /// <summary>
        /// Defaults to zero and is left off the wire while zero, so a reader cannot tell an absent
        /// value from an explicit zero; nonzero values encode as a plain varint after key 0x10.
        /// </summary>
        private long _coolingEndTime = default(long);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"coolingEndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long coolingEndTime
        {
            get { return _coolingEndTime; }
            set { _coolingEndTime = value; }
        }

        /// <summary>
        /// Sent only when true, as 18 01; an absent tag reads back as false.
        /// </summary>
        private bool _isBang = default(bool);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isBang", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool isBang
        {
            get { return _isBang; }
            set { _isBang = value; }
        }
    }
}
