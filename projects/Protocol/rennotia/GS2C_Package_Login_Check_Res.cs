/*
 * Reports package status at a login check. It holds a required error code, then counts, a
 * remaining time, a day value and flags for the ingot, charge, rank and login packages. Every
 * member after errorCode is optional, with an initializer equal to its DefaultValue, so any false
 * flag or zero number is left off the wire and the reader fills the same default back in. A reply
 * where nothing beyond errorCode is set therefore carries only tag 1.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
namespace rennotia
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Package_Login_Check_Res")]
    public class GS2C_Package_Login_Check_Res
    {
        public GS2C_Package_Login_Check_Res() {}
        
        private int _errorCode;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return _errorCode;}
            set { _errorCode = value;}
        }
        /// <summary>
        /// ingotPackageReceiveNum is an int written as a varint under tag 2. A count of 300 takes
        /// two bytes, anything from 1 to 127 fits in one, and 0 is not sent at all.
        /// </summary>
        private int _ingotPackageReceiveNum = default(int);
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"ingotPackageReceiveNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int ingotPackageReceiveNum
        {
            get { return _ingotPackageReceiveNum;}
            set { _ingotPackageReceiveNum = value;}
        }
        /// <summary>
        /// This value is stored as a long, so a remaining time larger than the int range still
        /// fits; the unit is not fixed by this class.
        /// </summary>
        private long _ingotPackageRemainTime = default(long);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"ingotPackageRemainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(long))]
        public long ingotPackageRemainTime
        {
            get { return _ingotPackageRemainTime;}
            set { _ingotPackageRemainTime = value;}
        }
        /// <summary>
        /// ingotPackageIsRecive has no can-receive partner, unlike the charge and rank flags below.
        /// </summary>
        private bool _ingotPackageIsRecive = default(bool);
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ingotPackageIsRecive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool ingotPackageIsRecive
        {
            get { return _ingotPackageIsRecive;}
            set { _ingotPackageIsRecive = value;}
        }
        /// <summary>
        /// The charge and rank packages each have a can-receive flag and an is-receive flag, sent
        /// as separate optional bools. A false in either is not written, so an absent flag always
        /// reads as false.
        /// </summary>
        private bool _chargePackageCanRecive = default(bool);
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"chargePackageCanRecive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool chargePackageCanRecive
        {
            get { return _chargePackageCanRecive;}
            set { _chargePackageCanRecive = value;}
        }
        private bool _chargePackageIsRecive = default(bool);
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"chargePackageIsRecive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool chargePackageIsRecive
        {
            get { return _chargePackageIsRecive;}
            set { _chargePackageIsRecive = value;}
        }
        private bool _rankPackageCanRecive = default(bool);
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"rankPackageCanRecive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool rankPackageCanRecive
        {
            get { return _rankPackageCanRecive;}
            set { _rankPackageCanRecive = value;}
        }
        private bool _rankPackageIsRecive = default(bool);
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"rankPackageIsRecive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool rankPackageIsRecive
        {
            get { return _rankPackageIsRecive;}
            set { _rankPackageIsRecive = value;}
        }
        /// <summary>
        /// loginPackageReciveDay reads as 0 when tag 9 is absent, so a day value of 0 cannot be
        /// told apart from a missing one.
        /// </summary>
        private int _loginPackageReciveDay = default(int);
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"loginPackageReciveDay", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int loginPackageReciveDay
        {
            get { return _loginPackageReciveDay;}
            set { _loginPackageReciveDay = value;}
        }
        private bool _loginPackageIsRecive = default(bool);
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"loginPackageIsRecive", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(default(bool))]
        public bool loginPackageIsRecive
        {
            get { return _loginPackageIsRecive;}
            set { _loginPackageIsRecive = value;}
        }
    }
}
