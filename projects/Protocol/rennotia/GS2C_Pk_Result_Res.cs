/*
 * Defines a protobuf-net PK result reply: a required status code, then optional members describing
 * two roles, each with an id, a name and a win flag, followed by reputation and honor amounts.
 * Each optional member is omitted on write when it equals its declared default. Tags 2 to 7 mirror
 * each other for the two roles. Nothing in the code ties the two win flags together, so both, one
 * or neither may be true.
 */
using System;
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pk_Result_Res")]
	public class GS2C_Pk_Result_Res
	{
		private int _errorCode;
		/// <summary>
		/// Role ids are longs sent as plain varints; 0 is the default and is left out, so a reader
		/// can't tell an unset id from id 0.
		/// </summary>
		private long _Attacker_RoleId = default(long);
		/// <summary>
		/// Names start as the empty string, matching DefaultValue(""), and an empty name is not
		/// written.
		/// </summary>
		private string _Attacker_Admiral_Name = "";
		private long _Attacked_RoleId = default(long);
		private string _Attacked_Admiral_Name = "";
		/// <summary>
		/// Win flags are independent bools, written as a varint of 1 only when true, since false is
		/// their default.
		/// </summary>
		private bool _Attacker_Is_Win = default(bool);
		private bool _Attacked_Is_Win = default(bool);
		/// <summary>
		/// Reputation and honor amounts are TwosComplement ints, so a negative amount such as -5
		/// costs ten bytes on the wire, and 0 is omitted.
		/// </summary>
		private int _Win_Reputation = default(int);
		private int _Loss_Reputation = default(int);
		private int _Win_Honor = default(int);
		public GS2C_Pk_Result_Res() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
	
		[global::System.ComponentModel.DefaultValue(default(long))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Attacker_RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long Attacker_RoleId
		{
			get { return _Attacker_RoleId; }
			set { _Attacker_RoleId = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Attacker_Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string Attacker_Admiral_Name
		{
			get { return _Attacker_Admiral_Name; }
			set { _Attacker_Admiral_Name = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Attacked_RoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long Attacked_RoleId
		{
			get { return _Attacked_RoleId; }
			set { _Attacked_RoleId = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"Attacked_Admiral_Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string Attacked_Admiral_Name
		{
			get { return _Attacked_Admiral_Name; }
			set { _Attacked_Admiral_Name = value; }
		}
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"Attacker_Is_Win", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool Attacker_Is_Win
		{
			get { return _Attacker_Is_Win; }
			set { _Attacker_Is_Win = value; }
		}
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"Attacked_Is_Win", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool Attacked_Is_Win
		{
			get { return _Attacked_Is_Win; }
			set { _Attacked_Is_Win = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"Win_Reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Win_Reputation
		{
			get { return _Win_Reputation; }
			set { _Win_Reputation = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"Loss_Reputation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Loss_Reputation
		{
			get { return _Loss_Reputation; }
			set { _Loss_Reputation = value; }
		}
		/// <summary>
		/// Tag 10 is the highest tag in use, so a new member needs an unused tag number.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"Win_Honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int Win_Honor
		{
			get { return _Win_Honor; }
			set { _Win_Honor = value; }
		}
	}
	
}
