/*
 * Reply to a billboard purchase that carries only the required errorCode. The whole outcome lives
 * in that one value, which is written even when zero.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Beauty_Buy_BillBoard_Res")]
	public class GS2C_Beauty_Buy_BillBoard_Res
  {
    
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get {return _errorCode;}
      set {_errorCode = value;}
    }
    private int _errorCode;
}
}
