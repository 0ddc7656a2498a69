/*
 * Reply to an intimacy gain: a required error code followed by five optional fields for the
 * source, the role girl, the amount added, an item and whether this is a first get. Each optional
 * field defaults to zero or false, and protobuf-net leaves a default off the wire, so the receiver
 * sees the same value whether a zero was sent or the field was omitted.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [Serializable, ProtoContract(Name=@"GS2C_Girl_Intimacy_Add_Res")]
  public class GS2C_Girl_Intimacy_Add_Res {
    private int _errorCode;
    private int _sourceId = default(int);
    private long _roleGirlId = default(long);
    private int _addIntimacy = default(int);
    private int _itemId = default(int);
    /// <summary>
    /// Initialized to false to match its DefaultValue(false); only a true value puts tag 6 on the
    /// wire.
    /// </summary>
    private bool _isFirstGet = false;
    public GS2C_Girl_Intimacy_Add_Res() {
    }

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"sourceId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int sourceId {
      get { return _sourceId; }
      set { _sourceId = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(long))]
    [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleGirlId {
      get { return _roleGirlId; }
      set { _roleGirlId = value; }
    }
    /// <summary>
    /// An addIntimacy of zero is skipped, so a reply with no gain carries only errorCode unless
    /// other fields are set.
    /// </summary>
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"addIntimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addIntimacy {
      get { return _addIntimacy; }
      set { _addIntimacy = value; }
    }
    [global::System.ComponentModel.DefaultValue(default(int))]
    [ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int itemId {
      get { return _itemId; }
      set { _itemId = value; }
    }
    [global::System.ComponentModel.DefaultValue(false)]
    [ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isFirstGet", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isFirstGet {
      get { return _isFirstGet; }
      set { _isFirstGet = value; }
    }
  }
}
