/*
 * Returns a dating dial result: an error code, a list of nested Place messages and the girlId it
 * belongs to. Each Place has a required integer placeId and three required booleans, flag, isNew
 * and isGirlDream, so every boolean is sent even when false. girlId is declared after the list,
 * but its position in the class has no effect on the wire; tag 3 alone fixes how it is read.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [Serializable, ProtoContract(Name=@"GS2C_Girl_Dating_Dial_Res")]
  public class GS2C_Girl_Dating_Dial_Res {
    private int _errorCode;
    [Serializable, ProtoContract(Name=@"Place")]
    public class Place {
      private int _placeId;
      private bool _flag;
      private bool _isNew;
      private bool _isGirlDream;
      public Place() {
      }

      [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"placeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int placeId {
        get { return _placeId; }
        set { _placeId = value; }
      }
      /// <summary>
      /// Booleans use DataFormat.Default, which puts them on the wire as a varint of 0 or 1.
      /// </summary>
      [ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool flag {
        get { return _flag; }
        set { _flag = value; }
      }
      [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isNew", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool isNew {
        get { return _isNew; }
        set { _isNew = value; }
      }
      [ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"isGirlDream", DataFormat = global::ProtoBuf.DataFormat.Default)]
      public bool isGirlDream {
        get { return _isGirlDream; }
        set { _isGirlDream = value; }
      }
    }

    /// <summary>
    /// Readonly and initialized here, so places is never null; protobuf-net adds decoded entries to
    /// this instance, and an empty list is not written.
    /// </summary>
    private readonly global::System.Collections.Generic.List<GS2C_Girl_Dating_Dial_Res.Place> _places = new global::System.Collections.Generic.List<GS2C_Girl_Dating_Dial_Res.Place>();
    public GS2C_Girl_Dating_Dial_Res() {
    }

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [ProtoBuf.ProtoMember(2, Name=@"places", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<GS2C_Girl_Dating_Dial_Res.Place> places {
      get { return _places; }
    }
    private int _girlId;
    [ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int girlId {
      get { return _girlId; }
      set { _girlId = value; }
    }
  }
}
