/*
 * Defines the protobuf-net message for one formation owned by a role. It holds five required
 * scalars (ids, a degree, a tactics id and a usage flag), an optional ship limit, and two repeated
 * lists. One list holds Role_Formation_Location entries and the other holds Role_Formation_Point
 * entries. Both lists are get-only, so deserialization appends into the instances created with the
 * object.
 */
namespace rennotia
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Xml.Serialization;
	
	
	[Serializable(), ProtoContract(Name=@"Role_Formation")]
	public class Role_Formation
	{
		
		/// <summary>
		/// The five backing fields without initializers map to required members, so each is written
		/// even when it holds 0 or false.
		/// </summary>
		private int _roleFormationId;
		
		private int _formationTypeId;
		
		private int _formationDegree;
		
		private int _aiTacticsId;
		
		private bool _roleUsedFormaition;
		
		/// <summary>
		/// Its initializer 0 matches the property's DefaultValue, so a limit of 0 is omitted and
		/// read back as 0.
		/// </summary>
		private int _shipLimit = 0;
		
		/// <summary>
		/// Readonly, and its property has no setter; decoding into a reused object adds entries to
		/// whatever the list already holds.
		/// </summary>
		private readonly System.Collections.Generic.List<Role_Formation_Location> _formationLocationList = new System.Collections.Generic.List<Role_Formation_Location>();
		
		private readonly System.Collections.Generic.List<Role_Formation_Point> _formationPointLocationList = new System.Collections.Generic.List<Role_Formation_Point>();
		
		public Role_Formation()
		{
		}

		[global::ProtoBuf.ProtoMember(1, IsRequired=true, Name=@"roleFormationId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleFormationId
		{
			get
			{
				return this._roleFormationId;
			}
			set
			{
				this._roleFormationId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired=true, Name=@"formationTypeId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int formationTypeId
		{
			get
			{
				return this._formationTypeId;
			}
			set
			{
				this._formationTypeId = value;
			}
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired=true, Name=@"formationDegree", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int formationDegree
		{
			get
			{
				return this._formationDegree;
			}
			set
			{
				this._formationDegree = value;
			}
		}

		[global::ProtoBuf.ProtoMember(4, IsRequired=true, Name=@"aiTacticsId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
		public int aiTacticsId
		{
			get
			{
				return this._aiTacticsId;
			}
			set
			{
				this._aiTacticsId = value;
			}
		}

		/// <summary>
		/// Required bool, so false is sent explicitly rather than dropped.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired=true, Name=@"roleUsedFormaition", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public bool roleUsedFormaition
		{
			get
			{
				return this._roleUsedFormaition;
			}
			set
			{
				this._roleUsedFormaition = value;
			}
		}

		[global::ProtoBuf.ProtoMember(6, IsRequired=false, Name=@"shipLimit", DataFormat=global::ProtoBuf.DataFormat.TwosComplement), global::System.ComponentModel.DefaultValue(default(int))]
		public int shipLimit
		{
			get
			{
				return this._shipLimit;
			}
			set
			{
				this._shipLimit = value;
			}
		}

		/// <summary>
		/// Each location is encoded as a separate length-prefixed sub-message under tag 7; an empty
		/// list writes nothing.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, Name=@"formationLocationList", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<Role_Formation_Location> formationLocationList
		{
			get
			{
				return this._formationLocationList;
			}
		}

		/// <summary>
		/// Same repeated encoding as the location list, under tag 8.
		/// </summary>
		[global::ProtoBuf.ProtoMember(8, Name=@"formationPointLocationList", DataFormat=global::ProtoBuf.DataFormat.Default)]
		public System.Collections.Generic.List<Role_Formation_Point> formationPointLocationList
		{
			get
			{
				return this._formationPointLocationList;
			}
		}
	}
}
