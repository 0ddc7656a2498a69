/*
 * Three required fields, an int at tag 1, a bool at tag 2 and a long girl id at tag 3, each always
 * written so their zero or false values reach the reader.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Built by NetSender.RequestGoTShow(round, again, model girl id) from GUIPageantJoin; the
	/// first two as in C2GS_Beauty_TShow_Exit_Req.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"C2GS_Beauty_Go_TShow_Req")]
	public partial class C2GS_Beauty_Go_TShow_Req
	{
		private int _themeNumber;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"themeNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int themeNumber
		{
			get { return _themeNumber; }
			set { _themeNumber = value; }
		}
		/// <summary>
		/// Because this bool is required, false is written too, as key 0x10 then 0x00, whereas an
		/// optional bool at false would be omitted.
		/// </summary>
		private bool _isAgain;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"isAgain", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isAgain
		{
			get { return _isAgain; }
			set { _isAgain = value; }
		}
		private long _roleGirlId;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"roleGirlId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long roleGirlId
		{
			get { return _roleGirlId; }
			set { _roleGirlId = value; }
		}
	}
}
