/*
 * Defines a protobuf-net reply with a required error code, three optional counters that default to
 * 0, and a repeated list of Package_Items elements under tag 5.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="GS2C_Login_Package_List_Res")]
	public class GS2C_Login_Package_List_Res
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
		
		private int _loginPackageReceiveDay = 0;
		[ProtoMember(2, IsRequired=false, Name="loginPackageReceiveDay", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int loginPackageReceiveDay
		{
			get
			{
				return this._loginPackageReceiveDay;
			}
			set
			{
				this._loginPackageReceiveDay = value;
			}
		}
		
		private int _todayCanReceiveCount = 0;
		/// <summary>
		/// Like the other optional ints here, a value of 0 is not written, so a reader sees the
		/// initializer's 0 whether the sender set 0 or nothing.
		/// </summary>
		[ProtoMember(3, IsRequired=false, Name="todayCanReceiveCount", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int todayCanReceiveCount
		{
			get
			{
				return this._todayCanReceiveCount;
			}
			set
			{
				this._todayCanReceiveCount = value;
			}
		}
		
		private int _baseRewardMoney = 0;
		[ProtoMember(4, IsRequired=false, Name="baseRewardMoney", DataFormat=DataFormat.TwosComplement), DefaultValue(0)]
		public int baseRewardMoney
		{
			get
			{
				return this._baseRewardMoney;
			}
			set
			{
				this._baseRewardMoney = value;
			}
		}
		/// <summary>
		/// The list exists from construction and has no setter; to start a fresh set, Clear it and
		/// re-add, since deserializing into an existing instance appends rather than replaces.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Package_Items> _packageItems = new global::System.Collections.Generic.List<Package_Items>();
		[ProtoMember(5, Name="packageItems", DataFormat=DataFormat.Default)]
		public global::System.Collections.Generic.List<Package_Items> packageItems
		{
			get
			{
				return this._packageItems;
			}
		}
	}
}
