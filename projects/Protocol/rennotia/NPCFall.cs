/*
 * Holds the rewards dropped by an NPC, carried as the optional npcFall field of the battle reply.
 * Six optional int amounts are each left off the wire at zero and read back as zero when missing,
 * so a reader cannot tell an explicit zero from a value that was not sent. The nested Items class
 * describes one dropped item, and the items list holds zero or more of them in arrival order.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"NPCFall")]
	public class NPCFall
  {
    
    /// <summary>
    /// Like the five amounts after it, this is skipped when 0. An NPCFall with all amounts 0 and no
    /// items serializes to zero bytes, yet it is still sent as an empty tag 8 in GS2C_Battle_Res
    /// because the instance is non-null.
    /// </summary>
    [ProtoMember(1, IsRequired = false, Name=@"basicExp", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int basicExp
    {
      get {return _basicExp;}
      set {_basicExp = value;}
    }
    private int _basicExp = default(int);

    
    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"basicMoney", DataFormat = DataFormat.TwosComplement)]
    public int basicMoney
    {
      get {return _basicMoney;}
      set {_basicMoney = value;}
    }
    private int _basicMoney = default(int);

    
    [DefaultValue(default(int))]
    [ProtoMember(3, IsRequired = false, Name=@"basicContribution", DataFormat = DataFormat.TwosComplement)]
    public int basicContribution
    {
      get {return _basicContribution;}
      set {_basicContribution = value;}
    }
    private int _basicContribution = default(int);

    
    [DefaultValue(default(int))]
    [ProtoMember(4, IsRequired = false, Name=@"ingot", DataFormat = DataFormat.TwosComplement)]
    public int ingot
    {
      get {return _ingot;}
      set {_ingot = value;}
    }
    private int _ingot = default(int);

    
    [ProtoMember(5, IsRequired = false, Name=@"feat", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int feat
    {
      get {return _feat;}
      set {_feat = value;}
    }
    private int _feat = default(int);

    
    [ProtoMember(6, IsRequired = false, Name=@"oil", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(int))]
    public int oil
    {
      get {return _oil;}
      set {_oil = value;}
    }
    private int _oil = default(int);

    /// <summary>
    /// Get-only list of Items entries that is never null; protobuf-net appends each tag-7 element
    /// to it.
    /// </summary>
    [ProtoMember(7, Name=@"items", DataFormat = DataFormat.Default)]
    public List<Items> items
    {
      get { return _items; }
    }
  
		/// <summary>
		/// Every Items field is optional with a default of 0. An entry whose fields are all zero is
		/// written as an empty nested message but still counts as one list element on read.
		/// </summary>
		[Serializable, ProtoContract(Name=@"Items")]
		public class Items
    {
      
      [ProtoMember(1, IsRequired = false, Name=@"packType", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int packType
      {
        get {return _packType;}
        set {_packType = value;}
      }
      private int _packType = default(int);

      
      [ProtoMember(2, IsRequired = false, Name=@"serialNumber", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int serialNumber
      {
        get {return _serialNumber;}
        set {_serialNumber = value;}
      }
      private int _serialNumber = default(int);

      
      [ProtoMember(3, IsRequired = false, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int itemId
      {
        get {return _itemId;}
        set {_itemId = value;}
      }
      private int _itemId = default(int);

      
      [ProtoMember(4, IsRequired = false, Name=@"strengthenLevel", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int strengthenLevel
      {
        get {return _strengthenLevel;}
        set {_strengthenLevel = value;}
      }
      private int _strengthenLevel = default(int);

      
      /// <summary>
      /// An amount of 0 is not sent, so a receiver reads 0 both for an explicit zero and for an
      /// omitted field.
      /// </summary>
      [ProtoMember(5, IsRequired = false, Name=@"amount", DataFormat = DataFormat.TwosComplement)]
      [DefaultValue(default(int))]
      public int amount
      {
        get {return _amount;}
        set {_amount = value;}
      }
      private int _amount = default(int);
    }
    private readonly List<Items> _items = new List<Items>();
	}
}
