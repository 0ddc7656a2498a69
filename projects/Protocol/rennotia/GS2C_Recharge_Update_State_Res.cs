/*
 * Replies to a recharge state update with a single required errorCode, which is always written,
 * including the value 0.
 */
using ProtoBuf;
using System;

namespace rennotia
{
    [ProtoContract(Name="GS2C_Recharge_Update_State_Res")]
    [Serializable]
    public class GS2C_Recharge_Update_State_Res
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
