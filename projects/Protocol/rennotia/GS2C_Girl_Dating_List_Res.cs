/*
 * Returns the dating state of girls: an error code and a list of nested Girl messages. Each Girl
 * holds a required long girlId plus an optional placeId and an optional datingId, both defaulting
 * to zero.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia {
  [Serializable, ProtoContract(Name=@"GS2C_Girl_Dating_List_Res")]
  public class GS2C_Girl_Dating_List_Res {
    private int _errorCode;
    [Serializable, ProtoContract(Name=@"Girl")]
    public class Girl {
      private long _girlId;
      private int _placeId = default(int);
      private long _datingId = default(long);
      public Girl() {
      }

      /// <summary>
      /// Required, so the id is written even when it is zero.
      /// </summary>
      [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public long girlId {
        get { return _girlId; }
        set { _girlId = value; }
      }
      /// <summary>
      /// Optional with a zero default, so protobuf-net skips placeId and datingId when they are
      /// zero; a Girl sent with only girlId decodes with both left at zero.
      /// </summary>
      [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"placeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(int))]
      public int placeId {
        get { return _placeId; }
        set { _placeId = value; }
      }
      [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"datingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long datingId {
        get { return _datingId; }
        set { _datingId = value; }
      }
    }

    /// <summary>
    /// Never null; decoded Girl entries are appended here in the order they arrive.
    /// </summary>
    private readonly List<GS2C_Girl_Dating_List_Res.Girl> _girls = new List<GS2C_Girl_Dating_List_Res.Girl>();
    public GS2C_Girl_Dating_List_Res() {
    }

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [ProtoBuf.ProtoMember(2, Name=@"girls", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GS2C_Girl_Dating_List_Res.Girl> girls {
      get { return _girls; }
    }
  }
}
