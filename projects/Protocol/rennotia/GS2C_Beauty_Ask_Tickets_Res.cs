/*
 * Reply to a ticket request, as a protobuf-net contract. It holds a required errorCode plus a new
 * rank and ticket count, which are omitted when zero and read back as zero when absent.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Beauty_Ask_Tickets_Res")]
	public class GS2C_Beauty_Ask_Tickets_Res
  {
    
    /// <summary>
    /// Required, so it is sent even when zero.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get {return _errorCode;}
      set {_errorCode = value;}
    }
    private int _errorCode;

    
    [ProtoMember(2, IsRequired = false, Name=@"newRank", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int newRank
    {
      get {return _newRank;}
      set {_newRank = value;}
    }
    private int _newRank = default(int);

    
    /// <summary>
    /// Attribute order on the property has no effect: the tag number 3 comes only from ProtoMember.
    /// </summary>
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"newTickets", DataFormat = DataFormat.TwosComplement)]
    public int newTickets
    {
      get {return _newTickets;}
      set {_newTickets = value;}
    }
    private int _newTickets = default(int);
}
}
