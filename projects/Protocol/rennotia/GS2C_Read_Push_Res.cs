/*
 * Answers a push read request with errorCode, a push type and an item key, as a protobuf-net
 * message.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace rennotia
{
    [ProtoContract(Name="GS2C_Read_Push_Res")]
    [Serializable]
    public class GS2C_Read_Push_Res
    {
        private int _errorCode;
        private int _pushType;
        private long _itemKey;

        public GS2C_Read_Push_Res()
        {
            this._pushType = 0;
            this._itemKey = 0L;
        }
    
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return this._errorCode; }
            set { this._errorCode = value; }
        }
    
        /// <summary>
        /// pushType and itemKey are skipped when 0, and the reader gets 0 from the constructor. The
        /// receiver therefore cannot tell an explicit 0 from an absent field.
        /// </summary>
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="pushType", DataFormat=DataFormat.TwosComplement)]
        public int pushType
        {
            get { return this._pushType; }
            set { this._pushType = value; }
        }
    
        [DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="itemKey", DataFormat=DataFormat.TwosComplement)]
        public long itemKey
        {
            get { return this._itemKey; }
            set { this._itemKey = value; }
        }
    }
}
