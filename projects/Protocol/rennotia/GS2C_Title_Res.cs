/*
 * Carries a status code, an integer type and two strings, all required, read and written by
 * protobuf-net. The strings travel as length-prefixed UTF-8 under wire type 2, and the integers as
 * varints.
 */
using rennotia;
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
    [Serializable, ProtoContract(Name="GS2C_Title_Res")]
    public class GS2C_Title_Res
    {
        private int _errorCode;
        private int _titleType;
        private string _tilePrefix;
        private string _condition;
        public GS2C_Title_Res()
        {
        }
        
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get
            {
                return this._errorCode;
            }
            set
            {
                this._errorCode = value;
            }
        }
        
        [ProtoMember(2, IsRequired=true, Name="titleType", DataFormat=DataFormat.TwosComplement)]
        public int titleType
        {
            get
            {
                return this._titleType;
            }
            set
            {
                this._titleType = value;
            }
        }
        
        /// <summary>
        /// The spelling tilePrefix is used as it stands in both the property and the contract name.
        /// Tag 3 is what the wire carries, so renaming the property alone would not change the
        /// encoded data.
        /// </summary>
        [ProtoMember(3, IsRequired=true, Name="tilePrefix", DataFormat=DataFormat.Default)]
        public string tilePrefix
        {
            get
            {
                return this._tilePrefix;
            }
            set
            {
                this._tilePrefix = value;
            }
        }
        
        /// <summary>
        /// A string of n UTF-8 bytes, with n below 128, costs key byte 0x22, one length byte, then
        /// the n bytes.
        /// </summary>
        [ProtoMember(4, IsRequired=true, Name="condition", DataFormat=DataFormat.Default)]
        public string condition
        {
            get
            {
                return this._condition;
            }
            set
            {
                this._condition = value;
            }
        }
    }
}
