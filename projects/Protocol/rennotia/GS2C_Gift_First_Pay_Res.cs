/*
 * Message carrying one required integer, addIngot, under tag 1; it has no error code, and the
 * value is written even when it is zero.
 */
using System;
using ProtoBuf;

namespace rennotia {
  [Serializable, ProtoContract(Name=@"GS2C_Gift_First_Pay_Res")]
  public class GS2C_Gift_First_Pay_Res {
    private int _addIngot;
    public GS2C_Gift_First_Pay_Res() {
    }

    [ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"addIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int addIngot {
      get { return _addIngot; }
      set { _addIngot = value; }
    }
  }
}
