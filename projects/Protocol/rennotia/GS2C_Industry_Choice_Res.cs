/*
 * Reply to an industry choice: an error code, a repeated list of Job_Industrys entries and three
 * required channel integers, sysFreeChannel, skillChannel and leftChannel. Each of these integers
 * is a varint written even when it is zero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia {
  [Serializable, ProtoContract(Name=@"GS2C_Industry_Choice_Res")]
  public class GS2C_Industry_Choice_Res {
    private int _errorCode;
    private int _sysFreeChannel;
    private int _skillChannel;
    private int _leftChannel;
    /// <summary>
    /// Readonly and created here, so choice is never null; protobuf-net appends decoded
    /// Job_Industrys messages through the getter-only property.
    /// </summary>
    private readonly List<global::rennotia.Job_Industrys> _choice = new List<global::rennotia.Job_Industrys>();
    public GS2C_Industry_Choice_Res() {
    }

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    /// <summary>
    /// The list sits at tag 2 between the error code and the channel fields; the tags, not the
    /// declaration order, decide how each field is read.
    /// </summary>
    [ProtoBuf.ProtoMember(2, Name=@"choice", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::rennotia.Job_Industrys> choice {
      get { return _choice; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"sysFreeChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sysFreeChannel {
      get { return _sysFreeChannel; }
      set { _sysFreeChannel = value; }
    }
    [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"skillChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int skillChannel {
      get { return _skillChannel; }
      set { _skillChannel = value; }
    }
    [ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"leftChannel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int leftChannel {
      get { return _leftChannel; }
      set { _leftChannel = value; }
    }
  }
}
