/*
 * Holds a protobuf-net message pairing a required errorCode and money with a repeated list of
 * nested RoleCurrentLife entries, each a required long id and a required int. The list property
 * has no setter, so the serializer fills the existing list in place while reading.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
	//GS2C_Add_Role_Current_Life_Res
	[Serializable, ProtoContract(Name="GS2C_Add_Role_Current_Life_Res")]
	public class GS2C_Add_Role_Current_Life_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired = true, Name="errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return this._errorCode; }
			set { this._errorCode = value; }
		}

		private int _money;
		[ProtoMember(2, IsRequired = true, Name="money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int money
		{
			get { return this._money; }
			set { this._money = value; }
		}

		/// <summary>
		/// Readonly and created up front so the list is never null. An empty list writes nothing,
		/// and each item is written as its own length-prefixed sub-message under field 3.
		/// </summary>
		private readonly List<RoleCurrentLife> _roleCurrentLife = new List<RoleCurrentLife>();
		[ProtoMember(3, Name="roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<RoleCurrentLife> roleCurrentLife
		{
			get { return this._roleCurrentLife; }
		}

		[Serializable, ProtoContract(Name="RoleCurrentLife")]
		public class RoleCurrentLife
		{
			private long _roleWarShipId;
			[ProtoMember(1, IsRequired = true, Name="roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long roleWarShipId
			{
				get { return this._roleWarShipId; }
				set { this._roleWarShipId = value; }
			}

			private int _roleCurrentLife;
			[ProtoMember(2, IsRequired = true, Name="roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int roleCurrentLife
			{
				get { return this._roleCurrentLife; }
				set { this._roleCurrentLife = value; }
			}
		}

	}
}
