/*
 * Reply to an intimacy level-up: a required error code, the role girl id, and before and after
 * pairs for rank and intimacy. The old and new values travel as separate optional fields, so a
 * receiver can derive the change by subtraction; for example, oldRank 2 and newRank 3 give a rise
 * of one.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia {
  [Serializable, ProtoContract(Name=@"GS2C_Girl_Intimacy_Level_Up_Res")]
  public class GS2C_Girl_Intimacy_Level_Up_Res {
    private int _errorCode;
    private long _roleGirlId = default(long);
    private int _oldRank = default(int);
    private int _newRank = default(int);
    private int _oldIntimacy = default(int);
    private int _newIntimacy = default(int);
    public GS2C_Girl_Intimacy_Level_Up_Res() {
    }

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The attribute order differs from the other properties but has no effect; the tags alone
    /// decide the encoding.
    /// </summary>
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long roleGirlId {
      get { return _roleGirlId; }
      set { _roleGirlId = value; }
    }
    /// <summary>
    /// Each rank and intimacy value is skipped when it is zero; a rank moving from 0 to 1 writes
    /// only newRank, and oldRank decodes as zero from its initializer.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"oldRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int oldRank {
      get { return _oldRank; }
      set { _oldRank = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"newRank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int newRank {
      get { return _newRank; }
      set { _newRank = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"oldIntimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int oldIntimacy {
      get { return _oldIntimacy; }
      set { _oldIntimacy = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"newIntimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int newIntimacy {
      get { return _newIntimacy; }
      set { _newIntimacy = value; }
    }
  }
}
