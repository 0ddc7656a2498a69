/*
 * One chat entry: a required roleName and message, both length-prefixed UTF-8 strings, plus an
 * optional deviceModel integer.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [Serializable, ProtoContract(Name=@"Get_Chat_Detail")]
  public class Get_Chat_Detail {
    private string _roleName;
    private string _message;
    private int _deviceModel = default(int);
    public Get_Chat_Detail() {
    }

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string roleName {
      get { return _roleName; }
      set { _roleName = value; }
    }
    [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"message", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string message {
      get { return _message; }
      set { _message = value; }
    }
    /// <summary>
    /// deviceModel defaults to zero and is left off the wire when zero, so a zero and an absent
    /// value decode the same.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"deviceModel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int deviceModel {
      get { return _deviceModel; }
      set { _deviceModel = value; }
    }
  }
}
