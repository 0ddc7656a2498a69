/*
 * Carries two optional integers in a protobuf-net contract: a type code at tag 1 and a value at
 * tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BI_Pay_HandselResources_Mes")]
    public class BI_Pay_HandselResources_Mes
    {
        /// <summary>
        /// Both fields default to 0 and are left off the wire at 0. A receiver therefore cannot
        /// tell an explicit 0 from an absent field, since both decode to 0.
        /// </summary>
        private int _handselType = default(int);
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"handselType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int handselType
        {
            get { return _handselType; }
            set { _handselType = value; }
        }
        private int _handselValue = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"handselValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int handselValue
        {
            get { return _handselValue; }
            set { _handselValue = value; }
        }
    }
}
