/*
 * Replies to a recharge add request with only a required errorCode, written in every message even
 * when 0.
 */
using ProtoBuf;
using System;

namespace rennotia
{
    [ProtoContract(Name="GS2C_Recharge_Add_Res")]
    [Serializable]
    public class GS2C_Recharge_Add_Res
    {
        private int _errorCode;
    
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return this._errorCode; }
            set { this._errorCode = value; }
        }
    }
}
