/*
 * Builds a lookup of task rows keyed by Task_ID from the child elements of a SecurityElement, and
 * also keeps a static map of nine integer pairs that the constructor rebuilds. Load turns each
 * child's attributes into a TaskObject and stores it in _mTaskObjectDic. GeTaskObjectList and
 * GetItemElement only read that dictionary, so they return nothing useful until Load has run. The
 * static map is shared by every instance and reset each time a TaskConfig is constructed.
 */
using System;
using System.Collections.Generic;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;

public class TaskConfig:ConfigBase
{
	
	/// <summary>
	/// Clear must run before the Add calls because the dictionary is static. Without it,
	/// constructing a second TaskConfig would call Add with keys already present, and
	/// Dictionary.Add throws on a duplicate key. Each construction therefore leaves exactly these
	/// nine entries.
	/// </summary>
	public  TaskConfig()
	{
		
		_taskReNameGirlDict.Clear();
		_taskReNameGirlDict.Add(10100400,1217001000);
		_taskReNameGirlDict.Add(10104000,1217003000);
		
		_taskReNameGirlDict.Add(10104600,1217004000);
		_taskReNameGirlDict.Add(10105000,1217005000);
		 
		_taskReNameGirlDict.Add(10600300,1217006000);
		_taskReNameGirlDict.Add(10700400,1217007000);
		
		_taskReNameGirlDict.Add(10800200,1217008000);
		_taskReNameGirlDict.Add(10900100,1217009000);
		
		_taskReNameGirlDict.Add(11000300,1217010000);
		
		
	}
	/// <summary>
	/// Public and static, so a single map is shared by all instances and any code can change it.
	/// Its contents are whatever the latest constructor call wrote, plus any edits made after that.
	/// </summary>
	public static Dictionary<int,int> _taskReNameGirlDict = new Dictionary<int, int>();
	
	/// <summary>
	/// Data record for one task row. Load assigns only the fields whose attributes it reads. The
	/// rest keep their default 0 or null after Load: Kill_NPC_ID and Kill_NPC_Num, Pass_Copy_ID,
	/// Arrival_Location_ID, both fleet IDs, the Warn/Note/TalkID groups, TargetID, Task_Note, Date
	/// and the SeaID fields.
	/// </summary>
	public class TaskObject
	{
		public int Task_ID;
		public string Name;
		public int Task_Talk_ID;
		public int Task_Category;
		public int Task_Type;
		public int Task_Hide_Avatar ;
		/// <summary>
		/// The girl ID fields stay strings. Load stores the ParseStr result with string.Empty as
		/// the fallback and does not convert it to an int, unlike the other ID fields.
		/// </summary>
		public string Task_Trigger_Girl_ID;
		public int Task_Trigger_Event;
		public int Task_Trigger_Site;
		public int Task_Trigger_Prob;
		public int Task_Priority;
		public int Task_Before_Task_ID_1;
		public int Task_Before_Task_ID_2;
		public int Task_Next_Task_ID;
		public int Task_Has_Branch;
		public int Task_tag_Branch;
		public int Task_Require_Type_1;
		public int Task_Require_Num_1;
		public int Task_Require_Type_2;
		public int Task_Require_Num_2;
		public int Require_Goods;
		public int Task_Require_ItemID;
		public int Task_Require_ItemNum;
		public string Task_Require_Girl_ID;
		public int Task_Require_Girl_Intimacy ;
		public int Task_Reward_Photo ;
		public int Reward_Money ;
		public int Reward_Ingot ;
		public string Task_Reward_Girl_ID;
		public int Task_Reward_Girl_Intimacy;
		public int Task_Reward_Consequence;
		public int Task_Reward_Skill_ID ;
		public int Reward_Item_1_ID;
		public int Reward_Item_1_Num;
		public int Reward_Item_2_ID;
		public int Reward_Item_2_Num;
		public int Task_Progress_Type ;
		public int Task_Progress_Count;
		public int Task_Group_Id;
		public int Reward_Exp;
		public int Reward_Feat;
		public int Reward_Technology;
		public int Reward_Contribution;
		public int Kill_NPC_ID;
		public int Kill_NPC_Num;
		public int Pass_Copy_ID ;
		public int Arrival_Location_ID ;
		public int Our_NPC_Fleet_ID;
		public int Enemy_NPC_Fleet_ID;
		public string Before_Task_Warn;
		public int Before_Task_Note;
		public int Before_Task_TalkID;
		
		public string Middle_Task_Warn;
		public int Middle_Task_Note;
		public int Middle_Task_TalkID;
		public string Accomplish_Task_Warn;
		public int Accomplish_Task_Note;
		public int Accomplish_Task_TalkID;
		public string Complete_Task_Warn;
		public int Complete_Task_Note;
		public int Complete_Task_TalkID;
		
		public int TargetID;
		public int Task_Note ;
		public string Date ;
		public int Before_Task_SeaID ;
		public int Accomplish_Task_SeaID ;
		public int Complete_Task_SeaID ;
		public int Use_Avatar ;
		
	};
	
	
	
	/// <summary>
	/// Holds task rows keyed by Task_ID. Nothing here clears it, so a second Load call adds to the
	/// existing entries or overwrites them.
	/// </summary>
	protected Dictionary<int, TaskObject> _mTaskObjectDic = new Dictionary<int, TaskObject>();
	
	/// <summary>
	/// Returns false only when element.Children is null, which SecurityElement reports for an
	/// element with no child elements. A non-null child list gives true even if none of the rows
	/// carries usable values.
	/// </summary>
	public override bool Load(SecurityElement element){
		
		if(element.Children != null)
		{
			foreach(SecurityElement item in element.Children)
			{
				// A fresh object is created for each child, so every stored entry is independent
				// of the others.
				TaskObject itemObject = new TaskObject();
				
				
					// Each int field is read in two steps: ParseStr gets the attribute text with
					// string.Empty as its fallback, then ParseDecInt converts it with -1 as its
					// fallback. Attribute names do not always match field names; for example, the
					// Talk_ID attribute fills Task_Talk_ID and Hide_Avatar fills Task_Hide_Avatar.
					itemObject.Task_ID = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Task_ID"),string.Empty)),-1);
					itemObject.Name = StrParser.ParseStr(item.Attribute("Name"),string.Empty);
					itemObject.Task_Talk_ID = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Talk_ID"),string.Empty)),-1);
				itemObject.Task_Category = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Task_Category"),string.Empty)),-1);
				itemObject.Task_Type = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Task_Type"),string.Empty)),-1);
				itemObject.Task_Hide_Avatar = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Hide_Avatar"),string.Empty)),-1);
					itemObject.Task_Trigger_Girl_ID = StrParser.ParseStr(item.Attribute("Trigger_Girl_ID"),string.Empty);
					itemObject.Task_Trigger_Event = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Trigger_Event"),string.Empty)),-1);
					itemObject.Task_Trigger_Site = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Trigger_Site"),string.Empty)),-1);
					itemObject.Task_Trigger_Prob = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Trigger_Prob"),string.Empty)),-1);
					itemObject.Task_Priority = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Priority"),string.Empty)),-1);
					itemObject.Task_Before_Task_ID_1 = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Before_Task_ID_1"),string.Empty)),-1);
					itemObject.Task_Before_Task_ID_2 = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Before_Task_ID_2"),string.Empty)),-1);
					itemObject.Task_Next_Task_ID = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Next_Task_ID"),string.Empty)),-1);
					// The Is_Branch attribute fills Task_Has_Branch.
					itemObject.Task_Has_Branch = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Is_Branch"),string.Empty)),-1);
					// Tag_Branch is the only field whose fallback is 0 instead of -1, so a
					// Tag_Branch value the parser cannot supply reads as 0 rather than -1.
					itemObject.Task_tag_Branch = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Tag_Branch"),string.Empty)),0);
					itemObject.Task_Require_Type_1 = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Require_Type_1"),string.Empty)),-1);
					itemObject.Task_Require_Num_1 = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Require_Num_1"),string.Empty)),-1);
					itemObject.Task_Require_Type_2 = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Require_Type_2"),string.Empty)),-1);
					itemObject.Task_Require_Num_2 = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Require_Num_2"),string.Empty)),-1);
				itemObject.Require_Goods = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Require_Goods"),string.Empty)),-1);
				// The Require_Item and Require_Item_Num attributes fill Task_Require_ItemID and
				// Task_Require_ItemNum.
				itemObject.Task_Require_ItemID = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Require_Item"),string.Empty)),-1);
				itemObject.Task_Require_ItemNum = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Require_Item_Num"),string.Empty)),-1);
					itemObject.Task_Require_Girl_ID = StrParser.ParseStr(item.Attribute("Require_Girl_ID"),string.Empty);
					itemObject.Task_Require_Girl_Intimacy = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Require_Girl_Intimacy"),string.Empty)),-1);
					itemObject.Task_Reward_Photo = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Reward_Photo"),string.Empty)),-1);
					itemObject.Reward_Money = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Reward_Money"),string.Empty)),-1);
					itemObject.Reward_Ingot = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Reward_Ingot"),string.Empty)),-1);
					itemObject.Task_Reward_Girl_ID = StrParser.ParseStr(item.Attribute("Reward_Girl_ID"),string.Empty);
					itemObject.Task_Reward_Girl_Intimacy = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Reward_Girl_Intimacy"),string.Empty)),-1);
					itemObject.Task_Reward_Consequence = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Reward_Consequence"),string.Empty)),-1);
					itemObject.Task_Reward_Skill_ID = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Reward_Skill_ID"),string.Empty)),-1);
				itemObject.Reward_Item_1_ID = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Reward_Item_1_ID"),string.Empty)),-1);
				itemObject.Reward_Item_1_Num = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Reward_Item_1_Num"),string.Empty)),-1);
				itemObject.Reward_Item_2_ID = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Reward_Item_2_ID"),string.Empty)),-1);
				itemObject.Reward_Item_2_Num = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Reward_Item_2_Num"),string.Empty)),-1);
				itemObject.Task_Progress_Type = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Progress_Type"),string.Empty)),-1);
				itemObject.Task_Progress_Count = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Progress_Count"),string.Empty)),-1);
				itemObject.Task_Group_Id = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Group_Id"),string.Empty)),-1);
				itemObject.Reward_Exp = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Reward_Exp"),string.Empty)),-1);
				itemObject.Reward_Feat = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Reward_Feat"),string.Empty)),-1);
				itemObject.Reward_Technology = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Reward_Technology"),string.Empty)),-1);
				itemObject.Reward_Contribution = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Reward_Contribution"),string.Empty)),-1);
					itemObject.Use_Avatar = StrParser.ParseDecInt((StrParser.ParseStr(item.Attribute("Use_Avatar"),string.Empty)),-1);
					
				
				// This uses indexer assignment rather than Add, so a later row with the same
				// Task_ID replaces the earlier one instead of throwing. Rows whose Task_ID fell
				// back to -1 all share key -1, and only the last of them is kept.
				_mTaskObjectDic[itemObject.Task_ID] = itemObject;
				
			}
			
			return true;
		}
		
		return false;
	}
	
	/// <summary>
	/// Hands out the live dictionary, not a copy, so anything the caller adds or removes shows up
	/// in every later lookup. It always returns true, even before Load has run, when the dictionary
	/// is still empty.
	/// </summary>
	public bool GeTaskObjectList(out Dictionary<int, TaskObject> mTaskObjectDic)
	{
		mTaskObjectDic = _mTaskObjectDic;
		return true;
	}
	
	
	/// <summary>
	/// Looks up one task by its Task_ID. For example, after a row with Task_ID 5 is loaded,
	/// GetItemElement(5, out t) returns true with that row in t. An ID that was never loaded
	/// returns false, and t is null because TryGetValue writes the default value on a miss.
	/// </summary>
	public bool GetItemElement(int itemLogicID,out TaskObject itemElement)
	{
		
		itemElement = null;
		
		
		if(!_mTaskObjectDic.TryGetValue(itemLogicID,out itemElement))
		{
			return false;
		}
		
		
		return true;
		
	}
	
}
