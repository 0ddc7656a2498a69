/*
 * Holds the server's reply describing one battle as a protobuf-net contract. The serializer maps
 * each property to the tag number in its ProtoMember attribute, reads and writes through the
 * property accessors, and fills the get-only lists in place. Apart from errorCode, every scalar
 * field has a DefaultValue equal to its field initializer. A value equal to that default is
 * therefore left off the wire, and a missing field reads back as the same default. The rest of the
 * message is made up of nested enums, fleet and step lists, an optional NPCFall reward block and
 * per-ship life entries.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"GS2C_Battle_Res")]
	public class GS2C_Battle_Res
  {
    
    /// <summary>
    /// Required tag 1, so it is written on every serialization even when its value is zero.
    /// </summary>
    [ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = DataFormat.TwosComplement)]
    public int errorCode
    {
      get {return _errorCode;}
      set {_errorCode = value;}
    }
    private int _errorCode;

    

    
    /// <summary>
    /// When tag 2 is absent, the initializer's COPY_BATTLE (0) stays in place. Setting COPY_BATTLE
    /// also leaves the field off the wire on write.
    /// </summary>
    [ProtoMember(2, IsRequired = false, Name=@"battleType", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(BattleType.COPY_BATTLE)]
    public BattleType battleType
    {
      get {return _battleType;}
      set {_battleType = value;}
    }
		/// <summary>
		/// On the wire each member is sent as the Value given in its ProtoEnum attribute, and here
		/// those numbers match the C# values.
		/// </summary>
		[global::System.Serializable, ProtoContract(Name=@"BattleType")]
		public enum BattleType {
			
			[global::ProtoBuf.ProtoEnum(Name=@"COPY_BATTLE", Value=0)]
			COPY_BATTLE = 0,
			
			[global::ProtoBuf.ProtoEnum(Name=@"ARENA_BATTLE", Value=1)]
			ARENA_BATTLE = 1,
			
			[global::ProtoBuf.ProtoEnum(Name=@"PORT_VIE_BATTLE", Value=2)]
			PORT_VIE_BATTLE = 2,
			
			[global::ProtoBuf.ProtoEnum(Name=@"PROT_DEFENSE_BATTLE", Value=3)]
			PROT_DEFENSE_BATTLE = 3,
			
			[global::ProtoBuf.ProtoEnum(Name=@"TASK_BATTLE", Value=4)]
			TASK_BATTLE = 4,
			
			[global::ProtoBuf.ProtoEnum(Name=@"EXPLORE_BATTLE", Value=5)]
			EXPLORE_BATTLE = 5,
			
			[global::ProtoBuf.ProtoEnum(Name=@"UNION_BATTLE", Value=6)]
			UNION_BATTLE = 6
		}
	
    private BattleType _battleType = BattleType.COPY_BATTLE;

    /// <summary>
    /// Get-only list with no setter. protobuf-net appends each incoming tag-3 entry to this
    /// pre-created list, so the list is empty rather than null when no entries arrive.
    /// TwosComplement sends each int as a plain varint, so a negative id costs ten bytes.
    /// </summary>
    [ProtoMember(3, Name=@"attackerBufferId", DataFormat = DataFormat.TwosComplement)]
    public List<int> attackerBufferId
    {
      get { return _attackerBufferId; }
    }
  

    private readonly List<int> _attackerBufferId = new List<int>();
    /// <summary>
    /// Tag 4 works the same way as attackerBufferId. The two lists are independent and may differ
    /// in length.
    /// </summary>
    [ProtoMember(4, Name=@"attackedBufferId", DataFormat = DataFormat.TwosComplement)]
    public List<int> attackedBufferId
    {
      get { return _attackedBufferId; }
    }
  

    private readonly List<int> _attackedBufferId = new List<int>();
    
    /// <summary>
    /// Unlike the other enums, the default here is FACE_ATTACK (2), not the zero member. A message
    /// without tag 5 reads back as FACE_ATTACK, and ROLE_ATTACK (0) is still written because it
    /// differs from the default.
    /// </summary>
    [ProtoMember(5, IsRequired = false, Name=@"sneakAttack", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(SneakAttack.FACE_ATTACK)]
    public SneakAttack sneakAttack
    {
      get {return _sneakAttack;}
      set {_sneakAttack = value;}
    }
		[global::System.Serializable, ProtoContract(Name=@"SneakAttack")]
		public enum SneakAttack {
			
			[global::ProtoBuf.ProtoEnum(Name=@"ROLE_ATTACK", Value=0)]
			ROLE_ATTACK = 0,
			
			[global::ProtoBuf.ProtoEnum(Name=@"NPC_ATTACK", Value=1)]
			NPC_ATTACK = 1,
			
			[global::ProtoBuf.ProtoEnum(Name=@"FACE_ATTACK", Value=2)]
			FACE_ATTACK = 2
		}
	
    private SneakAttack _sneakAttack = SneakAttack.FACE_ATTACK;

    /// <summary>
    /// Fleet and BattleStep are nested messages (DataFormat.Default). Each list entry is sent as
    /// its own tag-6 or tag-7 element and kept in arrival order.
    /// </summary>
    [ProtoMember(6, Name=@"fleet", DataFormat = DataFormat.Default)]
    public List<Fleet> fleet
    {
      get { return _fleet; }
    }
  

    private readonly List<Fleet> _fleet = new List<Fleet>();
    [ProtoMember(7, Name=@"battleStep", DataFormat = DataFormat.Default)]
    public List<BattleStep> battleStep
    {
      get { return _battleStep; }
    }
  

    private readonly List<BattleStep> _battleStep = new List<BattleStep>();
    
    /// <summary>
    /// Optional nested message that stays null when tag 8 is absent, so readers must check for null
    /// before reading rewards. A non-null but empty NPCFall is still written as a zero-length tag
    /// 8.
    /// </summary>
    [ProtoMember(8, IsRequired = false, Name=@"npcFall", DataFormat = DataFormat.Default)]
    [DefaultValue(null)]
    public NPCFall npcFall
    {
      get {return _npcFall;}
      set {_npcFall = value;}
    }
    private NPCFall _npcFall = null;

    
    /// <summary>
    /// The default ATTACKER_WIN is value 0. An attacker win is therefore never written, and it is
    /// also what a reply without tag 9 reads as, so a reader cannot tell the two cases apart.
    /// </summary>
    [ProtoMember(9, IsRequired = false, Name=@"outcomeResult", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(OutcomeResult.ATTACKER_WIN)]
    public OutcomeResult outcomeResult
    {
      get {return _outcomeResult;}
      set {_outcomeResult = value;}
    }
		[global::System.Serializable, ProtoContract(Name=@"OutcomeResult")]
		public enum OutcomeResult {
			
			[global::ProtoBuf.ProtoEnum(Name=@"ATTACKER_WIN", Value=0)]
			ATTACKER_WIN = 0,
			
			[global::ProtoBuf.ProtoEnum(Name=@"ATTAKCED_WIN", Value=1)]
			ATTAKCED_WIN = 1,
			
			[global::ProtoBuf.ProtoEnum(Name=@"DRAW", Value=2)]
			DRAW = 2
		}
	
    private OutcomeResult _outcomeResult = OutcomeResult.ATTACKER_WIN;

    
    /// <summary>
    /// false is omitted on write, so only true travels as tag 10.
    /// </summary>
    [ProtoMember(10, IsRequired = false, Name=@"isLastBattle", DataFormat = DataFormat.Default)]
    [DefaultValue(false)]
    public bool isLastBattle
    {
      get {return _isLastBattle;}
      set {_isLastBattle = value;}
    }
    private bool _isLastBattle = default(bool);

    
    /// <summary>
    /// Zero values of battleScore, chestId and attackerId are not sent, and an absent tag reads
    /// back as 0.
    /// </summary>
    [ProtoMember(11, IsRequired = false, Name=@"battleScore", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int battleScore
    {
      get {return _battleScore;}
      set {_battleScore = value;}
    }
    private int _battleScore = default(int);

    
    [DefaultValue(default(int))]
    [ProtoMember(12, IsRequired = false, Name=@"chestId", DataFormat = DataFormat.TwosComplement)]
    public int chestId
    {
      get {return _chestId;}
      set {_chestId = value;}
    }
    private int _chestId = default(int);

    
    [ProtoMember(13, IsRequired = false, Name=@"attackerId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long attackerId
    {
      get {return _attackerId;}
      set {_attackerId = value;}
    }
    private long _attackerId = default(long);

    /// <summary>
    /// Each entry pairs a ship id with its current life value.
    /// </summary>
    [ProtoMember(14, Name=@"warShipCurrentLife", DataFormat = DataFormat.Default)]
    public List<WarShip_CurrentLife> warShipCurrentLife
    {
      get { return _warShipCurrentLife; }
    }
  
    private readonly List<WarShip_CurrentLife> _warShipCurrentLife = new List<WarShip_CurrentLife>();
	}
}
