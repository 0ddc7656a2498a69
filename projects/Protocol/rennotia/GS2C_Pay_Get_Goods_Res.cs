/*
 * Holds a server reply listing goods as protobuf-net contracts: an outer message with a status
 * code, a repeated list of nested PayGoodInfo records and an optional point total. Each record
 * carries amounts, text fields and a list of BI_Pay_HandselResources_Mes entries. protobuf-net
 * creates each instance through its parameterless constructor. It then fills the properties by tag
 * number and appends each repeated entry to the list the constructor already made. No member has
 * logic of its own, so every rule here comes from the attributes: tag numbers, required flags and
 * declared defaults.
 */
using System;
using System.Collections.Generic;
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Pay_Get_Goods_Res")]
	public class GS2C_Pay_Get_Goods_Res
	{
		/// <summary>
		/// Required, so it is written even when zero; with TwosComplement a negative code such as
		/// -1 goes out as a ten-byte varint while 0 takes one byte.
		/// </summary>
		private int _errorCode;
		/// <summary>
		/// Readonly and exposed without a setter, so deserialization adds decoded PayGoodInfo items
		/// to this same list; callers clear or add to it rather than replace it, and an empty list
		/// writes nothing for tag 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<PayGoodInfo> _goods = new global::System.Collections.Generic.List<PayGoodInfo>();
		private int _payPoint = default(int);
		public GS2C_Pay_Get_Goods_Res() {}
		
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[global::ProtoBuf.ProtoMember(2, Name=@"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<PayGoodInfo> goods
		{
			get { return _goods; }
		}
	
		/// <summary>
		/// Optional with a declared default of 0, so a value of 0 is left off the wire and a reply
		/// lacking tag 3 reads back as 0; the field initializer keeps the in-memory start value in
		/// step with the attribute.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"payPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int payPoint
		{
			get { return _payPoint; }
			set { _payPoint = value; }
		}
		/// <summary>
		/// Tags, not source order, decide wire identity, so properties can be reordered here but a
		/// tag number can't change without breaking the side that reads it.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"PayGoodInfo")]
		public class PayGoodInfo
		{
			private long _id;
			/// <summary>
			/// The required strings name, commodityStr and icon have no initializer and start as
			/// null, unlike the optional strings, which start empty.
			/// </summary>
			private string _name;
			private int _amount;
			private int _virtualAmount;
			private string _commodityStr;
			private string _icon;
			/// <summary>
			/// Optional strings are initialised to the empty string their DefaultValue declares, so
			/// an empty value is skipped on write and a missing tag reads back as empty.
			/// </summary>
			private string _summary = "";
			private int _rebateAmount = default(int);
			private int _amountUnit = default(int);
			private string _payTime = "";
			/// <summary>
			/// Repeated tag 9, filled by appending in the same way as the outer goods list.
			/// </summary>
			private readonly global::System.Collections.Generic.List<BI_Pay_HandselResources_Mes> _handselResourcesArray = new global::System.Collections.Generic.List<BI_Pay_HandselResources_Mes>();
			private string _rebateBeginTime = "";
			private string _rebateEndTime = "";
			private string _handselBeginTime = "";
			private string _handselEndTime = "";
			private bool _isFirstDouble = default(bool);
			public PayGoodInfo() {}
			
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long id
			{
				get { return _id; }
				set { _id = value; }
			}
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string name
			{
				get { return _name; }
				set { _name = value; }
			}
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"summary", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string summary
			{
				get { return _summary; }
				set { _summary = value; }
			}
			[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"amount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int amount
			{
				get { return _amount; }
				set { _amount = value; }
			}
			[global::System.ComponentModel.DefaultValue(default(int))]
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rebateAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int rebateAmount
			{
				get { return _rebateAmount; }
				set { _rebateAmount = value; }
			}
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"amountUnit", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int amountUnit
			{
				get { return _amountUnit; }
				set { _amountUnit = value; }
			}
			/// <summary>
			/// Declared after the optional tags 5 and 6 but required, so it is written even when
			/// zero.
			/// </summary>
			[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"virtualAmount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int virtualAmount
			{
				get { return _virtualAmount; }
				set { _virtualAmount = value; }
			}
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"payTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string payTime
			{
				get { return _payTime; }
				set { _payTime = value; }
			}
			[global::ProtoBuf.ProtoMember(9, Name=@"handselResourcesArray", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public global::System.Collections.Generic.List<BI_Pay_HandselResources_Mes> handselResourcesArray
			{
				get { return _handselResourcesArray; }
			}
		
			[global::System.ComponentModel.DefaultValue("")]
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"rebateBeginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string rebateBeginTime
			{
				get { return _rebateBeginTime; }
				set { _rebateBeginTime = value; }
			}
			[global::System.ComponentModel.DefaultValue("")]
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"rebateEndTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string rebateEndTime
			{
				get { return _rebateEndTime; }
				set { _rebateEndTime = value; }
			}
			[global::System.ComponentModel.DefaultValue("")]
			[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"handselBeginTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string handselBeginTime
			{
				get { return _handselBeginTime; }
				set { _handselBeginTime = value; }
			}
			[global::System.ComponentModel.DefaultValue("")]
			[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"handselEndTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string handselEndTime
			{
				get { return _handselEndTime; }
				set { _handselEndTime = value; }
			}
			[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"commodityStr", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string commodityStr
			{
				get { return _commodityStr; }
				set { _commodityStr = value; }
			}
			[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"icon", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public string icon
			{
				get { return _icon; }
				set { _icon = value; }
			}
			/// <summary>
			/// A bool with Default format is sent as a varint of 0 or 1; false matches the declared
			/// default and is not written.
			/// </summary>
			[global::System.ComponentModel.DefaultValue(default(bool))]
			[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"isFirstDouble", DataFormat = global::ProtoBuf.DataFormat.Default)]
			public bool isFirstDouble
			{
				get { return _isFirstDouble; }
				set { _isFirstDouble = value; }
			}
		}
	
	}
	
}
