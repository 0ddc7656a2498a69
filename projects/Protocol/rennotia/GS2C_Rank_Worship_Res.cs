/*
 * Answers a rank worship request with four required ints. There is no constructor, so each field
 * starts at the language default 0, and all four tags are written in every message.
 */
using ProtoBuf;
using System;

namespace rennotia
{
    [ProtoContract(Name="GS2C_Rank_Worship_Res")]
    [Serializable]
    public class GS2C_Rank_Worship_Res
    {
        private int _errorCode;
        private int _rankType;
        private int _worshipStartCount;
        private int _rewardIngot;

        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return this._errorCode; }
            set { this._errorCode = value; }
        }
    
        [ProtoMember(2, IsRequired=true, Name="rankType", DataFormat=DataFormat.TwosComplement)]
        public int rankType
        {
            get { return this._rankType; }
            set { this._rankType = value; }
        }
    
        [ProtoMember(3, IsRequired=true, Name="worshipStartCount", DataFormat=DataFormat.TwosComplement)]
        public int worshipStartCount
        {
            get { return this._worshipStartCount; }
            set { this._worshipStartCount = value; }
        }
    
        /// <summary>
        /// rewardIngot is required like the other members, so a reply with no reward still writes
        /// tag 4 with value 0.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="rewardIngot", DataFormat=DataFormat.TwosComplement)]
        public int rewardIngot
        {
            get { return this._rewardIngot; }
            set { this._rewardIngot = value; }
        }
    }
}
