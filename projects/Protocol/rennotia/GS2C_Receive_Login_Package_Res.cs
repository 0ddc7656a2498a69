/*
 * Carries the result of receiving a login package as a protobuf-net message. It holds a required
 * errorCode and nine optional fields: the receive day, todayCanReceiveCount, a girl reward with
 * its isHaveGirl flag, base money, sucDialog, and a reward given as type, item id and number. The
 * constructor sets every optional field to 0 or false to match its DefaultValue. Whatever the
 * sender leaves at default is skipped on the wire and reads back unchanged.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace rennotia
{
    [ProtoContract(Name="GS2C_Receive_Login_Package_Res")]
    [Serializable]
    public class GS2C_Receive_Login_Package_Res
    {
        private int _errorCode;
        private int _loginPackageReceiveDay;
        private int _todayCanReceiveCount;
        private int _rewardGirlId;
        private int _baseRewardMoney;
        private bool _isHaveGirl;
        private int _sucDialog;
        private int _rewardType;
        private int _rewardItemId;
        private int _rewardNum;

        public GS2C_Receive_Login_Package_Res()
        {
            this._loginPackageReceiveDay = 0;
            this._todayCanReceiveCount = 0;
            this._rewardGirlId = 0;
            this._baseRewardMoney = 0;
            this._isHaveGirl = false;
            this._sucDialog = 0;
            this._rewardType = 0;
            this._rewardItemId = 0;
            this._rewardNum = 0;
        }
    
        /// <summary>
        /// Only errorCode is required, so it is written in every message. The nine fields after it
        /// appear only when they differ from their defaults.
        /// </summary>
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return this._errorCode; }
            set { this._errorCode = value; }
        }
    
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="loginPackageReceiveDay", DataFormat=DataFormat.TwosComplement)]
        public int loginPackageReceiveDay
        {
            get { return this._loginPackageReceiveDay; }
            set { this._loginPackageReceiveDay = value; }
        }
    
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="todayCanReceiveCount", DataFormat=DataFormat.TwosComplement)]
        public int todayCanReceiveCount
        {
            get { return this._todayCanReceiveCount; }
            set { this._todayCanReceiveCount = value; }
        }
    
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="rewardGirlId", DataFormat=DataFormat.TwosComplement)]
        public int rewardGirlId
        {
            get { return this._rewardGirlId; }
            set { this._rewardGirlId = value; }
        }
    
        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="baseRewardMoney", DataFormat=DataFormat.TwosComplement)]
        public int baseRewardMoney
        {
            get { return this._baseRewardMoney; }
            set { this._baseRewardMoney = value; }
        }
    
        /// <summary>
        /// The one bool among ints: DataFormat.Default writes it as varint 0 or 1, and false is
        /// left out entirely.
        /// </summary>
        [DefaultValue(false), ProtoMember(6, IsRequired=false, Name="isHaveGirl", DataFormat=DataFormat.Default)]
        public bool isHaveGirl
        {
            get { return this._isHaveGirl; }
            set { this._isHaveGirl = value; }
        }
    
        [DefaultValue(0), ProtoMember(7, IsRequired=false, Name="sucDialog", DataFormat=DataFormat.TwosComplement)]
        public int sucDialog
        {
            get { return this._sucDialog; }
            set { this._sucDialog = value; }
        }
    
        /// <summary>
        /// rewardType, rewardItemId and rewardNum are independent tags 8 to 10. Example:
        /// rewardItemId 0 with rewardNum 5 writes only tag 10, and the reader gets rewardItemId 0
        /// from the constructor.
        /// </summary>
        [DefaultValue(0), ProtoMember(8, IsRequired=false, Name="rewardType", DataFormat=DataFormat.TwosComplement)]
        public int rewardType
        {
            get { return this._rewardType; }
            set { this._rewardType = value; }
        }
    
        [DefaultValue(0), ProtoMember(9, IsRequired=false, Name="rewardItemId", DataFormat=DataFormat.TwosComplement)]
        public int rewardItemId
        {
            get { return this._rewardItemId; }
            set { this._rewardItemId = value; }
        }
    
        [DefaultValue(0), ProtoMember(10, IsRequired=false, Name="rewardNum", DataFormat=DataFormat.TwosComplement)]
        public int rewardNum
        {
            get { return this._rewardNum; }
            set { this._rewardNum = value; }
        }
    }
}
