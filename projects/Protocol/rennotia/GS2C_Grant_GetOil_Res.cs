/*
 * Reply to an oil get request: a required error code and an optional oil amount.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia {
  [Serializable, ProtoContract(Name=@"GS2C_Grant_GetOil_Res")]
  public class GS2C_Grant_GetOil_Res {
    private int _errorCode;
    private int _oil = default(int);
    public GS2C_Grant_GetOil_Res() {
    }

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// oil defaults to zero and is omitted when zero, so a reply with nothing gained carries only
    /// tag 1 and decodes oil as zero.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int oil {
      get { return _oil; }
      set { _oil = value; }
    }
  }
}
