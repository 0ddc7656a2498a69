/*
 * Describes one ranking row, sent as a repeated tag-3 entry of GS2C_Rank_List_Res. A row holds a
 * rank id, the role id and admiral name, two rank values, a girl id and name, and an added score.
 * All eight fields are optional, and the constructor gives each the same value as its
 * DefaultValue. Default values are therefore not written and read back unchanged.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace rennotia
{
    [ProtoContract(Name="Rank_Detail")]
    [Serializable]
    public class Rank_Detail
    {
        private int _rankID;
        private long _roleID;
        private string _admiralName;
        private int _rankValue1;
        private int _rankValue2;
        private long _roleGirlID;
        private string _roleGirlName;
        private int _addRankScore;

        public Rank_Detail()
        {
            this._rankID = 0;
            this._roleID = 0L;
            // Both strings start as empty strings rather than null, so a row whose name was
            // omitted reads back with an empty name, not null.
            this._admiralName = "";
            this._rankValue1 = 0;
            this._rankValue2 = 0;
            this._roleGirlID = 0L;
            this._roleGirlName = "";
            this._addRankScore = 0;
        }
    
        [DefaultValue(0), ProtoMember(1, IsRequired=false, Name="rankID", DataFormat=DataFormat.TwosComplement)]
        public int rankID
        {
            get { return this._rankID; }
            set { this._rankID = value; }
        }
    
        [DefaultValue(0L), ProtoMember(2, IsRequired=false, Name="roleID", DataFormat=DataFormat.TwosComplement)]
        public long roleID
        {
            get { return this._roleID; }
            set { this._roleID = value; }
        }
    
        /// <summary>
        /// An empty admiralName equals DefaultValue and is skipped. A non-empty one is written as a
        /// length-prefixed UTF-8 string.
        /// </summary>
        [DefaultValue(""), ProtoMember(3, IsRequired=false, Name="admiralName", DataFormat=DataFormat.Default)]
        public string admiralName
        {
            get { return this._admiralName; }
            set { this._admiralName = value; }
        }
    
        /// <summary>
        /// rankValue1 and rankValue2 are plain int varints. A negative value still round-trips but
        /// takes ten bytes.
        /// </summary>
        [DefaultValue(0), ProtoMember(4, IsRequired=false, Name="rankValue1", DataFormat=DataFormat.TwosComplement)]
        public int rankValue1
        {
            get { return this._rankValue1; }
            set { this._rankValue1 = value; }
        }
    
        [DefaultValue(0), ProtoMember(5, IsRequired=false, Name="rankValue2", DataFormat=DataFormat.TwosComplement)]
        public int rankValue2
        {
            get { return this._rankValue2; }
            set { this._rankValue2 = value; }
        }
    
        [DefaultValue(0L), ProtoMember(6, IsRequired=false, Name="roleGirlID", DataFormat=DataFormat.TwosComplement)]
        public long roleGirlID
        {
            get { return this._roleGirlID; }
            set { this._roleGirlID = value; }
        }
    
        [DefaultValue(""), ProtoMember(7, IsRequired=false, Name="roleGirlName", DataFormat=DataFormat.Default)]
        public string roleGirlName
        {
            get { return this._roleGirlName; }
            set { this._roleGirlName = value; }
        }
    
        /// <summary>
        /// Every field in this contract is optional. A row whose values all equal their defaults
        /// therefore serializes to zero bytes and decodes to a freshly constructed Rank_Detail.
        /// </summary>
        [DefaultValue(0), ProtoMember(8, IsRequired=false, Name="addRankScore", DataFormat=DataFormat.TwosComplement)]
        public int addRankScore
        {
            get { return this._addRankScore; }
            set { this._addRankScore = value; }
        }
    }
}
