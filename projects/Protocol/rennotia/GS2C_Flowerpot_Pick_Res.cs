/*
 * Defines a response with a required errorCode and seven optional members: the pot position, a
 * reward item and count, a speed-up count, and two remaining-time longs. Every optional member
 * starts at 0 and is left out of the output while it stays 0.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Flowerpot_Pick_Res")]
  public class GS2C_Flowerpot_Pick_Res
  {
    public GS2C_Flowerpot_Pick_Res() {}
    
    private int _errorCode;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private int _potSlot = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"potSlot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int potSlot
    {
      get { return _potSlot; }
      set { _potSlot = value; }
    }
    private int _roomId = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"roomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int roomId
    {
      get { return _roomId; }
      set { _roomId = value; }
    }
    private int _rewardItem = (int)0;
    /// <summary>
    /// rewardItem and rewardNum are separate optional fields, so either can arrive without the
    /// other. Each reads as 0 when it is missing.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"rewardItem", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int rewardItem
    {
      get { return _rewardItem; }
      set { _rewardItem = value; }
    }
    private int _rewardNum = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"rewardNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int rewardNum
    {
      get { return _rewardNum; }
      set { _rewardNum = value; }
    }
    private long _growLeftTime = (long)0;
    /// <summary>
    /// Here growLeftTime is number 6 and lifeLeftTime is number 8, while in the Flowerpot list
    /// entry they are 5 and 6. Numbers belong to each message, so the same name can carry a
    /// different tag.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"growLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0)]
    public long growLeftTime
    {
      get { return _growLeftTime; }
      set { _growLeftTime = value; }
    }
    private int _nowSpeedUpCount = (int)0;
    /// <summary>
    /// Sits at number 7, between the two time fields. A value such as 2 encodes in one byte, and 0
    /// is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"nowSpeedUpCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int nowSpeedUpCount
    {
      get { return _nowSpeedUpCount; }
      set { _nowSpeedUpCount = value; }
    }
    private long _lifeLeftTime = (long)0;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"lifeLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0)]
    public long lifeLeftTime
    {
      get { return _lifeLeftTime; }
      set { _lifeLeftTime = value; }
    }
  }
}
