/*
 * Answers a reconnection with one required errorCode, which protobuf-net writes as tag 1 in every
 * message.
 */
using ProtoBuf;
using System;

namespace rennotia
{
    [ProtoContract(Name="GS2C_Reconnection_Res")]
    [Serializable]
    public class GS2C_Reconnection_Res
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
