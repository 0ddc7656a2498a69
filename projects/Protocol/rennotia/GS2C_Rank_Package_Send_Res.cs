/*
 * Reports errorCode and whether a rank package can be received, as a protobuf-net message.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace rennotia
{
    [ProtoContract(Name="GS2C_Rank_Package_Send_Res")]
    [Serializable]
    public class GS2C_Rank_Package_Send_Res
    {
        private int _errorCode;
        private bool _rankPackageCanReceive;

        public GS2C_Rank_Package_Send_Res()
        {
            this._rankPackageCanReceive = false;
        }
    
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return this._errorCode; }
            set { this._errorCode = value; }
        }
    
        /// <summary>
        /// Since DefaultValue and the constructor both give false, false is omitted and still reads
        /// back as false. True is written as varint 1.
        /// </summary>
        [DefaultValue(false), ProtoMember(2, IsRequired=false, Name="rankPackageCanReceive", DataFormat=DataFormat.Default)]
        public bool rankPackageCanReceive
        {
            get { return this._rankPackageCanReceive; }
            set { this._rankPackageCanReceive = value; }
        }
    }
}
