/*
 * Reports the result of receiving an ingot package as a protobuf-net message: errorCode, a
 * received flag, a remaining time as a long, and a package count. Each optional field's
 * constructor value equals its DefaultValue. An omitted field and one sent at its default
 * therefore read back the same.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace rennotia
{
    [ProtoContract(Name="GS2C_Receive_Ingot_Package_Res")]
    [Serializable]
    public class GS2C_Receive_Ingot_Package_Res
    {
        private int _errorCode;
        private bool _ingotPackageIsRecieve;
        private long _ingotPackageRemainTime;
        private int _ingotPackageNum;

        public GS2C_Receive_Ingot_Package_Res()
        {
            this._ingotPackageIsRecieve = false;
            this._ingotPackageRemainTime = 0L;
            this._ingotPackageNum = 0;
        }
    
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return this._errorCode; }
            set { this._errorCode = value; }
        }
    
        /// <summary>
        /// False matches DefaultValue and is not written; true is written as varint 1.
        /// </summary>
        [DefaultValue(false), ProtoMember(2, IsRequired=false, Name="ingotPackageIsRecieve", DataFormat=DataFormat.Default)]
        public bool ingotPackageIsRecieve
        {
            get { return this._ingotPackageIsRecieve; }
            set { this._ingotPackageIsRecieve = value; }
        }
    
        /// <summary>
        /// This is a long, unlike the int nextRefreshTime in GS2C_Rank_List_Res, so values beyond
        /// the 32-bit range fit. 0L is left off the wire.
        /// </summary>
        [DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="ingotPackageRemainTime", DataFormat=DataFormat.TwosComplement)]
        public long ingotPackageRemainTime
        {
            get { return this._ingotPackageRemainTime; }
            set { this._ingotPackageRemainTime = value; }
        }
    
        /// <summary>
        /// A count of 0 is skipped and reads back as 0 from the constructor. A negative count still
        /// round-trips but takes ten bytes as a TwosComplement varint.
        /// </summary>
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="ingotPackageNum", DataFormat=DataFormat.TwosComplement)]
        public int ingotPackageNum
        {
            get { return this._ingotPackageNum; }
            set { this._ingotPackageNum = value; }
        }
    }
}
