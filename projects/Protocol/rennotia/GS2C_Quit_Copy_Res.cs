/*
 * Gives a protobuf-net reply with a required errorCode and a repeated list of nested
 * RoleCurrentLife pairs, each a long id and an int life value.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceiveQuitCopy, which sets each girl's remaining life.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Quit_Copy_Res")]
	public partial class GS2C_Quit_Copy_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Filled by appending in stream order; with no pairs sent it is empty, not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<RoleCurrentLife> _roleCurrentLife = new global::System.Collections.Generic.List<RoleCurrentLife>();
		[global::ProtoBuf.ProtoMember(2, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<RoleCurrentLife> roleCurrentLife
		{
			get { return _roleCurrentLife; }
		}

		/// <summary>
		/// As in GS2C_Add_Role_Current_Life_Res.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"RoleCurrentLife")]
		public partial class RoleCurrentLife
		{
			private long _roleWarShipId = default(long);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleWarShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long roleWarShipId
			{
				get { return _roleWarShipId; }
				set { _roleWarShipId = value; }
			}
			/// <summary>
			/// This nested property shares its name with the outer list property, but they live in
			/// different classes, so each resolves to its own. A life of 0 is not written and reads
			/// back as 0, so an entry without tag 2 means life 0.
			/// </summary>
			private int _roleCurrentLife = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleCurrentLife", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int roleCurrentLife
			{
				get { return _roleCurrentLife; }
				set { _roleCurrentLife = value; }
			}
		}
	}
}
