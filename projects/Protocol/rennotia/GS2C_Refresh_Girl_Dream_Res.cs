/*
 * Reports a girl dream refresh as a protobuf-net message: a required errorCode, the roleGirlId as
 * a long, and the newDream value.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace rennotia
{
    [ProtoContract(Name="GS2C_Refresh_Girl_Dream_Res")]
    [Serializable]
    public class GS2C_Refresh_Girl_Dream_Res
    {
        private int _errorCode;
        private long _roleGirlId;
        private int _newDream;

        public GS2C_Refresh_Girl_Dream_Res()
        {
            this._roleGirlId = 0L;
            this._newDream = 0;
        }
    
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return this._errorCode; }
            set { this._errorCode = value; }
        }
    
        /// <summary>
        /// Both optional fields are set to 0 in the constructor to match DefaultValue. A 0 id or
        /// dream is omitted from the wire and still reads back as 0, so a reader cannot tell it
        /// from an absent field.
        /// </summary>
        [DefaultValue(0L), ProtoMember(2, IsRequired=false, Name="roleGirlId", DataFormat=DataFormat.TwosComplement)]
        public long roleGirlId
        {
            get { return this._roleGirlId; }
            set { this._roleGirlId = value; }
        }
    
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="newDream", DataFormat=DataFormat.TwosComplement)]
        public int newDream
        {
            get { return this._newDream; }
            set { this._newDream = value; }
        }
    }
}
