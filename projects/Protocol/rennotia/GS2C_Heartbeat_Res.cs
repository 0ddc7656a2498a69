/*
 * Heartbeat reply carrying only a required error code under tag 1, which is written even when it
 * is zero.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [Serializable, ProtoContract(Name=@"GS2C_Heartbeat_Res")]
  public class GS2C_Heartbeat_Res {
    private int _errorCode;
    public GS2C_Heartbeat_Res() {
    }

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
  }
}
