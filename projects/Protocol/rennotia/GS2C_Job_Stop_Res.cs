/*
 * Defines a protobuf-net reply with a required error code, a repeated list of Job_Industrys
 * elements under tag 2, and three required integers under tags 3 to 5.
 */
using System;
using ProtoBuf;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Job_Stop_Res")]
	public class GS2C_Job_Stop_Res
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
		/// Readonly and created up front, so choice is never null; deserialization appends to it
		/// through the getter.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Job_Industrys> _choice = new global::System.Collections.Generic.List<Job_Industrys>();
		[ProtoMember(2, Name="choice", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<Job_Industrys> choice
		{
			get
			{
				return this._choice;
			}
		}
		
		private int _sysFreeChannel;
		/// <summary>
		/// Required fields are written on every serialize, so 0 is sent explicitly for these three
		/// integers, unlike the optional fields with defaults in the other replies.
		/// </summary>
		[ProtoMember(3, IsRequired=true, Name="sysFreeChannel", DataFormat=DataFormat.TwosComplement)]
		public int sysFreeChannel
		{
			get
			{
				return this._sysFreeChannel;
			}
			set
			{
				this._sysFreeChannel = value;
			}
		}
		
		private int _skillChannel;
		[ProtoMember(4, IsRequired=true, Name="skillChannel", DataFormat=DataFormat.TwosComplement)]
		public int skillChannel
		{
			get
			{
				return this._skillChannel;
			}
			set
			{
				this._skillChannel = value;
			}
		}
		
		private int _leftChannel;
		[ProtoMember(5, IsRequired=true, Name="leftChannel", DataFormat=DataFormat.TwosComplement)]
		public int leftChannel
		{
			get
			{
				return this._leftChannel;
			}
			set
			{
				this._leftChannel = value;
			}
		}
	}
}
