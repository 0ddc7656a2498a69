/*
 * Reply with finals info: errorCode, contestNum and startTime, all required and so always written.
 * Tags run 1, 2, 5, and on read protobuf-net skips any tag 3 or 4 as unknown. Renumbering
 * startTime would break compatibility with peers that send it as tag 5.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Beauty_Finals_Info_Res")]
	public class GS2C_Beauty_Finals_Info_Res
  {
    
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get {return _errorCode;}
      set {_errorCode = value;}
    }
    private int _errorCode;

    
    [ProtoMember(2, IsRequired = true, Name=@"contestNum", DataFormat = DataFormat.TwosComplement)]
    public int contestNum
    {
      get {return _contestNum;}
      set {_contestNum = value;}
    }
    private int _contestNum;

    
    [ProtoMember(5, IsRequired = true, Name=@"startTime", DataFormat = DataFormat.TwosComplement)]
    public long startTime
    {
      get {return _startTime;}
      set {_startTime = value;}
    }
    private long _startTime;
}
}
