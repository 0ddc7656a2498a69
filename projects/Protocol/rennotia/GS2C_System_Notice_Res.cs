/*
 * Protobuf-net reply message that pairs a required errorCode with a repeated list of Notice_Detail
 * messages under tag 2. The list is get-only and never null; decoded notices are appended in wire
 * order, and an empty list writes no tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia 
{
	[Serializable, ProtoContract(Name=@"GS2C_System_Notice_Res")]
	public class GS2C_System_Notice_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		private readonly List<Notice_Detail> _noticeDetail = new List<Notice_Detail>();
		[global::ProtoBuf.ProtoMember(2, Name=@"noticeDetail", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Notice_Detail> noticeDetail
		{
			get { return _noticeDetail; }
		}
	}
	
}
