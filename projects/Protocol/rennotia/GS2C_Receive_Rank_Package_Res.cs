/*
 * Returns errorCode and whether the rank package was received, as a protobuf-net message.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace rennotia
{
    [ProtoContract(Name="GS2C_Receive_Rank_Package_Res")]
    [Serializable]
    public class GS2C_Receive_Rank_Package_Res
    {
        private int _errorCode;
        private bool _rankPackageIsReceive;

        public GS2C_Receive_Rank_Package_Res()
        {
            this._rankPackageIsReceive = false;
        }
    
        [ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return this._errorCode; }
            set { this._errorCode = value; }
        }
    
        /// <summary>
        /// DefaultValue false matches the constructor's value, so false is never written. A message
        /// carrying only tag 1 decodes with rankPackageIsReceive false.
        /// </summary>
        [DefaultValue(false), ProtoMember(2, IsRequired=false, Name="rankPackageIsReceive", DataFormat=DataFormat.Default)]
        public bool rankPackageIsReceive
        {
            get { return this._rankPackageIsReceive; }
            set { this._rankPackageIsReceive = value; }
        }
    }
}
