/*
 * Pairs a ship id with a life value, used as the entry type of the warShipCurrentLife list in the
 * battle reply. Both fields are optional and omitted at zero. An entry with ship id 0 and life 0
 * is sent as an empty element that still reads back as one list entry.
 */
using System;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia
{
	[Serializable, ProtoContract(Name=@"WarShip_CurrentLife")]
	public class WarShip_CurrentLife
  {
    
    [ProtoMember(1, IsRequired = false, Name=@"roleWarShipId", DataFormat = DataFormat.TwosComplement)]
    [DefaultValue(default(long))]
    public long roleWarShipId
    {
      get {return _roleWarShipId;}
      set {_roleWarShipId = value;}
    }
    private long _roleWarShipId = default(long);




    [DefaultValue(default(int))]
    [ProtoMember(2, IsRequired = false, Name=@"roleCurrentLife", DataFormat = DataFormat.TwosComplement)]
    public int roleCurrentLife
    {
      get {return _roleCurrentLife;}
      set {_roleCurrentLife = value;}
    }
    private int _roleCurrentLife = default(int);

	}
}
