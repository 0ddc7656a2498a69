/*
 * Carries the top arena ranking response as a protobuf-net message. It holds a required errorCode
 * and a list of Arena_Ranking_Top entries, each giving a role id, admiral degree and name, arena
 * ranking and a deviceModel integer. Entries are decoded in the order they arrive, and this type
 * does not sort them.
 */
using System;
using System.Collections.Generic;
using Net = global::ProtoBuf;

namespace rennotia {

[global::System.Serializable, Net.ProtoContract(Name=@"GS2C_Arena_Ranking_Top_Res")]
  public partial class GS2C_Arena_Ranking_Top_Res {
    
    private int _errorCode;
    /// <summary>
    /// Readonly with no setter, so deserialization adds entries to this list, and an empty ranking
    /// writes no field 2.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top> _arenaRankingTop = new global::System.Collections.Generic.List<GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top>();

    public GS2C_Arena_Ranking_Top_Res()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    
    /// <summary>
    /// Each list element is written as a separate length-delimited message under tag 2.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, Name=@"arenaRankingTop", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top> arenaRankingTop
    {
      get { return _arenaRankingTop; }
    }
  
    [global::System.Serializable, Net.ProtoContract(Name=@"Arena_Ranking_Top")]
    public partial class Arena_Ranking_Top {
        /// <summary>
        /// Arena_Ranking_Top is one row of the list. Every field is optional, and a row whose
        /// fields all equal their defaults serializes to an empty nested message.
        /// </summary>
        private long _roleId = 0L;
        private int _admiralDegree = 0;
        private string _admiralName = "";
        private int _arenaRanking = 0;
        /// <summary>
        /// deviceModel is a plain integer, and this type gives no meaning to its values.
        /// </summary>
        private int _deviceModel = 0;

        public Arena_Ranking_Top()
        {
        }
        
        [global::System.ComponentModel.DefaultValue(default(long))]
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long roleId
        {
            get { return _roleId; }
            set { _roleId = value; }
        }
        /// <summary>
        /// Field order follows the tags, not the order of the attributes, which varies between
        /// properties without effect.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"admiralDegree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int admiralDegree
        {
            get { return _admiralDegree; }
            set { _admiralDegree = value; }
        }
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"admiralName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string admiralName
        {
            get { return _admiralName; }
            set { _admiralName = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"arenaRanking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int arenaRanking
        {
            get { return _arenaRanking; }
            set { _arenaRanking = value; }
        }
        [global::System.ComponentModel.DefaultValue(default(int))]
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int deviceModel
        {
            get { return _deviceModel; }
            set { _deviceModel = value; }
        }
    }
    
  }
}
