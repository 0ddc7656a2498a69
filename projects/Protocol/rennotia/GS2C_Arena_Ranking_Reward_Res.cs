/*
 * Carries only a required errorCode as field 1, so every response includes that field, even when
 * the code is 0.
 */
using System;
using Net = global::ProtoBuf;

namespace rennotia {
[global::System.Serializable, Net.ProtoContract(Name=@"GS2C_Arena_Ranking_Reward_Res")]
  public partial class GS2C_Arena_Ranking_Reward_Res {
    
    private int _errorCode;
    
    public GS2C_Arena_Ranking_Reward_Res()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }
}
