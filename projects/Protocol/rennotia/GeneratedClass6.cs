/*
 * Declares the request messages of the rennotia namespace as protobuf-net contracts. Each class
 * only holds data in backing fields; it has no behaviour of its own. A caller builds an instance,
 * sets its properties and hands it to protobuf-net, which writes each member under its ProtoMember
 * number in the stated DataFormat. A reader rebuilds the object through the parameterless
 * constructor and assigns fields as they arrive. Required members are always written. Optional
 * members are skipped while they equal their DefaultValue, so every initializer must match its
 * attribute. Member-less classes encode to zero bytes, and the type alone tells the requests
 * apart.
 */
namespace rennotia 
{
  /// <summary>
  /// The contract Name is the message name protobuf-net reports, for example in schema output. Only
  /// the field numbers below identify data on the wire, so renumbering a member breaks peers, while
  /// renaming a property does not.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Pay_Order_Log_Req")]
  public class C2GS_Pay_Order_Log_Req
  {
    /// <summary>
    /// protobuf-net can create the object through this constructor before filling it from the
    /// stream. Any field absent from the input keeps its initializer value.
    /// </summary>
    public C2GS_Pay_Order_Log_Req() {}
    
    private int _flag;
    /// <summary>
    /// IsRequired makes the serializer write flag even when it is 0. As a TwosComplement varint,
    /// the value 300 becomes tag byte 0x08 (field 1, wire type 0) followed by 0xAC 0x02. A negative
    /// value takes ten bytes because it is sign-extended to 64 bits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int flag
    {
      get { return _flag; }
      set { _flag = value; }
    }
    /// <summary>
    /// The initializer equals the DefaultValue below. protobuf-net compares the field with that
    /// attribute and leaves field 2 out when they match. A reader that sees no field 2 keeps this
    /// initial value, so both sides agree.
    /// </summary>
    private string _accountId = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"accountId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string accountId
    {
      get { return _accountId; }
      set { _accountId = value; }
    }
    private string _userId = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"userId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string userId
    {
      get { return _userId; }
      set { _userId = value; }
    }
    private string _goodsRegisterId = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"goodsRegisterId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string goodsRegisterId
    {
      get { return _goodsRegisterId; }
      set { _goodsRegisterId = value; }
    }
    /// <summary>
    /// receipt follows the same optional-string rule. Its length prefix is a varint, so a 200-byte
    /// value needs the two prefix bytes 0xC8 0x01 after the tag.
    /// </summary>
    private string _receipt = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"receipt", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string receipt
    {
      get { return _receipt; }
      set { _receipt = value; }
    }
    /// <summary>
    /// In this message roleId is a string. In C2GS_Quit_Copy_Req and C2GS_Rank_Info_Req it is a
    /// long, so a value moved between them needs an explicit conversion.
    /// </summary>
    private string _roleId = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
    private string _groupId = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"groupId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string groupId
    {
      get { return _groupId; }
      set { _groupId = value; }
    }
    /// <summary>
    /// The default is 0, so a goodsNumber of 0 is never written. A reader cannot tell it apart from
    /// a message that omitted the field; only non-zero values reach the wire.
    /// </summary>
    private int _goodsNumber = (int)0;
    [global::System.ComponentModel.DefaultValue((int)0)]
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"goodsNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int goodsNumber
    {
      get { return _goodsNumber; }
      set { _goodsNumber = value; }
    }
    /// <summary>
    /// goodsPrice is an int, so it covers only the Int32 range. Like goodsNumber, a value of 0 is
    /// omitted and a negative value costs ten bytes on the wire.
    /// </summary>
    private int _goodsPrice = (int)0;
    [global::System.ComponentModel.DefaultValue((int)0)]
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"goodsPrice", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int goodsPrice
    {
      get { return _goodsPrice; }
      set { _goodsPrice = value; }
    }
  }
  
  /// <summary>
  /// Carries a single required id at field 1 with no optional members.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Pk_Begin_Req")]
  public class C2GS_Pk_Begin_Req
  {
    public C2GS_Pk_Begin_Req() {}
    
    private int _Attacked_RoleId;
    /// <summary>
    /// Attacked_RoleId is an int, unlike the long role ids used elsewhere in this namespace. Values
    /// beyond the Int32 range cannot be carried here.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Attacked_RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Attacked_RoleId
    {
      get { return _Attacked_RoleId; }
      set { _Attacked_RoleId = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Pk_Clear_CD_Req")]
  public class C2GS_Pk_Clear_CD_Req
  {
    public C2GS_Pk_Clear_CD_Req() {}
    
    private long _clearTime;
    /// <summary>
    /// clearTime is a long written as a varint, taking one to ten bytes depending on magnitude.
    /// Because it is required, 0 is still sent as tag 0x08 followed by 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"clearTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long clearTime
    {
      get { return _clearTime; }
      set { _clearTime = value; }
    }
  }
  
  /// <summary>
  /// Has no members and serializes to an empty payload, so only the chosen type conveys the
  /// request.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Player_Beginners_Req")]
  public class C2GS_Player_Beginners_Req
  {
    public C2GS_Player_Beginners_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Player_Beginner_Finish_Req")]
  public class C2GS_Player_Beginner_Finish_Req
  {
    public C2GS_Player_Beginner_Finish_Req() {}
    
    /// <summary>
    /// Unlike the optional strings above, this backing field has no initializer and starts null.
    /// Nothing in the class assigns it, so it must be set before the message is serialized.
    /// </summary>
    private string _beginnerId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"beginnerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string beginnerId
    {
      get { return _beginnerId; }
      set { _beginnerId = value; }
    }
    private int _beginnerStatus;
    /// <summary>
    /// beginnerStatus is required and written even when 0, so a receiver always gets an explicit
    /// status next to beginnerId.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"beginnerStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beginnerStatus
    {
      get { return _beginnerStatus; }
      set { _beginnerStatus = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Player_Req")]
  public class C2GS_Player_Req
  {
    public C2GS_Player_Req() {}
    
    /// <summary>
    /// Player_Name also starts null, having no initializer, and is the only member of this message.
    /// </summary>
    private string _Player_Name;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Player_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string Player_Name
    {
      get { return _Player_Name; }
      set { _Player_Name = value; }
    }
  }
  
  /// <summary>
  /// Member-less request; an instance encodes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Player_Dock_Info_Req")]
  public class C2GS_Player_Dock_Info_Req
  {
    public C2GS_Player_Dock_Info_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Player_Feed_Back_Req")]
  public class C2GS_Player_Feed_Back_Req
  {
    public C2GS_Player_Feed_Back_Req() {}
    
    /// <summary>
    /// feddBack is used as the property name and as the contract member name. Only field number 1
    /// matters on the wire, so either name can change without affecting peers, but the number
    /// cannot.
    /// </summary>
    private string _feddBack;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"feddBack", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string feddBack
    {
      get { return _feddBack; }
      set { _feddBack = value; }
    }
  }
  
  /// <summary>
  /// The class name and the contract Name both carry the doubled prefix. They must stay identical
  /// for schema output to match. Like the other empty requests, it has no fields to encode.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_C2GS_Player_Job_Exp_Req")]
  public class C2GS_C2GS_Player_Job_Exp_Req
  {
    public C2GS_C2GS_Player_Job_Exp_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Player_Reminder_List_Req")]
  public class C2GS_Player_Reminder_List_Req
  {
    public C2GS_Player_Reminder_List_Req() {}
  }
  
  /// <summary>
  /// Each PortContend request without members encodes to nothing. Enter, Exit, the reward, IsBegin
  /// and battle requests are told apart only by their types.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortContend_Buy_Command_Req")]
  public class C2GS_PortContend_Buy_Command_Req
  {
    public C2GS_PortContend_Buy_Command_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortContend_Buy_Inspire_Req")]
  public class C2GS_PortContend_Buy_Inspire_Req
  {
    public C2GS_PortContend_Buy_Inspire_Req() {}
    
    private int _buyType;
    /// <summary>
    /// buyType is required and written even when 0. The value travels as a plain Int32 varint; this
    /// class sets no range on it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buyType
    {
      get { return _buyType; }
      set { _buyType = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortContend_Enter_Req")]
  public class C2GS_PortContend_Enter_Req
  {
    public C2GS_PortContend_Enter_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortContend_Exit_Req")]
  public class C2GS_PortContend_Exit_Req
  {
    public C2GS_PortContend_Exit_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortContend_Get_Contend_Reward_Req")]
  public class C2GS_PortContend_Get_Contend_Reward_Req
  {
    public C2GS_PortContend_Get_Contend_Reward_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortContend_IsBegin_Req")]
  public class C2GS_PortContend_IsBegin_Req
  {
    public C2GS_PortContend_IsBegin_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortContend_Receive_Reward_Req")]
  public class C2GS_PortContend_Receive_Reward_Req
  {
    public C2GS_PortContend_Receive_Reward_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortContend_Start_Battle_Req")]
  public class C2GS_PortContend_Start_Battle_Req
  {
    public C2GS_PortContend_Start_Battle_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortContend_Stop_Battle_Req")]
  public class C2GS_PortContend_Stop_Battle_Req
  {
    public C2GS_PortContend_Stop_Battle_Req() {}
  }
  
  /// <summary>
  /// Carries one required teamID at field 1, the same layout as C2GS_PortDefense_Enter_Team_Req.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortDefense_Battle_Team_Req")]
  public class C2GS_PortDefense_Battle_Team_Req
  {
    public C2GS_PortDefense_Battle_Team_Req() {}
    
    private int _teamID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"teamID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int teamID
    {
      get { return _teamID; }
      set { _teamID = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortDefense_Buy_Inspire_Req")]
  public class C2GS_PortDefense_Buy_Inspire_Req
  {
    public C2GS_PortDefense_Buy_Inspire_Req() {}
    
    /// <summary>
    /// This class has the same layout as C2GS_PortContend_Buy_Inspire_Req, but it is a separate
    /// contract. Changing one class leaves the other unchanged.
    /// </summary>
    private int _buyType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"buyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int buyType
    {
      get { return _buyType; }
      set { _buyType = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortDefense_Create_Team_Req")]
  public class C2GS_PortDefense_Create_Team_Req
  {
    public C2GS_PortDefense_Create_Team_Req() {}
    
    private int _portID;
    /// <summary>
    /// The only member is portID at field 1. C2GS_Port_Defense_Create_Team_Req also places an int
    /// port id at field 1, so bytes from this message decode into that type with its Team_ID left
    /// at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"portID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int portID
    {
      get { return _portID; }
      set { _portID = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortDefense_Delete_Member_Req")]
  public class C2GS_PortDefense_Delete_Member_Req
  {
    public C2GS_PortDefense_Delete_Member_Req() {}
    
    private int _teamID;
    /// <summary>
    /// teamID is field 1 and memberID is field 2. C2GS_PortDefense_Exit_Team_Req uses the same
    /// numbering, while C2GS_Port_Defense_Remove_Member_Req reverses it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"teamID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int teamID
    {
      get { return _teamID; }
      set { _teamID = value; }
    }
    private int _memberID;
    /// <summary>
    /// memberID is required, so 0 is written explicitly instead of being omitted.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"memberID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int memberID
    {
      get { return _memberID; }
      set { _memberID = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortDefense_Enter_Req")]
  public class C2GS_PortDefense_Enter_Req
  {
    public C2GS_PortDefense_Enter_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortDefense_Enter_Team_Req")]
  public class C2GS_PortDefense_Enter_Team_Req
  {
    public C2GS_PortDefense_Enter_Team_Req() {}
    
    private int _teamID;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"teamID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int teamID
    {
      get { return _teamID; }
      set { _teamID = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortDefense_Exit_Req")]
  public class C2GS_PortDefense_Exit_Req
  {
    public C2GS_PortDefense_Exit_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortDefense_Exit_Team_Req")]
  public class C2GS_PortDefense_Exit_Team_Req
  {
    public C2GS_PortDefense_Exit_Team_Req() {}
    
    private int _teamID;
    /// <summary>
    /// This class has the same two required int fields as the delete-member request. Only the type
    /// distinguishes the two messages.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"teamID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int teamID
    {
      get { return _teamID; }
      set { _teamID = value; }
    }
    private int _memberID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"memberID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int memberID
    {
      get { return _memberID; }
      set { _memberID = value; }
    }
  }
  
  /// <summary>
  /// Member-less request; it has nothing to encode.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortDefense_Get_Ports_Req")]
  public class C2GS_PortDefense_Get_Ports_Req
  {
    public C2GS_PortDefense_Get_Ports_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortDefense_Get_Teams_Req")]
  public class C2GS_PortDefense_Get_Teams_Req
  {
    public C2GS_PortDefense_Get_Teams_Req() {}
    
    private int _beginIndex;
    /// <summary>
    /// beginIndex and upOrDown are both required ints, so each is written even when 0. A zero
    /// beginIndex therefore still arrives as tag 0x08 followed by 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"beginIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int beginIndex
    {
      get { return _beginIndex; }
      set { _beginIndex = value; }
    }
    private int _upOrDown;
    /// <summary>
    /// upOrDown is kept under its own name. It is a plain int with no range enforced in this class.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"upOrDown", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int upOrDown
    {
      get { return _upOrDown; }
      set { _upOrDown = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_PortDefense_IsBegin_Req")]
  public class C2GS_PortDefense_IsBegin_Req
  {
    public C2GS_PortDefense_IsBegin_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Port_Defense_Battle_Req")]
  public class C2GS_Port_Defense_Battle_Req
  {
    public C2GS_Port_Defense_Battle_Req() {}
    
    private int _Team_ID;
    /// <summary>
    /// Team_ID uses field 1 and battleWave field 2, both required. A message with Team_ID 5 and
    /// battleWave 2 encodes as 0x08 0x05 0x10 0x02.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Team_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Team_ID
    {
      get { return _Team_ID; }
      set { _Team_ID = value; }
    }
    private int _battleWave;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"battleWave", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int battleWave
    {
      get { return _battleWave; }
      set { _battleWave = value; }
    }
  }
  
  /// <summary>
  /// Member-less request; an instance encodes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Port_Defense_Choice_Port_Req")]
  public class C2GS_Port_Defense_Choice_Port_Req
  {
    public C2GS_Port_Defense_Choice_Port_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Port_Defense_Create_Team_Req")]
  public class C2GS_Port_Defense_Create_Team_Req
  {
    public C2GS_Port_Defense_Create_Team_Req() {}
    
    private int _Port_ID;
    /// <summary>
    /// Port_ID is required and written at field 1 on every serialization, even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Port_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Port_ID
    {
      get { return _Port_ID; }
      set { _Port_ID = value; }
    }
    /// <summary>
    /// Team_ID is optional with default 0, so a message built without setting it carries only field
    /// 1. A reader also gets 0 for an explicit 0, because that value is never written.
    /// </summary>
    private int _Team_ID = (int)0;
    [global::System.ComponentModel.DefaultValue((int)0)]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Team_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Team_ID
    {
      get { return _Team_ID; }
      set { _Team_ID = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Port_Defense_Inspire_Req")]
  public class C2GS_Port_Defense_Inspire_Req
  {
    public C2GS_Port_Defense_Inspire_Req() {}
    
    private int _Inspire_Type;
    /// <summary>
    /// All three members are required ints, so each is written even at 0. Inspire_Cost is an Int32
    /// varint, and a negative cost would take ten bytes.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Inspire_Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Inspire_Type
    {
      get { return _Inspire_Type; }
      set { _Inspire_Type = value; }
    }
    private int _Inspire_Cost;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Inspire_Cost", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Inspire_Cost
    {
      get { return _Inspire_Cost; }
      set { _Inspire_Cost = value; }
    }
    private int _teamId;
    /// <summary>
    /// teamId uses camel case, while Team_ID appears in the neighbouring messages. Property names
    /// do not reach the wire, and only field number 3 identifies this value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"teamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int teamId
    {
      get { return _teamId; }
      set { _teamId = value; }
    }
  }
  
  /// <summary>
  /// Member-less request; it has no fields to encode.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Port_Defense_List_Req")]
  public class C2GS_Port_Defense_List_Req
  {
    public C2GS_Port_Defense_List_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Port_Defense_Remove_Member_Req")]
  public class C2GS_Port_Defense_Remove_Member_Req
  {
    public C2GS_Port_Defense_Remove_Member_Req() {}
    
    private int _Member_Role_ID;
    /// <summary>
    /// Member_Role_ID sits at field 1 and Team_ID at field 2, the reverse of
    /// C2GS_PortDefense_Delete_Member_Req. Copying bytes between the two types would swap the
    /// values.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Member_Role_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Member_Role_ID
    {
      get { return _Member_Role_ID; }
      set { _Member_Role_ID = value; }
    }
    private int _Team_ID;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Team_ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int Team_ID
    {
      get { return _Team_ID; }
      set { _Team_ID = value; }
    }
  }
  
  /// <summary>
  /// Member-less request; an instance encodes to zero bytes.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Port_Defense_Start_Req")]
  public class C2GS_Port_Defense_Start_Req
  {
    public C2GS_Port_Defense_Start_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Port_Invest_Info_Req")]
  public class C2GS_Port_Invest_Info_Req
  {
    public C2GS_Port_Invest_Info_Req() {}
    
    private int _seaId;
    /// <summary>
    /// seaId is the only member and is required at field 1. C2GS_Port_Invest_Req repeats it at
    /// field 1 and adds money.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seaId
    {
      get { return _seaId; }
      set { _seaId = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Port_Invest_Req")]
  public class C2GS_Port_Invest_Req
  {
    public C2GS_Port_Invest_Req() {}
    
    private int _seaId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"seaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int seaId
    {
      get { return _seaId; }
      set { _seaId = value; }
    }
    private int _money;
    /// <summary>
    /// money is an Int32, so amounts above 2147483647 cannot be carried. A negative value would be
    /// sign-extended to a ten-byte varint.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int money
    {
      get { return _money; }
      set { _money = value; }
    }
  }
  
  /// <summary>
  /// Member-less request; only its type conveys the request.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Potting_Push_Req")]
  public class C2GS_Potting_Push_Req
  {
    public C2GS_Potting_Push_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Push_Info_Req")]
  public class C2GS_Push_Info_Req
  {
    public C2GS_Push_Info_Req() {}
    
    private string _token;
    /// <summary>
    /// token has no initializer and starts null, and it is required at field 1. Nothing in this
    /// class assigns it.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"token", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string token
    {
      get { return _token; }
      set { _token = value; }
    }
    /// <summary>
    /// publishChannel is optional. It is omitted while it still equals its DefaultValue, and a
    /// reader that gets no field 2 keeps the initializer.
    /// </summary>
    private string _publishChannel = "";
    [global::System.ComponentModel.DefaultValue("")]
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"publishChannel", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string publishChannel
    {
      get { return _publishChannel; }
      set { _publishChannel = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Quit_Copy_Req")]
  public class C2GS_Quit_Copy_Req
  {
    public C2GS_Quit_Copy_Req() {}
    
    private long _roleId;
    /// <summary>
    /// roleId here is a long varint. A value past the Int32 range, such as 5000000000, still fits
    /// and takes five bytes after the tag.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Raid_Accelerate_Req")]
  public class C2GS_Raid_Accelerate_Req
  {
    public C2GS_Raid_Accelerate_Req() {}
    
    /// <summary>
    /// Each Raid request from here to C2GS_Raid_Stop_Req keys on a required int copyId at field 1.
    /// C2GS_Raid_IsShow_Req is the exception and carries no members.
    /// </summary>
    private int _copyId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyId
    {
      get { return _copyId; }
      set { _copyId = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Raid_GetRaid_Req")]
  public class C2GS_Raid_GetRaid_Req
  {
    public C2GS_Raid_GetRaid_Req() {}
    
    private int _copyId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyId
    {
      get { return _copyId; }
      set { _copyId = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Raid_GetStatus_Req")]
  public class C2GS_Raid_GetStatus_Req
  {
    public C2GS_Raid_GetStatus_Req() {}
    
    private int _copyId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyId
    {
      get { return _copyId; }
      set { _copyId = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Raid_IsShow_Req")]
  public class C2GS_Raid_IsShow_Req
  {
    public C2GS_Raid_IsShow_Req() {}
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Raid_Start_Req")]
  public class C2GS_Raid_Start_Req
  {
    public C2GS_Raid_Start_Req() {}
    
    private int _copyId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyId
    {
      get { return _copyId; }
      set { _copyId = value; }
    }
    private int _raidNumber;
    /// <summary>
    /// raidNumber is required at field 2 and is written even when 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"raidNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int raidNumber
    {
      get { return _raidNumber; }
      set { _raidNumber = value; }
    }
    private bool _isSaleItem;
    /// <summary>
    /// A bool with DataFormat.Default is a varint of 0 or 1. Because isSaleItem is required, false
    /// is still sent as tag 0x18 (field 3, wire type 0) followed by 0x00.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isSaleItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isSaleItem
    {
      get { return _isSaleItem; }
      set { _isSaleItem = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Raid_Stop_Req")]
  public class C2GS_Raid_Stop_Req
  {
    public C2GS_Raid_Stop_Req() {}
    
    private int _copyId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int copyId
    {
      get { return _copyId; }
      set { _copyId = value; }
    }
  }
  
  /// <summary>
  /// Carries one required chestId at field 1, encoded as an Int32 varint.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Random_Copy_Chest_Req")]
  public class C2GS_Random_Copy_Chest_Req
  {
    public C2GS_Random_Copy_Chest_Req() {}
    
    private int _chestId;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"chestId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int chestId
    {
      get { return _chestId; }
      set { _chestId = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Rank_Info_Req")]
  public class C2GS_Rank_Info_Req
  {
    public C2GS_Rank_Info_Req() {}
    
    private long _roleId;
    /// <summary>
    /// This roleId is a long, matching C2GS_Quit_Copy_Req and not the string roleId of the
    /// pay-order message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long roleId
    {
      get { return _roleId; }
      set { _roleId = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Rank_List_Req")]
  public class C2GS_Rank_List_Req
  {
    public C2GS_Rank_List_Req() {}
    
    /// <summary>
    /// rankType is the only member of this request and of the two worship requests below. Each
    /// places it at field 1 as a required int.
    /// </summary>
    private int _rankType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankType
    {
      get { return _rankType; }
      set { _rankType = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Rank_Worship_Req")]
  public class C2GS_Rank_Worship_Req
  {
    public C2GS_Rank_Worship_Req() {}
    
    private int _rankType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankType
    {
      get { return _rankType; }
      set { _rankType = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Rank_Worship_Reward_Req")]
  public class C2GS_Rank_Worship_Reward_Req
  {
    public C2GS_Rank_Worship_Reward_Req() {}
    
    private int _rankType;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"rankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int rankType
    {
      get { return _rankType; }
      set { _rankType = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Read_Email_Req")]
  public class C2GS_Read_Email_Req
  {
    public C2GS_Read_Email_Req() {}
    
    private long _email_Id;
    /// <summary>
    /// email_Id is a long varint at field 1, so any 64-bit id fits.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"email_Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long email_Id
    {
      get { return _email_Id; }
      set { _email_Id = value; }
    }
    private bool _isRead;
    /// <summary>
    /// isRead is required, so both true and false are written explicitly. A reader always receives
    /// the flag instead of inferring false from a missing field.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isRead", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public bool isRead
    {
      get { return _isRead; }
      set { _isRead = value; }
    }
  }
  
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Read_Push_Req")]
  public class C2GS_Read_Push_Req
  {
    public C2GS_Read_Push_Req() {}
    
    private int _pushType;
    /// <summary>
    /// pushType is an int at field 1 and itemKey a long at field 2, both required. pushType 3 with
    /// itemKey 10 encodes as 0x08 0x03 0x10 0x0A.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"pushType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public int pushType
    {
      get { return _pushType; }
      set { _pushType = value; }
    }
    private long _itemKey;
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"itemKey", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public long itemKey
    {
      get { return _itemKey; }
      set { _itemKey = value; }
    }
  }
  
  /// <summary>
  /// Member-less request that encodes to an empty payload.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Receive_Ingot_Package_Req")]
  public class C2GS_Receive_Ingot_Package_Req
  {
    public C2GS_Receive_Ingot_Package_Req() {}
  }
  
}
