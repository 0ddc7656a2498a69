/*
 * Carries the game server's reply to an operation on a friend message: a required errorCode plus
 * three optional integers for the target role, the operation type and the result type.
 * protobuf-net reads and writes it through the ProtoMember tags, so the tag numbers, not the
 * property names, fix the wire layout both sides share.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [Serializable, ProtoContract(Name=@"GS2C_Friend_Message_Operate_Res")]
  public class GS2C_Friend_Message_Operate_Res {
    private int _errorCode;
    private long _targetRoleId = default(long);
    private int _operateType = default(int);
    private int _resType = default(int);
    public GS2C_Friend_Message_Operate_Res() {
    }

    /// <summary>
    /// IsRequired true makes protobuf-net write errorCode even when it is zero.
    /// </summary>
    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// Optional with a zero default: protobuf-net leaves this field off the wire when it is zero,
    /// and a reader that gets no field keeps the zero from the initializer.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"targetRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long targetRoleId {
      get { return _targetRoleId; }
      set { _targetRoleId = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"operateType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int operateType {
      get { return _operateType; }
      set { _operateType = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"resType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int resType {
      get { return _resType; }
      set { _resType = value; }
    }
  }
}
