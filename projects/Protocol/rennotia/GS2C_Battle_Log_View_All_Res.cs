/*
 * Response made only of a required errorCode at tag 1, which is always written, even when its
 * value is 0.
 */
using System;
using Net = global::ProtoBuf;

namespace rennotia {
[global::System.Serializable, Net.ProtoContract(Name=@"GS2C_Battle_Log_View_All_Res")]
  public partial class GS2C_Battle_Log_View_All_Res {
    
    private int _errorCode;
    
    public GS2C_Battle_Log_View_All_Res()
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
