/*
 * Converts seven message types to and from the protobuf wire format through protobuf-net's
 * ProtoWriter and ProtoReader. Each Write method first demands the exact declared type, then emits
 * every int field as a varint under a fixed field number; nested messages are written as
 * length-prefixed sub-items by calling WriteItemList or WritePlayer_Item. Each Read method loops
 * over incoming field headers until the current message ends, creates its target on first need,
 * registers it with NoteObject and skips field numbers it does not know. Writer and reader of a
 * pair use the same field numbers, so any renumbering must change both.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MySerialize1 : TypeModel
{
	/// <summary>
	/// Fields go out in ascending number order, 1 to 15. Every int field equal to 0 is left out,
	/// and a null or empty itemList writes nothing. An instance whose counters are all 0 and whose
	/// list is null therefore writes zero bytes, and ReadExplore_Fall turns that empty input back
	/// into a fresh default object.
	/// </summary>
	private static void WriteExplore_Fall(rennotia.Explore_Fall a, ProtoWriter b)
	{
		// Only the exact type is accepted. An instance of a derived class throws here rather than
		// being written as the base type with its extra members silently dropped.
		if (a.GetType() != typeof(rennotia.Explore_Fall))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Explore_Fall), a.GetType());
		}
		int money = a.money;
		if (money != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(money, b);
		}
		int ingot = a.ingot;
		if (ingot != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(ingot, b);
		}
		int oil = a.oil;
		if (oil != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(oil, b);
		}
		int technology = a.technology;
		if (technology != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(technology, b);
		}
		int exp = a.exp;
		if (exp != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(exp, b);
		}
		int honour = a.honour;
		if (honour != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(honour, b);
		}
		// Each element is written as its own field 7 entry with its own header (repeated, not
		// packed), so three items produce three separate length-prefixed records.
		if (a.itemList != null)
		{
			List<rennotia.Explore_Fall.ItemList> itemList = a.itemList;
			foreach (rennotia.Explore_Fall.ItemList item in itemList)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, b);
				// StartSubItem and EndSubItem must be paired around WriteItemList so the length
				// prefix covers exactly the bytes it writes; an unmatched call leaves the outer
				// message framing wrong.
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				WriteItemList(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		int totalMoney = a.totalMoney;
		if (totalMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(totalMoney, b);
		}
		int totalIngot = a.totalIngot;
		if (totalIngot != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
			ProtoWriter.WriteInt32(totalIngot, b);
		}
		int totalOil = a.totalOil;
		if (totalOil != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
			ProtoWriter.WriteInt32(totalOil, b);
		}
		int totalTechnology = a.totalTechnology;
		if (totalTechnology != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32(totalTechnology, b);
		}
		int totalExp = a.totalExp;
		if (totalExp != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
			ProtoWriter.WriteInt32(totalExp, b);
		}
		int totalHonour = a.totalHonour;
		if (totalHonour != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
			ProtoWriter.WriteInt32(totalHonour, b);
		}
		int totalDropItemNum = a.totalDropItemNum;
		if (totalDropItemNum != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
			ProtoWriter.WriteInt32(totalDropItemNum, b);
		}
		int dropItemNum = a.dropItemNum;
		if (dropItemNum != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
			ProtoWriter.WriteInt32(dropItemNum, b);
		}
	}

	/// <summary>
	/// When a is non-null, incoming fields are merged into that instance, and fields absent from
	/// the input keep their current values. When a is null, an object is created on the first field
	/// seen, or at the end if no field arrives. The loop stops when ReadFieldHeader returns 0,
	/// which marks the end of the input or of the enclosing sub-item.
	/// </summary>
	private static rennotia.Explore_Fall ReadExplore_Fall(rennotia.Explore_Fall a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// NoteObject hands the new instance to the reader, which protobuf-net uses for its
				// object tracking. It is called once, at the moment of creation, in every branch.
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Explore_Fall(), b);
				}
				a.money = b.ReadInt32();
				continue;
			case 2:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Explore_Fall(), b);
				}
				a.ingot = b.ReadInt32();
				continue;
			case 3:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Explore_Fall(), b);
				}
				a.oil = b.ReadInt32();
				continue;
			case 4:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Explore_Fall(), b);
				}
				a.technology = b.ReadInt32();
				continue;
			case 5:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Explore_Fall(), b);
				}
				a.exp = b.ReadInt32();
				continue;
			case 6:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Explore_Fall(), b);
				}
				a.honour = b.ReadInt32();
				continue;
			case 7:
			{
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Explore_Fall(), b);
				}
				// Items are appended to whatever list the object already holds, so merging into an
				// object that has items keeps the old ones ahead of the new ones.
				List<rennotia.Explore_Fall.ItemList> list = a.itemList;
				if (list == null)
				{
					list = new List<rennotia.Explore_Fall.ItemList>();
				}
				// The field number is saved so TryReadFieldHeader can take consecutive field 7
				// headers in one run. For headers 7, 7, 8, the do-while reads two items.
				// TryReadFieldHeader then declines 8 without consuming it, and the outer loop
				// reads it next.
				int fieldNumber = b.FieldNumber;
				do
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Passing null makes each element a fresh instance rather than a merge into an
					// earlier one.
					rennotia.Explore_Fall.ItemList item = ReadItemList(null, b);
					ProtoReader.EndSubItem(token, b);
					list.Add(item);
				}
				while (b.TryReadFieldHeader(fieldNumber));
				continue;
			}
			case 8:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Explore_Fall(), b);
				}
				a.totalMoney = b.ReadInt32();
				continue;
			case 9:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Explore_Fall(), b);
				}
				a.totalIngot = b.ReadInt32();
				continue;
			case 10:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Explore_Fall(), b);
				}
				a.totalOil = b.ReadInt32();
				continue;
			case 11:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Explore_Fall(), b);
				}
				a.totalTechnology = b.ReadInt32();
				continue;
			case 12:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Explore_Fall(), b);
				}
				a.totalExp = b.ReadInt32();
				continue;
			case 13:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Explore_Fall(), b);
				}
				a.totalHonour = b.ReadInt32();
				continue;
			case 14:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Explore_Fall(), b);
				}
				a.totalDropItemNum = b.ReadInt32();
				continue;
			case 15:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Explore_Fall(), b);
				}
				a.dropItemNum = b.ReadInt32();
				continue;
			}
			// Unknown field numbers fall through to here. The object is still created, so the
			// result stays non-null. SkipField then consumes the value according to its wire type,
			// keeping the reader aligned on the next header.
			if (a == null)
			{
				ProtoReader.NoteObject(a = new rennotia.Explore_Fall(), b);
			}
			b.SkipField();
		}
		// Handles input with no fields at all, such as the zero bytes written for an all-zero
		// Explore_Fall. The caller still receives a usable object.
		if (a == null)
		{
			ProtoReader.NoteObject(a = new rennotia.Explore_Fall(), b);
		}
		return a;
	}

	/// <summary>
	/// Unlike Explore_Fall, packType and serialNumber are written even when 0, so a pack always
	/// carries fields 1 and 2. Field 3 is written only when playerItem is non-null.
	/// </summary>
	private static void WriteItem_Pack(rennotia.Item_Pack a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Item_Pack))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Item_Pack), a.GetType());
		}
		int packType = a.packType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(packType, b);
		int serialNumber = a.serialNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(serialNumber, b);
		if (a.playerItem != null)
		{
			rennotia.Player_Item playerItem = a.playerItem;
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(playerItem, b);
			WritePlayer_Item(playerItem, b);
			ProtoWriter.EndSubItem(token, b);
		}
	}

	private static rennotia.Item_Pack ReadItem_Pack(rennotia.Item_Pack a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Item_Pack(), b);
				}
				a.packType = b.ReadInt32();
				continue;
			case 2:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Item_Pack(), b);
				}
				a.serialNumber = b.ReadInt32();
				continue;
			case 3:
			{
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Item_Pack(), b);
				}
				// The existing playerItem is handed to ReadPlayer_Item so the nested fields merge
				// into it. The member is reassigned only when that read returns non-null, so a
				// null result leaves the previous value in place.
				rennotia.Item_Pack itemPack = a;
				rennotia.Player_Item playerItem = a.playerItem;
				SubItemToken token = ProtoReader.StartSubItem(b);
				rennotia.Player_Item player_Item = ReadPlayer_Item(playerItem, b);
				ProtoReader.EndSubItem(token, b);
				if (player_Item != null)
				{
					itemPack.playerItem = player_Item;
				}
				continue;
			}
			}
			if (a == null)
			{
				ProtoReader.NoteObject(a = new rennotia.Item_Pack(), b);
			}
			b.SkipField();
		}
		if (a == null)
		{
			ProtoReader.NoteObject(a = new rennotia.Item_Pack(), b);
		}
		return a;
	}

	/// <summary>
	/// Fields 1 to 4 are always written, even as 0. Fields 5 to 7 are written only when non-zero. A
	/// job with every value 0 therefore still produces four headers and four one-byte zero varints.
	/// </summary>
	private static void WriteJob_Industrys(rennotia.Job_Industrys a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Job_Industrys))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Job_Industrys), a.GetType());
		}
		int industry = a.industry;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(industry, b);
		int limitRoleLv = a.limitRoleLv;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(limitRoleLv, b);
		int jobId = a.jobId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(jobId, b);
		int jobType = a.jobType;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(jobType, b);
		int endTime = a.endTime;
		if (endTime != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(endTime, b);
		}
		int expReward = a.expReward;
		if (expReward != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(expReward, b);
		}
		int moneyReward = a.moneyReward;
		if (moneyReward != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(moneyReward, b);
		}
	}

	/// <summary>
	/// Follows the same header loop as the other readers. Fields 5 to 7 may be absent from the
	/// input, and when merging into an existing object they then keep their current values.
	/// </summary>
	private static rennotia.Job_Industrys ReadJob_Industrys(rennotia.Job_Industrys a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Job_Industrys(), b);
				}
				a.industry = b.ReadInt32();
				continue;
			case 2:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Job_Industrys(), b);
				}
				a.limitRoleLv = b.ReadInt32();
				continue;
			case 3:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Job_Industrys(), b);
				}
				a.jobId = b.ReadInt32();
				continue;
			case 4:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Job_Industrys(), b);
				}
				a.jobType = b.ReadInt32();
				continue;
			case 5:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Job_Industrys(), b);
				}
				a.endTime = b.ReadInt32();
				continue;
			case 6:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Job_Industrys(), b);
				}
				a.expReward = b.ReadInt32();
				continue;
			case 7:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Job_Industrys(), b);
				}
				a.moneyReward = b.ReadInt32();
				continue;
			}
			if (a == null)
			{
				ProtoReader.NoteObject(a = new rennotia.Job_Industrys(), b);
			}
			b.SkipField();
		}
		if (a == null)
		{
			ProtoReader.NoteObject(a = new rennotia.Job_Industrys(), b);
		}
		return a;
	}

	/// <summary>
	/// Field number 2 is not used by this message. Fields 1, 3 and 4 are always written. Fields 5
	/// to 8 are written only when non-zero.
	/// </summary>
	private static void WriteJob_Items(rennotia.Job_Items a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Job_Items))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Job_Items), a.GetType());
		}
		int job_id = a.job_id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(job_id, b);
		int job_type = a.job_type;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(job_type, b);
		int endTime = a.endTime;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(endTime, b);
		int skill_Time = a.skill_Time;
		if (skill_Time != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(skill_Time, b);
		}
		int skill_param = a.skill_param;
		if (skill_param != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(skill_param, b);
		}
		int needMoney = a.needMoney;
		if (needMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(needMoney, b);
		}
		int haveDoCount = a.haveDoCount;
		if (haveDoCount != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(haveDoCount, b);
		}
	}

	/// <summary>
	/// There is no case 2. A field 2 in the input goes to SkipField like any other unknown number,
	/// so its value is discarded instead of causing an error.
	/// </summary>
	private static rennotia.Job_Items ReadJob_Items(rennotia.Job_Items a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Job_Items(), b);
				}
				a.job_id = b.ReadInt32();
				continue;
			case 3:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Job_Items(), b);
				}
				a.job_type = b.ReadInt32();
				continue;
			case 4:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Job_Items(), b);
				}
				a.endTime = b.ReadInt32();
				continue;
			case 5:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Job_Items(), b);
				}
				a.skill_Time = b.ReadInt32();
				continue;
			case 6:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Job_Items(), b);
				}
				a.skill_param = b.ReadInt32();
				continue;
			case 7:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Job_Items(), b);
				}
				a.needMoney = b.ReadInt32();
				continue;
			case 8:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Job_Items(), b);
				}
				a.haveDoCount = b.ReadInt32();
				continue;
			}
			if (a == null)
			{
				ProtoReader.NoteObject(a = new rennotia.Job_Items(), b);
			}
			b.SkipField();
		}
		if (a == null)
		{
			ProtoReader.NoteObject(a = new rennotia.Job_Items(), b);
		}
		return a;
	}

	/// <summary>
	/// Both fields are omitted when zero, so a value of type 0 and value 0 becomes an empty
	/// message. Reading it back yields a new object with default fields.
	/// </summary>
	private static void WriteBI_Pay_HandselResources_Mes(rennotia.BI_Pay_HandselResources_Mes a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.BI_Pay_HandselResources_Mes))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_Pay_HandselResources_Mes), a.GetType());
		}
		int handselType = a.handselType;
		if (handselType != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(handselType, b);
		}
		int handselValue = a.handselValue;
		if (handselValue != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(handselValue, b);
		}
	}

	/// <summary>
	/// Follows the same loop as the other readers. Only numbers 1 and 2 are stored, and anything
	/// else is skipped.
	/// </summary>
	private static rennotia.BI_Pay_HandselResources_Mes ReadBI_Pay_HandselResources_Mes(rennotia.BI_Pay_HandselResources_Mes a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.BI_Pay_HandselResources_Mes(), b);
				}
				a.handselType = b.ReadInt32();
				continue;
			case 2:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.BI_Pay_HandselResources_Mes(), b);
				}
				a.handselValue = b.ReadInt32();
				continue;
			}
			if (a == null)
			{
				ProtoReader.NoteObject(a = new rennotia.BI_Pay_HandselResources_Mes(), b);
			}
			b.SkipField();
		}
		if (a == null)
		{
			ProtoReader.NoteObject(a = new rennotia.BI_Pay_HandselResources_Mes(), b);
		}
		return a;
	}

	/// <summary>
	/// All three fields are always written, including zeros. Each value is written as a 32-bit
	/// varint, so a negative amount takes the full ten-byte varint encoding rather than one byte.
	/// </summary>
	private static void WritePlayer_Item_Base(rennotia.Player_Item.Player_Item_Base a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Player_Item.Player_Item_Base))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Base), a.GetType());
		}
		int itemId = a.itemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(itemId, b);
		int amount = a.amount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(amount, b);
		int strengthenLevel = a.strengthenLevel;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(strengthenLevel, b);
	}

	/// <summary>
	/// Fields 1 to 3 are read in whatever order they arrive. If a number repeats, the later value
	/// overwrites the earlier one, because each case is a plain assignment.
	/// </summary>
	private static rennotia.Player_Item.Player_Item_Base ReadPlayer_Item_Base(rennotia.Player_Item.Player_Item_Base a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Player_Item.Player_Item_Base(), b);
				}
				a.itemId = b.ReadInt32();
				continue;
			case 2:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Player_Item.Player_Item_Base(), b);
				}
				a.amount = b.ReadInt32();
				continue;
			case 3:
				if (a == null)
				{
					ProtoReader.NoteObject(a = new rennotia.Player_Item.Player_Item_Base(), b);
				}
				a.strengthenLevel = b.ReadInt32();
				continue;
			}
			if (a == null)
			{
				ProtoReader.NoteObject(a = new rennotia.Player_Item.Player_Item_Base(), b);
			}
			b.SkipField();
		}
		if (a == null)
		{
			ProtoReader.NoteObject(a = new rennotia.Player_Item.Player_Item_Base(), b);
		}
		return a;
	}
}
