/*
 * Acknowledges reading an email with errorCode and the emailId as a long.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace rennotia
{
    [ProtoContract(Name="GS2C_Read_Email_Res")]
    [Serializable]
    public class GS2C_Read_Email_Res
    {
        private int _errorCode;
        private long _emailId;

        public GS2C_Read_Email_Res()
        {
            this._emailId = 0L;
        }
    
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return this._errorCode; }
            set { this._errorCode = value; }
        }
    
        /// <summary>
        /// 0L is both the DefaultValue and the constructor's value, so an emailId of 0 is omitted
        /// and reads back as 0. Any other id is sent as a 64-bit varint.
        /// </summary>
        [DefaultValue(0L), ProtoMember(2, IsRequired=false, Name="emailId", DataFormat=DataFormat.TwosComplement)]
        public long emailId
        {
            get { return this._emailId; }
            set { this._emailId = value; }
        }
    }
}
