/*
 * Reply for showing a billboard. It holds a required errorCode, an optional stage, contest number
 * and remaining-vote count that read as 0 when absent, and an optional nested BoardShowInfo
 * holding the winners list. Reading the winners goes through showInfo, which is null when tag 4 is
 * missing, so that null check comes first.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Beauty_BillBoard_Show_Res")]
	public class GS2C_Beauty_BillBoard_Show_Res
  {
    
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get {return _errorCode;}
      set {_errorCode = value;}
    }
    private int _errorCode;

    
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"stage", DataFormat = DataFormat.TwosComplement)]
    public int stage
    {
      get {return _stage;}
      set {_stage = value;}
    }
    private int _stage = default(int);

    
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"contestNumber", DataFormat = DataFormat.TwosComplement)]
    public int contestNumber
    {
      get {return _contestNumber;}
      set {_contestNumber = value;}
    }
    private int _contestNumber = default(int);

    
    /// <summary>
    /// Default null: a null value is skipped on write, while any non-null instance, even one with
    /// no winners, is written as tag 4.
    /// </summary>
    [ProtoMember(4, IsRequired = false, Name=@"showInfo", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public BoardShowInfo showInfo
    {
      get {return _showInfo;}
      set {_showInfo = value;}
    }
    private BoardShowInfo _showInfo = null;

    
    [DefaultValue(default(int))]
    [ProtoMember(5, IsRequired = false, Name=@"remainVotingNum", DataFormat = DataFormat.TwosComplement)]
    public int remainVotingNum
    {
      get {return _remainVotingNum;}
      set {_remainVotingNum = value;}
    }
    private int _remainVotingNum = default(int);

		/// <summary>
		/// Nested contract with its own tag space. Its tag 1 is unrelated to errorCode's tag 1 in
		/// the outer message.
		/// </summary>
		[Serializable, ProtoContract(Name=@"BoardShowInfo")]
		public class BoardShowInfo
    {
      /// <summary>
      /// Declared before its property but serialized through the getter. Entries are appended in
      /// wire order, and the list is never null.
      /// </summary>
      private readonly List<Beauty_Contestant> _winners = new List<Beauty_Contestant>();
      [ProtoMember(1, Name=@"winners", DataFormat = DataFormat.Default)]
      public List<Beauty_Contestant> winners
      {
        get { return _winners; }
      }
    }
	}
}
