/*
 * Carries one response made of scalar port values under numbers 1 to 10 and two repeated lists
 * under numbers 51 and 52. The nested Port_Invest and Port_Fight classes are the element types of
 * those lists. protobuf-net fills each list through its getter. Only errorCode is required, and
 * every other scalar keeps its initializer value when it is absent from the stream.
 */
namespace rennotia
{
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Fight_Port_Info_Res")]
  public class GS2C_Fight_Port_Info_Res
  {
    public GS2C_Fight_Port_Info_Res() {}
    
    private int _errorCode;
    /// <summary>
    /// Required, so errorCode is always written, including when its value is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int errorCode
    {
      get { return _errorCode; }
      set { _errorCode = value; }
    }
    private string _portName = "";
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"portName", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue("")]
    public string portName
    {
      get { return _portName; }
      set { _portName = value; }
    }
    private int _countryId = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"countryId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int countryId
    {
      get { return _countryId; }
      set { _countryId = value; }
    }
    private int _campId = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int campId
    {
      get { return _campId; }
      set { _campId = value; }
    }
    private bool _camp_change = (bool)false;
    /// <summary>
    /// A bool is encoded as a one-byte varint. Because its DefaultValue is false, only true is ever
    /// written.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"camp_change", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue((bool)false)]
    public bool camp_change
    {
      get { return _camp_change; }
      set { _camp_change = value; }
    }
    private long _Hold_Days = (long)0;
    /// <summary>
    /// Held as a long and written as a varint. A value such as 30 fits in one byte, and the field
    /// is skipped entirely when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"Hold_Days", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0)]
    public long Hold_Days
    {
      get { return _Hold_Days; }
      set { _Hold_Days = value; }
    }
    private int _Flourish_Level = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"Flourish_Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int Flourish_Level
    {
      get { return _Flourish_Level; }
      set { _Flourish_Level = value; }
    }
    private long _Flourish_Value = (long)0;
    [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"Flourish_Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0)]
    public long Flourish_Value
    {
      get { return _Flourish_Value; }
      set { _Flourish_Value = value; }
    }
    private long _Current_Flourishi_Value = (long)0;
    /// <summary>
    /// The Name given here matches the property spelling Current_Flourishi_Value, but only number 9
    /// matters on the wire.
    /// </summary>
    [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"Current_Flourishi_Value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((long)0)]
    public long Current_Flourishi_Value
    {
      get { return _Current_Flourishi_Value; }
      set { _Current_Flourishi_Value = value; }
    }
    private int _Reputation_Rate = (int)0;
    [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = false, Name=@"Reputation_Rate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue((int)0)]
    public int Reputation_Rate
    {
      get { return _Reputation_Rate; }
      set { _Reputation_Rate = value; }
    }
    /// <summary>
    /// The field is read-only and the property has no setter. protobuf-net adds decoded items to
    /// this existing list, so it is never null and is simply empty when no portInvest entries
    /// arrive.
    /// </summary>
    private readonly global::System.Collections.Generic.List<rennotia.GS2C_Fight_Port_Info_Res.Port_Invest> _portInvest = new global::System.Collections.Generic.List<rennotia.GS2C_Fight_Port_Info_Res.Port_Invest>();
    /// <summary>
    /// Number 51 is above 15, so its tag takes two bytes: (51 &lt;&lt; 3) | 2 = 410, encoded as
    /// 0x9A 0x03. Each element is written as its own length-delimited entry with that tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(51, Name=@"portInvest", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.GS2C_Fight_Port_Info_Res.Port_Invest> portInvest
    {
      get { return _portInvest; }
    }
  
    private readonly global::System.Collections.Generic.List<rennotia.GS2C_Fight_Port_Info_Res.Port_Fight> _portFight = new global::System.Collections.Generic.List<rennotia.GS2C_Fight_Port_Info_Res.Port_Fight>();
    /// <summary>
    /// Handled the same way as portInvest, under number 52. Entries keep the order in which they
    /// were read or added.
    /// </summary>
    [global::ProtoBuf.ProtoMember(52, Name=@"portFight", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public global::System.Collections.Generic.List<rennotia.GS2C_Fight_Port_Info_Res.Port_Fight> portFight
    {
      get { return _portFight; }
    }
  
    /// <summary>
    /// Element type of portInvest. All three members are optional, so an entry with every value at
    /// its default encodes as an empty message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Port_Invest")]
    public class Port_Invest
    {
      public Port_Invest() {}
      
      private string _roleName = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string roleName
      {
        get { return _roleName; }
        set { _roleName = value; }
      }
      private long _totalMoney = (long)0;
      /// <summary>
      /// Held as a long, so values above 2147483647 fit. It is still varint-encoded, so small
      /// values stay short on the wire.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"totalMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((long)0)]
      public long totalMoney
      {
        get { return _totalMoney; }
        set { _totalMoney = value; }
      }
      private int _affect = (int)0;
      [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"affect", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue((int)0)]
      public int affect
      {
        get { return _affect; }
        set { _affect = value; }
      }
    }
  
    /// <summary>
    /// Element type of portFight, pairing a role name with a float value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Port_Fight")]
    public class Port_Fight
    {
      public Port_Fight() {}
      
      private string _roleName = "";
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
      [global::System.ComponentModel.DefaultValue("")]
      public string roleName
      {
        get { return _roleName; }
        set { _roleName = value; }
      }
      private float _fightValue = (float)0;
      /// <summary>
      /// FixedSize on a float writes the 32-bit fixed form, so each nonzero value costs exactly
      /// four bytes plus its tag. A value of 0 is skipped because it equals the DefaultValue.
      /// </summary>
      [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"fightValue", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
      [global::System.ComponentModel.DefaultValue((float)0)]
      public float fightValue
      {
        get { return _fightValue; }
        set { _fightValue = value; }
      }
    }
  
  }
}
