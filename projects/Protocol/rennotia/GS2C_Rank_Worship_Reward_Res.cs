/*
 * Returns errorCode and rankType for a rank worship reward request. Both members are required, so
 * both always appear on the wire, even as 0.
 */
using ProtoBuf;
using System;

namespace rennotia
{
    [ProtoContract(Name="GS2C_Rank_Worship_Reward_Res")]
    [Serializable]
    public class GS2C_Rank_Worship_Reward_Res
    {
        private int _errorCode;
        private int _rankType;
    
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
    }
}
