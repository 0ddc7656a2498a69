/*
 * Reply to a buy request. It holds the required errorCode and an optional freeTCount; a zero count
 * is not written, and an absent tag reads back as zero.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Beauty_Buy_Tcount_Res")]
	public class GS2C_Beauty_Buy_Tcount_Res
  {
    
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get {return _errorCode;}
      set {_errorCode = value;}
    }
    private int _errorCode;

    
    [ProtoMember(2, IsRequired = false, Name=@"freeTCount", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int freeTCount
    {
      get {return _freeTCount;}
      set {_freeTCount = value;}
    }
    private int _freeTCount = default(int);
}
}
