/*
 * Returns dreams gained by girls: an error code and a list of nested Girl_Dream messages. All four
 * Girl_Dream fields, roleGirlId, dreamId, addFate and addContact, are optional and default to
 * zero.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia {
  [Serializable, ProtoContract(Name=@"GS2C_Girl_Get_Dream_Res")]
  public class GS2C_Girl_Get_Dream_Res {
    private int _errorCode;
    [Serializable, ProtoContract(Name=@"Girl_Dream")]
    public class Girl_Dream {
      private long _roleGirlId = default(long);
      private int _dreamId = default(int);
      private int _addFate = default(int);
      private int _addContact = default(int);
      public Girl_Dream() {
      }

      /// <summary>
      /// Optional with a zero default, so a zero field is not written; an entry whose four values
      /// are all zero encodes as an empty nested message but still counts as one list item.
      /// </summary>
      [ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(long))]
      public long roleGirlId {
        get { return _roleGirlId; }
        set { _roleGirlId = value; }
      }
      [global::System.ComponentModel.DefaultValue(default(int))]
      [ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"dreamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int dreamId {
        get { return _dreamId; }
        set { _dreamId = value; }
      }
      /// <summary>
      /// Under TwosComplement a negative addFate or addContact takes ten bytes on the wire, while a
      /// zero takes none because it is skipped.
      /// </summary>
      [global::System.ComponentModel.DefaultValue(default(int))]
      [ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"addFate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int addFate {
        get { return _addFate; }
        set { _addFate = value; }
      }
      [global::System.ComponentModel.DefaultValue(default(int))]
      [ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"addContact", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      public int addContact {
        get { return _addContact; }
        set { _addContact = value; }
      }
    }

    /// <summary>
    /// Readonly and never null; decoding appends to it, so merging into an existing instance adds
    /// to the entries already present.
    /// </summary>
    private readonly List<GS2C_Girl_Get_Dream_Res.Girl_Dream> _dreams = new List<GS2C_Girl_Get_Dream_Res.Girl_Dream>();
    public GS2C_Girl_Get_Dream_Res() {
    }

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    [ProtoBuf.ProtoMember(2, Name=@"dreams", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<GS2C_Girl_Get_Dream_Res.Girl_Dream> dreams {
      get { return _dreams; }
    }
  }
}
