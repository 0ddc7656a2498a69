/*
 * Reply to a grant send: a required error code plus optional money and oil amounts under tags 2
 * and 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia {
  [Serializable, ProtoContract(Name=@"GS2C_Grant_Send_Res")]
  public class GS2C_Grant_Send_Res {
    private int _errorCode;
    private int _money = default(int);
    private int _oil = default(int);
    public GS2C_Grant_Send_Res() {
    }

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Both amounts default to zero and are omitted when zero; sending only an oil of 5 writes tags
    /// 1 and 3, and money then decodes as zero.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int money {
      get { return _money; }
      set { _money = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int oil {
      get { return _oil; }
      set { _oil = value; }
    }
  }
}
