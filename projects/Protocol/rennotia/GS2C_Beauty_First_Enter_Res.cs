/*
 * Reply on first entry to the contest. Every field, including the two flags, is required, so all
 * five are written on each serialization even when they are zero or false.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Beauty_First_Enter_Res")]
	public class GS2C_Beauty_First_Enter_Res
  {
    
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get {return _errorCode;}
      set {_errorCode = value;}
    }
    private int _errorCode;

    
    [ProtoMember(2, IsRequired = true, Name=@"contestNumber", DataFormat = DataFormat.TwosComplement)]
    public int contestNumber
    {
      get {return _contestNumber;}
      set {_contestNumber = value;}
    }
    private int _contestNumber;

    
    /// <summary>
    /// A long sent as a plain varint, so a negative value would take ten bytes.
    /// </summary>
    [ProtoMember(3, IsRequired = true, Name=@"remainTime", DataFormat = DataFormat.TwosComplement)]
    public long remainTime
    {
      get {return _remainTime;}
      set {_remainTime = value;}
    }
    private long _remainTime;

    
    /// <summary>
    /// Bools use DataFormat.Default and go on the wire as a 0 or 1 varint.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"isJoin", DataFormat = DataFormat.Default)]
    public bool isJoin
    {
      get {return _isJoin;}
      set {_isJoin = value;}
    }
    private bool _isJoin;

    
    [ProtoMember(5, IsRequired = true, Name=@"isAgain", DataFormat = DataFormat.Default)]
    public bool isAgain
    {
      get {return _isAgain;}
      set {_isAgain = value;}
    }
    private bool _isAgain;
}
}
