/*
 * Returns push entries: an error code, a repeated list of nested Push messages and a top-level
 * pushType. Each Push carries a required type and item key plus an optional parameter and limit
 * time. The nested class is its own protobuf message, so its tags 1 to 4 are numbered apart from
 * the outer tags 1 to 3.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia {
  [Serializable, ProtoContract(Name=@"GS2C_Get_Push_Res")]
  public class GS2C_Get_Push_Res {
    private int _errorCode;
    /// <summary>
    /// Backs outer tag 3; it is a separate value from the pushType inside each Push entry.
    /// </summary>
    private int _pushType;
    [Serializable, ProtoContract(Name=@"Push")]
    public class Push {
      private int _pushType;
      private long _itemKey;
      private int _itemParam = default(int);
      private long _limitTime = default(long);
      public Push() {
      }

      [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pushType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int pushType {
        get { return _pushType; }
        set { _pushType = value; }
      }
      [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long itemKey {
        get { return _itemKey; }
        set { _itemKey = value; }
      }
      /// <summary>
      /// Optional with a zero default: protobuf-net leaves itemParam and limitTime off the wire
      /// when they are zero, so a receiver cannot tell an absent value from a zero that was sent.
      /// </summary>
      [global::System.ComponentModel.DefaultValue(default(int))]
      [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"itemParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int itemParam {
        get { return _itemParam; }
        set { _itemParam = value; }
      }
      [global::System.ComponentModel.DefaultValue(default(long))]
      [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long limitTime {
        get { return _limitTime; }
        set { _limitTime = value; }
      }
    }

    /// <summary>
    /// Never null; deserialization appends each decoded Push here through the getter-only pushs
    /// property.
    /// </summary>
    private readonly List<GS2C_Get_Push_Res.Push> _pushs = new List<GS2C_Get_Push_Res.Push>();
    public GS2C_Get_Push_Res() {
    }

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [ProtoBuf.ProtoMember(2, Name=@"pushs", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GS2C_Get_Push_Res.Push> pushs {
      get { return _pushs; }
    }
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"pushType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pushType {
      get { return _pushType; }
      set { _pushType = value; }
    }
  }
}
