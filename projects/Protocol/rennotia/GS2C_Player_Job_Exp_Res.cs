/*
 * Defines a protobuf-net reply with a required errorCode and a repeated list of nested Job_Exp
 * records. Each record holds four optional ints under tags 1 to 4.
 */
using System;

namespace rennotia
{
	/// <summary>
	/// Reply read by NetReceiver.ReceivePlayerJobDataResponse, which keys the job data by type.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GS2C_Player_Job_Exp_Res")]
	public partial class GS2C_Player_Job_Exp_Res
	{
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		/// <summary>
		/// Entries are appended to this readonly list in stream order; an empty reply leaves it
		/// empty, not null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Job_Exp> _job_exp = new global::System.Collections.Generic.List<Job_Exp>();
		[global::ProtoBuf.ProtoMember(2, Name=@"job_exp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Job_Exp> job_exp
		{
			get { return _job_exp; }
		}

		/// <summary>
		/// Level and experience of one job type.
		/// </summary>
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Job_Exp")]
		public partial class Job_Exp
		{
			/// <summary>
			/// A type of 0 is never written, and any Job_Exp without tag 1 reads back as type 0.
			/// Type 0 therefore can't be told apart from a missing type.
			/// </summary>
			private int _type = default(int);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int type
			{
				get { return _type; }
				set { _type = value; }
			}
			private int _exp = default(int);
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int exp
			{
				get { return _exp; }
				set { _exp = value; }
			}
			/// <summary>
			/// lv and maxExp are separate fields. Nothing here relates exp to maxExp or lv, so any
			/// bound between them comes only from the sender.
			/// </summary>
			private int _lv = default(int);
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"lv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int lv
			{
				get { return _lv; }
				set { _lv = value; }
			}
			private int _maxExp = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"maxExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int maxExp
			{
				get { return _maxExp; }
				set { _maxExp = value; }
			}
		}
	}
}
