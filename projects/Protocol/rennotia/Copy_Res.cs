/*
 * Defines a protobuf-net contract with eight numbered members: a required int at tag 1, an
 * optional string, two required flags and four optional ints. The ProtoBuf attributes map each
 * property to its wire tag, and the private fields are the only state, read and written directly
 * by the properties. Required members are encoded whatever their value. Optional members are left
 * off the wire when they equal their declared default, so a reader then gets the field
 * initializer's value.
 */
namespace rennotia
{
	using global::System;
	using global::System.Collections.Generic;
	using ProtoBuf;
	using global::System.ComponentModel;

	/// <summary>
	/// The contract Name is schema metadata only: binary protobuf carries tag numbers, not names.
	/// Renaming the class or a property leaves existing encoded data readable, but changing a tag
	/// number does not.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"Copy_Res")]
	public class Copy_Res
	{
		public Copy_Res() {}
		private int _copyID;
		/// <summary>
		/// Required, so 0 is still written. TwosComplement encodes the int as a plain varint, so a
		/// small positive id such as 5 takes one byte and any negative id takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"copyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int copyID
		{
			get { return _copyID; }
			set { _copyID = value; }
		}
		private string _copyName = "";
		/// <summary>
		/// The empty-string initializer matches DefaultValue(""), so an empty name is skipped on
		/// write and a message without tag 2 reads back as "" rather than null.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"copyName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string copyName
		{
			get { return _copyName; }
			set { _copyName = value; }
		}
		private bool _isEnter;
		/// <summary>
		/// Required bools are encoded even when false, so false arrives as an explicit value
		/// instead of being inferred from a missing tag.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"isEnter", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isEnter
		{
			get { return _isEnter; }
			set { _isEnter = value; }
		}
		private bool _isRaids;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"isRaids", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isRaids
		{
			get { return _isRaids; }
			set { _isRaids = value; }
		}
		private int _copyScore = default(int);
		/// <summary>
		/// Tags 5 to 8 follow one pattern: the initializer and DefaultValue are both 0, so a 0 is
		/// omitted and read back as 0. If the two ever differ, a skipped value would decode to
		/// something other than what was sent.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"copyScore", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int copyScore
		{
			get { return _copyScore; }
			set { _copyScore = value; }
		}
		private int _copyOilConsume = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"copyOilConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int copyOilConsume
		{
			get { return _copyOilConsume; }
			set { _copyOilConsume = value; }
		}
		private int _copyMoneyConsume = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"copyMoneyConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int copyMoneyConsume
		{
			get { return _copyMoneyConsume; }
			set { _copyMoneyConsume = value; }
		}
		private int _copyIngotConsume = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name=@"copyIngotConsume", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int copyIngotConsume
		{
			get { return _copyIngotConsume; }
			set { _copyIngotConsume = value; }
		}
	}

}
