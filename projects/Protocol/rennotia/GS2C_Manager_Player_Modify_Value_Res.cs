/*
 * Defines a protobuf-net reply with a required error code and ten optional integers under tags 2
 * to 11, each backed by a field initialized to 0. A field that holds 0 is left off the wire, so a
 * sender reporting a real 0 cannot be told apart from one that sent nothing for that tag. The
 * class does no checking of its own; values arrive and leave exactly as set.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Manager_Player_Modify_Value_Res")]
	public class GS2C_Manager_Player_Modify_Value_Res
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
		
		private int _ingot = 0;
		/// <summary>
		/// DefaultValue(0) matches the initializer, and the two must stay equal: if DefaultValue
		/// were 5, a writer would skip 5 while a reader missing tag 2 would keep the initializer's
		/// 0.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="ingot", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int ingot
		{
			get
			{
				return this._ingot;
			}
			set
			{
				this._ingot = value;
			}
		}
		
		private int _money = 0;
		[ProtoMember(3, IsRequired=false, Name="money", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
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
		
		private int _oil = 0;
		[ProtoMember(4, IsRequired=false, Name="oil", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int oil
		{
			get
			{
				return this._oil;
			}
			set
			{
				this._oil = value;
			}
		}
		
		private int _rank = 0;
		[ProtoMember(5, IsRequired=false, Name="rank", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int rank
		{
			get
			{
				return this._rank;
			}
			set
			{
				this._rank = value;
			}
		}
		
		private int _rankMaxFeat = 0;
		/// <summary>
		/// rankMaxFeat and feat travel as separate tags 6 and 7; nothing here ties one to the
		/// other, so any relation between them is kept by whoever fills the message.
		/// </summary>
		[ProtoMember(6, IsRequired=false, Name="rankMaxFeat", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int rankMaxFeat
		{
			get
			{
				return this._rankMaxFeat;
			}
			set
			{
				this._rankMaxFeat = value;
			}
		}
		
		private int _feat = 0;
		[ProtoMember(7, IsRequired=false, Name="feat", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int feat
		{
			get
			{
				return this._feat;
			}
			set
			{
				this._feat = value;
			}
		}
		
		private int _maxLife = 0;
		[ProtoMember(8, IsRequired=false, Name="maxLife", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int maxLife
		{
			get
			{
				return this._maxLife;
			}
			set
			{
				this._maxLife = value;
			}
		}
		
		private int _chivalrous = 0;
		[ProtoMember(9, IsRequired=false, Name="chivalrous", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int chivalrous
		{
			get
			{
				return this._chivalrous;
			}
			set
			{
				this._chivalrous = value;
			}
		}
		
		private int _command = 0;
		[ProtoMember(10, IsRequired=false, Name="command", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int command
		{
			get
			{
				return this._command;
			}
			set
			{
				this._command = value;
			}
		}
		
		private int _intelligence = 0;
		[ProtoMember(11, IsRequired=false, Name="intelligence", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int intelligence
		{
			get
			{
				return this._intelligence;
			}
			set
			{
				this._intelligence = value;
			}
		}
	}
}
