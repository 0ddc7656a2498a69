/*
 * Defines the shape of a protobuf-net message with a required error code under tag 1 and a
 * repeated list of nested Job_Invite entries under tag 2, each entry having six required fields.
 * The list property has no setter, so deserialization fills the existing list in place through its
 * getter. Only the tag numbers identify fields on the wire, not the property names.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Job_Invite_Res")]
	public class GS2C_Job_Invite_Res
	{
		private int _errorCode;
		[ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
		public int errorCode
		{
			get
			{
				return this._errorCode;
			}
			set
			{
				this._errorCode = value;
			}
		}
		/// <summary>
		/// Readonly and created here, so the list is never null; callers and the deserializer add
		/// to this one instance rather than replacing it.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::rennotia.GS2C_Job_Invite_Res.Job_Invite> _inviteMes = new global::System.Collections.Generic.List<global::rennotia.GS2C_Job_Invite_Res.Job_Invite>();
		/// <summary>
		/// No IsRequired here: an empty list writes nothing, and each element goes out as its own
		/// length-delimited entry under tag 2.
		/// </summary>
		[ProtoMember(2, Name="inviteMes", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<global::rennotia.GS2C_Job_Invite_Res.Job_Invite> inviteMes
		{
			get
			{
				return this._inviteMes;
			}
		}
		
		/// <summary>
		/// Element type of inviteMes; its tags 1 to 6 are numbered apart from the outer message's
		/// tags and do not clash with them.
		/// </summary>
		[Serializable]
		[ProtoContract(Name="Job_Invite")]
		public class Job_Invite
		{
			
			private long _id;
			[ProtoMember(1, IsRequired=true, Name="id", DataFormat=DataFormat.TwosComplement)]
			public long id
			{
				get
				{
					return this._id;
				}
				set
				{
					this._id = value;
				}
			}
			
			/// <summary>
			/// No initializer, so name stays null until it is set or read from the wire.
			/// </summary>
			private string _name;
			[ProtoMember(2, IsRequired=true, Name="name", DataFormat=DataFormat.Default)]
			public string name
			{
				get
				{
					return this._name;
				}
				set
				{
					this._name = value;
				}
			}
			
			private int _type;
			[ProtoMember(3, IsRequired=true, Name="type", DataFormat=DataFormat.TwosComplement)]
			public int type
			{
				get
				{
					return this._type;
				}
				set
				{
					this._type = value;
				}
			}
			
			private int _money;
			[ProtoMember(4, IsRequired=true, Name="money", DataFormat=DataFormat.TwosComplement)]
			public int money
			{
				get
				{
					return this._money;
				}
				set
				{
					this._money = value;
				}
			}
			
			private int _exp;
			[ProtoMember(5, IsRequired=true, Name="exp", DataFormat=DataFormat.TwosComplement)]
			public int exp
			{
				get
				{
					return this._exp;
				}
				set
				{
					this._exp = value;
				}
			}
			
			private string _familyId;
			[ProtoMember(6, IsRequired=true, Name="familyId", DataFormat=DataFormat.Default)]
			public string familyId
			{
				get
				{
					return this._familyId;
				}
				set
				{
					this._familyId = value;
				}
			}
			
		}
		
	}
}
