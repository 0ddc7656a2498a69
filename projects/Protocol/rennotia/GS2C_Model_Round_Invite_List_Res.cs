/*
 * Carries a required error code and a repeated friendLis list of canInviteGirl entries as a
 * protobuf-net message. The list is getter-only, so decoding appends one entry per repeated tag-2
 * submessage to the existing list, which is never null. Each canInviteGirl must carry friendType;
 * its ids, names, icon and cloth strings are optional and omitted when equal to their initial
 * values.
 */
using System;

namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Model_Round_Invite_List_Res")]
	public partial class GS2C_Model_Round_Invite_List_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Protobuf decoding matches this list by tag 2, not by the name friendLis. The property
		/// can be renamed without changing the wire format, but the tag cannot change.
		/// </summary>
		private readonly global::System.Collections.Generic.List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl> _friendLis = new global::System.Collections.Generic.List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl>();
		[global::ProtoBuf.ProtoMember(2, Name=@"friendLis", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<rennotia.GS2C_Model_Round_Invite_List_Res.canInviteGirl> friendLis
		{
			get { return _friendLis; }
		}

		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"canInviteGirl")]
		public partial class canInviteGirl
		{
			/// <summary>
			/// friendType is the only required member of canInviteGirl and is written even when 0.
			/// </summary>
			private int _friendType;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"friendType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int friendType
			{
				get { return _friendType; }
				set { _friendType = value; }
			}
			/// <summary>
			/// friendId and roleGirlId are longs, while girlId at tag 5 is an int. All three are
			/// varints, and a value of 0 is not written.
			/// </summary>
			private long _friendId = default(long);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"friendId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long friendId
			{
				get { return _friendId; }
				set { _friendId = value; }
			}
			private string _friendName = "";
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"friendName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string friendName
			{
				get { return _friendName; }
				set { _friendName = value; }
			}
			/// <summary>
			/// friendIcon, girlName and girlCloth follow the same rule as friendName: a reader that
			/// finds no tag keeps the field's initializer, never null.
			/// </summary>
			private string _friendIcon = "";
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"friendIcon", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string friendIcon
			{
				get { return _friendIcon; }
				set { _friendIcon = value; }
			}
			private int _girlId = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"girlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int girlId
			{
				get { return _girlId; }
				set { _girlId = value; }
			}
			private long _roleGirlId = default(long);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(long))]
			public long roleGirlId
			{
				get { return _roleGirlId; }
				set { _roleGirlId = value; }
			}
			private string _girlName = "";
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"girlName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string girlName
			{
				get { return _girlName; }
				set { _girlName = value; }
			}
			private string _girlCloth = "";
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"girlCloth", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string girlCloth
			{
				get { return _girlCloth; }
				set { _girlCloth = value; }
			}

		}


	}
}
