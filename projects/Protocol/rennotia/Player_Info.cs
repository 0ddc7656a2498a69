/*
 * Describes one player as a protobuf-net record and serves as the element type of
 * GS2C_Player_Dock_Res.playerInfo. Every member is optional and starts at the value its
 * DefaultValue declares. A fully default instance therefore serializes to no bytes at all, and
 * each field read from an absent tag keeps that default.
 */
using System;
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Player_Info")]
	public class Player_Info
	{
		/// <summary>
		/// Even roleId is optional, so a record with id 0 sends no id and readers get 0.
		/// </summary>
		private long _roleId = default(long);
		/// <summary>
		/// Ids and ranks are plain ints, and for each of them 0 doubles as the absent value.
		/// </summary>
		private int _campId = default(int);
		/// <summary>
		/// Empty string by default, and an empty name is skipped on write.
		/// </summary>
		private string _Admiral_Name = "";
		private int _Admiral_Degree = default(int);
		/// <summary>
		/// A bool, written as a varint of 1 only when true.
		/// </summary>
		private bool _isPk = default(bool);
		private int _Role_Rank = default(int);
		/// <summary>
		/// A long, unlike the int members beside it; as a TwosComplement varint, a value such as
		/// 300 takes two bytes and any negative value takes ten.
		/// </summary>
		private long _Port_Reputation = default(long);
		private int _Port_Influence = default(int);
		private int _Army_Soul = default(int);
		private int _Device_Model = default(int);
		public Player_Info() {}
	
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"campId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int campId
		{
			get { return _campId; }
			set { _campId = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Admiral_Name
		{
			get { return _Admiral_Name; }
			set { _Admiral_Name = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Admiral_Degree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Admiral_Degree
		{
			get { return _Admiral_Degree; }
			set { _Admiral_Degree = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"isPk", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isPk
		{
			get { return _isPk; }
			set { _isPk = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Role_Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Role_Rank
		{
			get { return _Role_Rank; }
			set { _Role_Rank = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Port_Reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long Port_Reputation
		{
			get { return _Port_Reputation; }
			set { _Port_Reputation = value; }
		}
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Port_Influence", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Port_Influence
		{
			get { return _Port_Influence; }
			set { _Port_Influence = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Army_Soul", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Army_Soul
		{
			get { return _Army_Soul; }
			set { _Army_Soul = value; }
		}
		/// <summary>
		/// Tags 1 to 10 are all in use, so a new member needs tag 11 or higher, and renumbering an
		/// existing tag breaks the side that reads it.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Device_Model", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Device_Model
		{
			get { return _Device_Model; }
			set { _Device_Model = value; }
		}
	}
	
}
