/*
 * Response holding a required errorCode and an optional costIngot. When costIngot is 0 it is not
 * written, and a reader then sees it as 0.
 */
using System;
using Net = global::ProtoBuf;

namespace rennotia {
[global::System.Serializable, Net.ProtoContract(Name=@"GS2C_Arena_Reduce_CD_Res")]
  public partial class GS2C_Arena_Reduce_CD_Res {
    
    private int _errorCode;
    private int _costIngot = 0;

    public GS2C_Arena_Reduce_CD_Res()
    {
    }

    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }

    /// <summary>
    /// Because the default is 0, a zero cost and an absent field decode the same.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"costIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(int))]
    public int costIngot
    {
      get { return _costIngot; }
      set { _costIngot = value; }
    }
  }
}
