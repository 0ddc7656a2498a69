/*
 * Response holding a required errorCode, an isCanReceive flag and a remainTime long. Both optional
 * members are dropped at their defaults, so a message with false and 0 carries only the errorCode.
 */
using System;
using Net = global::ProtoBuf;

namespace rennotia {
[global::System.Serializable, Net.ProtoContract(Name=@"GS2C_Arena_Reward_Receive_Check_Res")]
  public partial class GS2C_Arena_Reward_Receive_Check_Res {
    
    private int _errorCode;
    private bool _isCanReceive = false;
    private long _remainTime = 0L;

    public GS2C_Arena_Reward_Receive_Check_Res()
    {
    }
    
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    
    /// <summary>
    /// false is the default and is omitted, so a missing field reads as unable to receive.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"isCanReceive", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(bool))]
    public bool isCanReceive
    {
      get { return _isCanReceive; }
      set { _isCanReceive = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"remainTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(long))]
    public long remainTime
    {
      get { return _remainTime; }
      set { _remainTime = value; }
    }
  }
}
