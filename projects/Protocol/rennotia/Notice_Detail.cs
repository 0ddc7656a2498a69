/*
 * Protobuf-net message that describes one notice: a required int id and type, three required
 * strings and a required bool isUrl. It is the element type of
 * GS2C_System_Notice_Res.noticeDetail, where each instance becomes one embedded message in the
 * list.
 */
using System;
using ProtoBuf;

namespace rennotia 
{
	[Serializable, ProtoContract(Name=@"Notice_Detail")]
	public class Notice_Detail
	{
		
		private int _id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		private string _title;
		/// <summary>
		/// title, content and contentShort are required strings sent length-prefixed in UTF-8; none
		/// has an initializer, so each starts null until set.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"title", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string title
		{
			get { return _title; }
			set { _title = value; }
		}
		
		private string _content;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"content", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string content
		{
			get { return _content; }
			set { _content = value; }
		}
		
		private string _contentShort;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"contentShort", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string contentShort
		{
			get { return _contentShort; }
			set { _contentShort = value; }
		}
		
		private bool _isUrl;
		/// <summary>
		/// Required bool, written as a one-byte varint even when false.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"isUrl", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isUrl
		{
			get { return _isUrl; }
			set { _isUrl = value; }
		}
		
		private int _type;
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
	}
	
}
