/*
 * Defines a protobuf-net reply made of a required error code followed by ten optional integers
 * under tags 2 to 11, all defaulting to 0. Each optional field is skipped when it holds 0, so a
 * receiver cannot tell a sent 0 from a field the sender never set. Tag numbers must stay as they
 * are for both sides of the contract to read each other's messages; property names such as
 * Job_Money are not sent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Job_Salary_Res")]
	public class GS2C_Job_Salary_Res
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
		
		private int _Job_Money = 0;
		/// <summary>
		/// The wire carries only tag 2 and its varint value; the mixed casing of Job_Money and the
		/// Name given here never reach the receiver, so renaming the property does not change the
		/// encoding.
		/// </summary>
		[ProtoMember(2, IsRequired=false, Name="Job_Money", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int Job_Money
		{
			get
			{
				return this._Job_Money;
			}
			set
			{
				this._Job_Money = value;
			}
		}
		
		private int _Job_Property = 0;
		[ProtoMember(3, IsRequired=false, Name="Job_Property", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int Job_Property
		{
			get
			{
				return this._Job_Property;
			}
			set
			{
				this._Job_Property = value;
			}
		}
		
		private int _Job_ExtProperty = 0;
		/// <summary>
		/// No setter in this class checks or clamps, so any int from the sender is kept exactly as
		/// given.
		/// </summary>
		[ProtoMember(4, IsRequired=false, Name="Job_ExtProperty", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int Job_ExtProperty
		{
			get
			{
				return this._Job_ExtProperty;
			}
			set
			{
				this._Job_ExtProperty = value;
			}
		}
		
		private int _Invite_salary = 0;
		[ProtoMember(5, IsRequired=false, Name="Invite_salary", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int Invite_salary
		{
			get
			{
				return this._Invite_salary;
			}
			set
			{
				this._Invite_salary = value;
			}
		}
		
		private int _Invite_Property = 0;
		[ProtoMember(6, IsRequired=false, Name="Invite_Property", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int Invite_Property
		{
			get
			{
				return this._Invite_Property;
			}
			set
			{
				this._Invite_Property = value;
			}
		}
		
		private int _Job_Skill_Salary = 0;
		[ProtoMember(7, IsRequired=false, Name="Job_Skill_Salary", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int Job_Skill_Salary
		{
			get
			{
				return this._Job_Skill_Salary;
			}
			set
			{
				this._Job_Skill_Salary = value;
			}
		}
		
		private int _industryType = 0;
		[ProtoMember(8, IsRequired=false, Name="industryType", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int industryType
		{
			get
			{
				return this._industryType;
			}
			set
			{
				this._industryType = value;
			}
		}
		
		private int _industryExp = 0;
		[ProtoMember(9, IsRequired=false, Name="industryExp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int industryExp
		{
			get
			{
				return this._industryExp;
			}
			set
			{
				this._industryExp = value;
			}
		}
		
		private int _industryMaxExp = 0;
		[ProtoMember(10, IsRequired=false, Name="industryMaxExp", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int industryMaxExp
		{
			get
			{
				return this._industryMaxExp;
			}
			set
			{
				this._industryMaxExp = value;
			}
		}
		
		private int _industryLv = 0;
		/// <summary>
		/// The last tag in use is 11; a new field needs a number not used above, since reusing one
		/// would make older readers misread it.
		/// </summary>
		[ProtoMember(11, IsRequired=false, Name="industryLv", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int industryLv
		{
			get
			{
				return this._industryLv;
			}
			set
			{
				this._industryLv = value;
			}
		}
	}
}
