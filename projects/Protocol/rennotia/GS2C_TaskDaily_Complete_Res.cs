/*
 * Protobuf-net reply message that reports a required errorCode, an optional taskId, an optional
 * nested TaskDaily_Mes newTask, three optional reward ints, and two repeated lists of nested
 * ItemInfo and SkillInfo messages. Scalar optionals default to 0 and newTask defaults to null, and
 * any field that holds its default is left out of the output. The lists are pre-created and
 * get-only, so decoding appends into them, and a list that never appears on the wire simply stays
 * empty.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace rennotia 
{
	[Serializable, ProtoContract(Name=@"GS2C_TaskDaily_Complete_Res")]
	public class GS2C_TaskDaily_Complete_Res
	{
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		private int _taskId = (int)0;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}
		
		/// <summary>
		/// Optional embedded message defaulting to null: when it is null nothing is written for tag
		/// 3, and a reader that finds no tag 3 keeps null, so callers must check for null before
		/// use.
		/// </summary>
		private TaskDaily_Mes _newTask = null;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"newTask", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public TaskDaily_Mes newTask
		{
			get { return _newTask; }
			set { _newTask = value; }
		}
		
		private int _rewardExp = (int)0;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int rewardExp
		{
			get { return _rewardExp; }
			set { _rewardExp = value; }
		}
		
		private int _rewardMoney = (int)0;
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int rewardMoney
		{
			get { return _rewardMoney; }
			set { _rewardMoney = value; }
		}
		
		private int _rewardIngot = (int)0;
		/// <summary>
		/// rewardIngot is tag 6 here but tag 7 in GS2C_TaskDaily_Accelerate_Res, so the two replies
		/// cannot share a decoder keyed by tag.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"rewardIngot", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue((int)0)]
		public int rewardIngot
		{
			get { return _rewardIngot; }
			set { _rewardIngot = value; }
		}
		/// <summary>
		/// Each ItemInfo is written as its own embedded message under tag 7, in list order; an
		/// empty list writes nothing.
		/// </summary>
		private readonly List<GS2C_TaskDaily_Complete_Res.ItemInfo> _items = new List<GS2C_TaskDaily_Complete_Res.ItemInfo>();
		[global::ProtoBuf.ProtoMember(7, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GS2C_TaskDaily_Complete_Res.ItemInfo> items
		{
			get { return _items; }
		}
		private readonly List<GS2C_TaskDaily_Complete_Res.SkillInfo> _skills = new List<GS2C_TaskDaily_Complete_Res.SkillInfo>();
		[global::ProtoBuf.ProtoMember(8, Name=@"skills", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<GS2C_TaskDaily_Complete_Res.SkillInfo> skills
		{
			get { return _skills; }
		}
			
		/// <summary>
		/// itemId and count are both required, so a zero count is still written.
		/// </summary>
		[Serializable, ProtoContract(Name=@"ItemInfo")]
		public class ItemInfo
		{
			
			private int _itemId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int itemId
			{
				get { return _itemId; }
				set { _itemId = value; }
			}
			
			private int _count;
			[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"count", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int count
			{
				get { return _count; }
				set { _count = value; }
			}
		}
			
		/// <summary>
		/// A message with one required skillId; the skills list at tag 8 carries one such message
		/// per entry.
		/// </summary>
		[Serializable, ProtoContract(Name=@"SkillInfo")]
		public class SkillInfo
		{
			
			private int _skillId;
			[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"skillId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int skillId
			{
				get { return _skillId; }
				set { _skillId = value; }
			}
		}
	}
	
}
