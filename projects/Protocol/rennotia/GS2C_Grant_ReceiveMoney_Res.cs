/*
 * Reply to a money receive request: a required error code and an optional money amount.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia {
  [Serializable, ProtoContract(Name=@"GS2C_Grant_ReceiveMoney_Res")]
  public class GS2C_Grant_ReceiveMoney_Res {
    private int _errorCode;
    private int _money = default(int);
    public GS2C_Grant_ReceiveMoney_Res() {
    }

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// money defaults to zero and is omitted when zero, so a reply with nothing received carries
    /// only tag 1 and decodes money as zero.
    /// </summary>
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int money {
      get { return _money; }
      set { _money = value; }
    }
  }
}
