/*
 * Defines a two-field protobuf-net message that pairs a formation location id with a warship id.
 * Both fields are required, so both are always written.
 */
namespace rennotia
{
	using ProtoBuf;
	using System;
	using System.Xml.Serialization;
	
	
	[Serializable(), ProtoContract(Name=@"Role_Formation_Location")]
	public class Role_Formation_Location
	{
		
		private int _roleFormationLocationId;
		
		/// <summary>
		/// A long in TwosComplement: non-negative ids use short varints, while a negative id takes
		/// ten bytes.
		/// </summary>
		private long _roleWarShipId;
		
		public Role_Formation_Location()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"roleFormationLocationId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleFormationLocationId
		{
			get
			{
				return this._roleFormationLocationId;
			}
			set
			{
				this._roleFormationLocationId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"roleWarShipId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleWarShipId
		{
			get
			{
				return this._roleWarShipId;
			}
			set
			{
				this._roleWarShipId = value;
			}
		}
	}
}
