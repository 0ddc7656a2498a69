/*
 * Reply to a GM email-send request that holds only an error code; required tag 1 is written even
 * when the code is zero.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [Serializable, ProtoContract(Name=@"GS2C_GM_Send_Email_Res")]
  public class GS2C_GM_Send_Email_Res {
    private int _errorCode;
    public GS2C_GM_Send_Email_Res() {
    }

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }
}
