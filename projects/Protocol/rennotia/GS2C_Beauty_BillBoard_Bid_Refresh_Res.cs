/*
 * Reply carrying the latest bid on one billboard. Error code, board id, bid amount and bidder id
 * are all required tags, so they are written on every serialization even at zero. Only the
 * bidder's name is optional.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Beauty_BillBoard_Bid_Refresh_Res")]
	public class GS2C_Beauty_BillBoard_Bid_Refresh_Res
  {
    
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get {return _errorCode;}
      set {_errorCode = value;}
    }
    private int _errorCode;

    
    [ProtoMember(2, IsRequired = true, Name=@"boardId", DataFormat = DataFormat.TwosComplement)]
    public int boardId
    {
      get {return _boardId;}
      set {_boardId = value;}
    }
    private int _boardId;

    
    [ProtoMember(3, IsRequired = true, Name=@"bidMoney", DataFormat = DataFormat.TwosComplement)]
    public int bidMoney
    {
      get {return _bidMoney;}
      set {_bidMoney = value;}
    }
    private int _bidMoney;

    
    /// <summary>
    /// A long with TwosComplement, so the id goes out as a plain 64-bit varint.
    /// </summary>
    [ProtoMember(4, IsRequired = true, Name=@"bidRoleId", DataFormat = DataFormat.TwosComplement)]
    public long bidRoleId
    {
      get {return _bidRoleId;}
      set {_bidRoleId = value;}
    }
    private long _bidRoleId;

    
    /// <summary>
    /// An empty name is not written. A reply without tag 5 keeps the empty-string initializer
    /// rather than null.
    /// </summary>
    [DefaultValue("")]
    [ProtoMember(5, IsRequired = false, Name=@"bidRoleName", DataFormat = DataFormat.Default)]
    public string bidRoleName
    {
      get {return _bidRoleName;}
      set {_bidRoleName = value;}
    }
    private string _bidRoleName = "";
}
}
