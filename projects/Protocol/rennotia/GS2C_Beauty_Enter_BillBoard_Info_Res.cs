/*
 * Reply listing billboards, with a required errorCode and sysDate followed by one repeated
 * BillBoard entry per board. Every BillBoard field except bidRoleName is required. Each board
 * therefore always carries its id, time window, bid and bidder id, even when these are zero. The
 * nested class sits between the list property and its backing field; this does not change
 * serialization, because only the tag numbers decide the wire layout.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Beauty_Enter_BillBoard_Info_Res")]
	public class GS2C_Beauty_Enter_BillBoard_Info_Res
  {
    
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get {return _errorCode;}
      set {_errorCode = value;}
    }
    private int _errorCode;

    
    /// <summary>
    /// Required tag 2, a long sent as a plain varint, just like startTime and endTime inside each
    /// board.
    /// </summary>
    [ProtoMember(2, IsRequired = true, Name=@"sysDate", DataFormat = DataFormat.TwosComplement)]
    public long sysDate
    {
      get {return _sysDate;}
      set {_sysDate = value;}
    }
    private long _sysDate;

    /// <summary>
    /// Get-only list with one entry per tag-3 element, appended in arrival order. It is empty, not
    /// null, when the reply contains no boards.
    /// </summary>
    [ProtoMember(3, Name=@"billboardInfo", DataFormat = DataFormat.Default)]
    public List<BillBoard> billboardInfo
    {
      get { return _billboardInfo; }
    }
  
		[Serializable, ProtoContract(Name=@"BillBoard")]
		public class BillBoard
    {
      
      /// <summary>
      /// Tags restart at 1 inside BillBoard and are independent of the outer message's tags.
      /// </summary>
      [ProtoMember(1, IsRequired = true, Name=@"boardId", DataFormat = DataFormat.TwosComplement)]
      public int boardId
      {
        get {return _boardId;}
        set {_boardId = value;}
      }
      private int _boardId;

      
      [ProtoMember(2, IsRequired = true, Name=@"startTime", DataFormat = DataFormat.TwosComplement)]
      public long startTime
      {
        get {return _startTime;}
        set {_startTime = value;}
      }
      private long _startTime;




      [ProtoMember(3, IsRequired = true, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
      public long endTime
      {
        get {return _endTime;}
        set {_endTime = value;}
      }
      private long _endTime;




      [ProtoMember(4, IsRequired = true, Name=@"bidMoney", DataFormat = DataFormat.TwosComplement)]
      public int bidMoney
      {
        get {return _bidMoney;}
        set {_bidMoney = value;}
      }
      private int _bidMoney;




      [ProtoMember(5, IsRequired = true, Name=@"bidRoleId", DataFormat = DataFormat.TwosComplement)]
      public long bidRoleId
      {
        get {return _bidRoleId;}
        set {_bidRoleId = value;}
      }
      private long _bidRoleId;




      /// <summary>
      /// The only optional field of BillBoard. An empty name is not written, and an absent tag
      /// reads back as the empty-string initializer.
      /// </summary>
      [ProtoMember(6, IsRequired = false, Name=@"bidRoleName", DataFormat = DataFormat.Default)]
      [DefaultValue("")]
      public string bidRoleName
      {
        get {return _bidRoleName;}
        set {_bidRoleName = value;}
      }
      private string _bidRoleName = "";
}
    private readonly List<BillBoard> _billboardInfo = new List<BillBoard>();
	}
}
