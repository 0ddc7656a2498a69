/*
 * Carries rank information for a player as a protobuf-net message: a required errorCode plus six
 * optional ints for rank, feat and skill values. The constructor sets each optional field to its
 * DefaultValue of 0. A field skipped on send because it was 0 therefore reads back as 0.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace rennotia
{
    [ProtoContract(Name="GS2C_Rank_Info_Res")]
    [Serializable]
    public class GS2C_Rank_Info_Res
    {
        private int _errorCode;
        private int _rank;
        private int _rankFeat;
        private int _currentFeat;
        private int _skillId;
        private int _skill_bak_1st;
        private int _skill_bak_2nd;

        public GS2C_Rank_Info_Res()
        {
            this._rank = 0;
            this._rankFeat = 0;
            this._currentFeat = 0;
            this._skillId = 0;
            this._skill_bak_1st = 0;
            this._skill_bak_2nd = 0;
        }
    
        /// <summary>
        /// Tags do not follow declaration position here: rank is tag 1, while errorCode, declared
        /// last, holds tag 7.
        /// </summary>
        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="rank", DataFormat=DataFormat.TwosComplement)]
        public int rank
        {
            get { return this._rank; }
            set { this._rank = value; }
        }
    
        [DefaultValue(0), ProtoMember(2, IsRequired=false, Name="rankFeat", DataFormat=DataFormat.TwosComplement)]
        public int rankFeat
        {
            get { return this._rankFeat; }
            set { this._rankFeat = value; }
        }
    
        [DefaultValue(0), ProtoMember(3, IsRequired=false, Name="currentFeat", DataFormat=DataFormat.TwosComplement)]
        public int currentFeat
        {
            get { return this._currentFeat; }
            set { this._currentFeat = value; }
        }
    
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="skillId", DataFormat=DataFormat.TwosComplement)]
        public int skillId
        {
            get { return this._skillId; }
            set { this._skillId = value; }
        }
    
        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="skill_bak_1st", DataFormat=DataFormat.TwosComplement)]
        public int skill_bak_1st
        {
            get { return this._skill_bak_1st; }
            set { this._skill_bak_1st = value; }
        }
    
        [DefaultValue(0), ProtoMember(6, IsRequired=false, Name="skill_bak_2nd", DataFormat=DataFormat.TwosComplement)]
        public int skill_bak_2nd
        {
            get { return this._skill_bak_2nd; }
            set { this._skill_bak_2nd = value; }
        }

        /// <summary>
        /// errorCode is declared last and uses tag 7, but IsRequired still puts it in every
        /// message, even when it is 0.
        /// </summary>
        [ProtoMember(7, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
        public int errorCode
        {
            get { return this._errorCode; }
            set { this._errorCode = value; }
        }
    }
}
