/*
 * Returns a chat list: an error code plus a repeated field of Get_Chat_Detail entries, each
 * encoded as a nested message under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia {
  [Serializable, ProtoContract(Name=@"GS2C_Get_Chat_List_Res")]
  public class GS2C_Get_Chat_List_Res {
    private int _errorCode;
    /// <summary>
    /// Readonly and created here, so chatDetail is never null; protobuf-net adds decoded entries
    /// through the getter-only property, and an empty list writes nothing to the wire.
    /// </summary>
    private readonly List<rennotia.Get_Chat_Detail> _chatDetail = new List<rennotia.Get_Chat_Detail>();
    public GS2C_Get_Chat_List_Res() {
    }

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [ProtoBuf.ProtoMember(2, Name=@"chatDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<rennotia.Get_Chat_Detail> chatDetail {
      get { return _chatDetail; }
    }
  }
}
