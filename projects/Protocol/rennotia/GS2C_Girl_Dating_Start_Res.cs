/*
 * Reply to starting a date: a required error code, an optional qdId and a required girlId, all
 * three sent as plain varint integers.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [Serializable, ProtoContract(Name=@"GS2C_Girl_Dating_Start_Res")]
  public class GS2C_Girl_Dating_Start_Res {
    private int _errorCode;
    private int _qdId = default(int);
    private int _girlId;
    public GS2C_Girl_Dating_Start_Res() {
    }

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// qdId defaults to zero and is left off the wire when zero, while girlId under tag 3 is
    /// written every time, even when it is zero.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"qdId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int qdId {
      get { return _qdId; }
      set { _qdId = value; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int girlId {
      get { return _girlId; }
      set { _girlId = value; }
    }
  }
}
