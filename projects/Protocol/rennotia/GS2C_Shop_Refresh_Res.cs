/*
 * Defines a protobuf-net reply message with a required errorCode, a repeated list of Shop_Goods
 * entries, and three optional numeric fields. Serializers match fields by their ProtoMember tag
 * numbers, so changing a tag changes what a peer reads, while renaming a property does not.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia 
{
	[Serializable, ProtoContract(Name=@"GS2C_Shop_Refresh_Res")]
	public class GS2C_Shop_Refresh_Res
	{
		
		private int _errorCode;
		/// <summary>
		/// Required, so it is written even when zero; TwosComplement makes it a plain varint, so a
		/// negative value costs ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Get-only and created up front, so it is never null; decoding appends entries through the
		/// getter, and an empty list writes nothing.
		/// </summary>
		private readonly List<Shop_Goods> _goods = new List<Shop_Goods>();
		[global::ProtoBuf.ProtoMember(2, Name=@"goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Shop_Goods> goods
		{
			get { return _goods; }
		}
		
		private int _shopId = (int)0;
		/// <summary>
		/// Optional with DefaultValue 0: a zero is left out of the output, and a missing tag reads
		/// back as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"shopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int shopId
		{
			get { return _shopId; }
			set { _shopId = value; }
		}
		
		private long _refreshTime = (long)0;
		/// <summary>
		/// A long varint, so values beyond int range fit; the same zero-is-omitted rule applies.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"refreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((long)0)]
		public long refreshTime
		{
			get { return _refreshTime; }
			set { _refreshTime = value; }
		}
		
		private int _refreshMoney = (int)0;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"refreshMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int refreshMoney
		{
			get { return _refreshMoney; }
			set { _refreshMoney = value; }
		}
	}
	
}
