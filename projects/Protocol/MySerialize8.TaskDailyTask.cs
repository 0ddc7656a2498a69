using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize8 : TypeModel
{
	/// <summary>
	/// Writes the single skillId field as field 1. Unlike most writers in this file it emits the
	/// field even when skillId is 0, so a zero still costs two bytes: the tag 1&lt;&lt;3|0 = 8
	/// (0x08) followed by the varint 0x00.
	/// </summary>
	private static void WriteSkillInfo(rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo instance, ProtoWriter dest)
	{
		// Only the exact type is accepted, because this writer knows nothing of members a subclass
		// might add and would drop them without a trace; ThrowUnexpectedSubtype aborts the write
		// instead. A null instance throws NullReferenceException from GetType before anything is
		// written.
		if (instance.GetType() != typeof(rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo), instance.GetType());
		int skillId = instance.skillId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(skillId, dest);
	}

	/// <summary>
	/// Fills the given instance, or a new SkillInfo when it is null, from fields up to the end of
	/// the current message. A supplied instance is merged into rather than reset, so fields absent
	/// from the stream keep whatever values it already held.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo ReadSkillInfo(rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo instance, ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 when the enclosing sub-item or the stream is exhausted, which
		// ends the loop; any positive result is the field number of the next field.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// The object is created on the first field seen and NoteObject registers it with
				// the reader (protobuf-net's hook for reference tracking) before any field is
				// assigned. The same guard repeats in every case because any field number may be
				// the first to arrive.
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo(); ProtoReader.NoteObject(instance, source); }
				// If field 1 occurs more than once, each read overwrites the last, so the final
				// skillId in the stream wins.
				instance.skillId = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo(); ProtoReader.NoteObject(instance, source); }
				// Unknown field numbers are consumed according to their wire type and discarded,
				// so a payload carrying fields this reader does not handle still parses.
				source.SkipField();
				continue;
			}
		}
		// An empty payload reaches this point with instance still null, so a new object is created
		// here; the method therefore never returns null.
		if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode as field 1 unconditionally, so a reader always receives it, even as the two
	/// bytes 0x08 0x00 when it is 0.
	/// </summary>
	private static void WriteGS2C_TaskDaily_Flush_CanComplete_Res(rennotia.GS2C_TaskDaily_Flush_CanComplete_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_TaskDaily_Flush_CanComplete_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_Flush_CanComplete_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Reads errorCode from field 1 and skips every other field; a later field 1 replaces an
	/// earlier one.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_Flush_CanComplete_Res ReadGS2C_TaskDaily_Flush_CanComplete_Res(rennotia.GS2C_TaskDaily_Flush_CanComplete_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Flush_CanComplete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Flush_CanComplete_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		// An empty payload still yields an object here, so the caller gets a non-null result whose
		// errorCode is whatever a new instance starts with.
		if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Flush_CanComplete_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode as field 1 and then each TaskDailyInfo in tasks as its own field 2 entry. A
	/// null list writes no field 2 at all, which reads back exactly like an empty list.
	/// </summary>
	private static void WriteGS2C_TaskDaily_GetList_Res(rennotia.GS2C_TaskDaily_GetList_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_TaskDaily_GetList_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_GetList_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo> tasks = instance.tasks;
		if (tasks != null)
		{
			// Each element gets its own tag and length prefix instead of one packed block, because
			// packed encoding applies only to scalar values, not to nested messages.
			foreach (rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo item in tasks)
			{
				// WireType.String marks the entry as length-delimited; for field 2 the tag byte is
				// 2<<3|2 = 18 (0x12).
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				// StartSubItem opens a length-prefixed region for item and returns a token;
				// EndSubItem with that same token closes it and settles the length. Writing
				// anything for the outer message between the two calls, or dropping either call,
				// would corrupt the framing for every field that follows.
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteTaskDailyInfo(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Merges into instance when one is given. Entries read here are appended to whatever tasks
	/// already holds, so reading into a reused object accumulates tasks instead of replacing them.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_GetList_Res ReadGS2C_TaskDaily_GetList_Res(rennotia.GS2C_TaskDaily_GetList_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetList_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetList_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// The list is taken from the instance and added to directly, so instance.tasks
					// must already be non-null here; nothing in this method creates it.
					List<rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo> list = instance.tasks;
					// The do/while consumes a run of consecutive field 2 entries in one pass:
					// TryReadFieldHeader(2) consumes the next header only if it is field 2 and
					// leaves any other header for the outer loop. Field 2 entries separated by
					// other fields still all reach the list, because the outer switch comes back
					// to this case for each later run.
					do
					{
						// StartSubItem reads the length prefix and limits the reader to those
						// bytes, so ReadFieldHeader inside ReadTaskDailyInfo returns 0 at the
						// entry's end instead of running into the next field; EndSubItem then
						// restores the outer limit.
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Passing null makes every entry a fresh TaskDailyInfo, never a merge into
						// an earlier one.
						list.Add(ReadTaskDailyInfo(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetList_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetList_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes taskId, beginPercent and percent as fields 1 to 3, each only when non-zero. A
	/// TaskDailyInfo with all three at 0 becomes an empty entry with length prefix 0, which
	/// ReadTaskDailyInfo still turns into a new object.
	/// </summary>
	private static void WriteTaskDailyInfo(rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo), instance.GetType());
		int taskId = instance.taskId;
		// A skipped field is never assigned by ReadTaskDailyInfo, so it reads back as whatever
		// value a new TaskDailyInfo starts with rather than as an explicit 0.
		if (taskId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(taskId, dest);
		}
		int beginPercent = instance.beginPercent;
		if (beginPercent != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			// Int32 values are varints: beginPercent 50 goes out as 0x10 0x32 (tag 2<<3|0 = 16,
			// then 50), while a negative value is sign-extended and takes ten bytes.
			ProtoWriter.WriteInt32(beginPercent, dest);
		}
		int percent = instance.percent;
		if (percent != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(percent, dest);
		}
	}

	/// <summary>
	/// Called with null by the GetList reader for each list entry, between that reader's
	/// StartSubItem and EndSubItem, so its loop ends at the entry boundary and not at the end of
	/// the whole response.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo ReadTaskDailyInfo(rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo(); ProtoReader.NoteObject(instance, source); }
				instance.taskId = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo(); ProtoReader.NoteObject(instance, source); }
				instance.beginPercent = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo(); ProtoReader.NoteObject(instance, source); }
				instance.percent = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		// An entry written with all fields 0 arrives empty and still yields an object here, so the
		// number of list entries survives a round trip even for all-zero items.
		if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode always, the seven int fields 2 to 8 only when non-zero, then each
	/// TaskDaily_Mes in tasks as a separate field 9 entry encoded by WriteTaskDaily_Mes.
	/// </summary>
	private static void WriteGS2C_TaskDaily_GetRandom_Res(rennotia.GS2C_TaskDaily_GetRandom_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_TaskDaily_GetRandom_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_GetRandom_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		// From here on a 0 is left off the wire, so the reading side cannot tell a value sent as 0
		// from one that was never sent; both leave the field at its starting value.
		int refreshType = instance.refreshType;
		if (refreshType != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(refreshType, dest);
		}
		int taskId = instance.taskId;
		if (taskId != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(taskId, dest);
		}
		int acceptNumber = instance.acceptNumber;
		if (acceptNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(acceptNumber, dest);
		}
		int refreshOneCount = instance.refreshOneCount;
		if (refreshOneCount != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(refreshOneCount, dest);
		}
		int refreshOneCost = instance.refreshOneCost;
		if (refreshOneCost != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(refreshOneCost, dest);
		}
		int getMoreCount = instance.getMoreCount;
		if (getMoreCount != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(getMoreCount, dest);
		}
		int getMoreCost = instance.getMoreCost;
		if (getMoreCost != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(getMoreCost, dest);
		}
		// Field 9's tag is 9<<3|2 = 74 (0x4A), still a single byte; tags only grow to two bytes
		// from field 16 upward.
		List<rennotia.TaskDaily_Mes> tasks = instance.tasks;
		if (tasks != null)
		{
			foreach (rennotia.TaskDaily_Mes item in tasks)
			{
				ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
				// The nested writer runs inside this StartSubItem/EndSubItem pair, so everything
				// WriteTaskDaily_Mes emits is counted in this entry's length prefix.
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteTaskDaily_Mes(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Fields 1 to 8 are plain Int32 assignments accepted in any order; field 9 appends
	/// TaskDaily_Mes entries built by ReadTaskDaily_Mes with a null target, so instance.tasks must
	/// already exist.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_GetRandom_Res ReadGS2C_TaskDaily_GetRandom_Res(rennotia.GS2C_TaskDaily_GetRandom_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRandom_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRandom_Res(); ProtoReader.NoteObject(instance, source); }
				instance.refreshType = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRandom_Res(); ProtoReader.NoteObject(instance, source); }
				instance.taskId = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRandom_Res(); ProtoReader.NoteObject(instance, source); }
				instance.acceptNumber = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRandom_Res(); ProtoReader.NoteObject(instance, source); }
				instance.refreshOneCount = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRandom_Res(); ProtoReader.NoteObject(instance, source); }
				instance.refreshOneCost = source.ReadInt32();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRandom_Res(); ProtoReader.NoteObject(instance, source); }
				instance.getMoreCount = source.ReadInt32();
				continue;
			case 8:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRandom_Res(); ProtoReader.NoteObject(instance, source); }
				instance.getMoreCost = source.ReadInt32();
				continue;
			case 9:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRandom_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// As in the GetList reader, a run of consecutive field 9 entries is consumed
					// together and any other header goes back to the outer switch.
					List<rennotia.TaskDaily_Mes> list = instance.tasks;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadTaskDaily_Mes(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(9));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRandom_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRandom_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Same shape as the GetRandom writer, but taskCategory, maxNumber and a 64-bit nowTime come
	/// first, so the count and cost fields sit one number higher than there (refreshOneCount is
	/// field 6 here, field 5 in GetRandom) and tasks moves from field 9 to field 10.
	/// </summary>
	private static void WriteGS2C_TaskDaily_GetRunning_Res(rennotia.GS2C_TaskDaily_GetRunning_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_TaskDaily_GetRunning_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_GetRunning_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int taskCategory = instance.taskCategory;
		if (taskCategory != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(taskCategory, dest);
		}
		int maxNumber = instance.maxNumber;
		if (maxNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(maxNumber, dest);
		}
		int acceptNumber = instance.acceptNumber;
		if (acceptNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(acceptNumber, dest);
		}
		// nowTime is a long written with WriteInt64 under the same Variant wire type as the int
		// fields, so the tag alone does not reveal its width; the reader has to use ReadInt64 for
		// field 5 to keep values beyond the int range.
		long nowTime = instance.nowTime;
		if (nowTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt64(nowTime, dest);
		}
		int refreshOneCount = instance.refreshOneCount;
		if (refreshOneCount != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(refreshOneCount, dest);
		}
		int refreshOneCost = instance.refreshOneCost;
		if (refreshOneCost != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(refreshOneCost, dest);
		}
		int getMoreCount = instance.getMoreCount;
		if (getMoreCount != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(getMoreCount, dest);
		}
		int getMoreCost = instance.getMoreCost;
		if (getMoreCost != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(getMoreCost, dest);
		}
		List<rennotia.TaskDaily_Mes> tasks = instance.tasks;
		if (tasks != null)
		{
			foreach (rennotia.TaskDaily_Mes item in tasks)
			{
				// Field 10 as a length-delimited entry gives the tag 10<<3|2 = 82 (0x52).
				ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteTaskDaily_Mes(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads up to ten fields in any order into instance or a new object; field 5 is the only
	/// 64-bit read and field 10 the only list, with entries appended to the existing
	/// instance.tasks.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_GetRunning_Res ReadGS2C_TaskDaily_GetRunning_Res(rennotia.GS2C_TaskDaily_GetRunning_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRunning_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRunning_Res(); ProtoReader.NoteObject(instance, source); }
				instance.taskCategory = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRunning_Res(); ProtoReader.NoteObject(instance, source); }
				instance.maxNumber = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRunning_Res(); ProtoReader.NoteObject(instance, source); }
				instance.acceptNumber = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRunning_Res(); ProtoReader.NoteObject(instance, source); }
				// Must stay ReadInt64 to pair with the WriteInt64 used for field 5; reading it as
				// Int32 would not hold values beyond the int range.
				instance.nowTime = source.ReadInt64();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRunning_Res(); ProtoReader.NoteObject(instance, source); }
				instance.refreshOneCount = source.ReadInt32();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRunning_Res(); ProtoReader.NoteObject(instance, source); }
				instance.refreshOneCost = source.ReadInt32();
				continue;
			case 8:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRunning_Res(); ProtoReader.NoteObject(instance, source); }
				instance.getMoreCount = source.ReadInt32();
				continue;
			case 9:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRunning_Res(); ProtoReader.NoteObject(instance, source); }
				instance.getMoreCost = source.ReadInt32();
				continue;
			case 10:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRunning_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// instance.tasks must be non-null here; new entries are appended after any
					// already present.
					List<rennotia.TaskDaily_Mes> list = instance.tasks;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Each entry is decoded by ReadTaskDaily_Mes into a new object while the
						// reader is limited to that entry's bytes.
						list.Add(ReadTaskDaily_Mes(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(10));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRunning_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_TaskDaily_GetRunning_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// errorCode is always written as field 1; taskId goes out as field 2 only when non-zero, so a
	/// Quit response for task 0 consists of field 1 alone.
	/// </summary>
	private static void WriteGS2C_TaskDaily_Quit_Res(rennotia.GS2C_TaskDaily_Quit_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_TaskDaily_Quit_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TaskDaily_Quit_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int taskId = instance.taskId;
		if (taskId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(taskId, dest);
		}
	}

	/// <summary>
	/// Reads errorCode and taskId; when field 2 is absent, taskId keeps the value a new or supplied
	/// instance already has.
	/// </summary>
	private static rennotia.GS2C_TaskDaily_Quit_Res ReadGS2C_TaskDaily_Quit_Res(rennotia.GS2C_TaskDaily_Quit_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Quit_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Quit_Res(); ProtoReader.NoteObject(instance, source); }
				instance.taskId = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Quit_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_TaskDaily_Quit_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Same wire layout as the Quit writer: errorCode always as field 1 and taskId as field 2 when
	/// non-zero, so the bytes of either type decode field for field with the other's reader.
	/// </summary>
	private static void WriteGS2C_Task_Accept_Res(rennotia.GS2C_Task_Accept_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Task_Accept_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Accept_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int taskId = instance.taskId;
		if (taskId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(taskId, dest);
		}
	}

	/// <summary>
	/// Reads the two int fields into instance or a new object and skips everything else.
	/// </summary>
	private static rennotia.GS2C_Task_Accept_Res ReadGS2C_Task_Accept_Res(rennotia.GS2C_Task_Accept_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Task_Accept_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Task_Accept_Res(); ProtoReader.NoteObject(instance, source); }
				instance.taskId = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Task_Accept_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Task_Accept_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode and taskId unconditionally, then fourteen reward and follow-up int fields
	/// only when non-zero, with rewardItems emitted as repeated field 11 entries between
	/// Reward_ExploreCount (10) and Reward_Exp (12) so the output stays in ascending field order.
	/// </summary>
	private static void WriteGS2C_Task_Complete_Res(rennotia.GS2C_Task_Complete_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Task_Complete_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Complete_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		// Unlike the Quit and Accept writers, taskId is written here even when it is 0.
		int taskId = instance.taskId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(taskId, dest);
		int reward_Money = instance.Reward_Money;
		if (reward_Money != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reward_Money, dest);
		}
		int reward_Ingot = instance.Reward_Ingot;
		if (reward_Ingot != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reward_Ingot, dest);
		}
		int reward_CG = instance.Reward_CG;
		if (reward_CG != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reward_CG, dest);
		}
		int reward_Consequence = instance.Reward_Consequence;
		if (reward_Consequence != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reward_Consequence, dest);
		}
		int reward_Skill_ID = instance.Reward_Skill_ID;
		if (reward_Skill_ID != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reward_Skill_ID, dest);
		}
		int reward_Girl_ID = instance.Reward_Girl_ID;
		if (reward_Girl_ID != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reward_Girl_ID, dest);
		}
		int reward_Girl_Intimacy = instance.Reward_Girl_Intimacy;
		if (reward_Girl_Intimacy != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reward_Girl_Intimacy, dest);
		}
		int reward_ExploreCount = instance.Reward_ExploreCount;
		if (reward_ExploreCount != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reward_ExploreCount, dest);
		}
		List<rennotia.GS2C_Task_Complete_Res.Reward_Item> rewardItems = instance.rewardItems;
		if (rewardItems != null)
		{
			// Each Reward_Item becomes its own field 11 entry with tag 11<<3|2 = 90 (0x5A); a null
			// rewardItems writes none.
			foreach (rennotia.GS2C_Task_Complete_Res.Reward_Item item in rewardItems)
			{
				ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteReward_Item(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		int reward_Exp = instance.Reward_Exp;
		if (reward_Exp != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reward_Exp, dest);
		}
		int reward_AttrType1 = instance.Reward_AttrType1;
		if (reward_AttrType1 != 0)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reward_AttrType1, dest);
		}
		int reward_AttrNum1 = instance.Reward_AttrNum1;
		if (reward_AttrNum1 != 0)
		{
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reward_AttrNum1, dest);
		}
		int reward_AttrType2 = instance.Reward_AttrType2;
		if (reward_AttrType2 != 0)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reward_AttrType2, dest);
		}
		int reward_AttrNum2 = instance.Reward_AttrNum2;
		if (reward_AttrNum2 != 0)
		{
			// Field 16 is the first whose tag needs two bytes: 16<<3|0 = 128 is written as the
			// varint 0x80 0x01.
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, dest);
			ProtoWriter.WriteInt32(reward_AttrNum2, dest);
		}
		int nextTaskId = instance.nextTaskId;
		if (nextTaskId != 0)
		{
			// nextTaskId uses field 17, whose tag 136 is encoded as 0x88 0x01.
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, dest);
			ProtoWriter.WriteInt32(nextTaskId, dest);
		}
	}

	/// <summary>
	/// Fields may arrive in any order; each case assigns one property, and field 11 appends
	/// Reward_Item entries to instance.rewardItems, which must already be non-null.
	/// </summary>
	private static rennotia.GS2C_Task_Complete_Res ReadGS2C_Task_Complete_Res(rennotia.GS2C_Task_Complete_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.taskId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Reward_Money = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Reward_Ingot = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Reward_CG = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Reward_Consequence = source.ReadInt32();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Reward_Skill_ID = source.ReadInt32();
				continue;
			case 8:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Reward_Girl_ID = source.ReadInt32();
				continue;
			case 9:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Reward_Girl_Intimacy = source.ReadInt32();
				continue;
			case 10:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Reward_ExploreCount = source.ReadInt32();
				continue;
			case 11:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// Consecutive field 11 entries are read together; ReadReward_Item receives
					// null, so each entry is always a new object.
					List<rennotia.GS2C_Task_Complete_Res.Reward_Item> list = instance.rewardItems;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadReward_Item(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(11));
				}
				continue;
			case 12:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Reward_Exp = source.ReadInt32();
				continue;
			case 13:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Reward_AttrType1 = source.ReadInt32();
				continue;
			case 14:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Reward_AttrNum1 = source.ReadInt32();
				continue;
			case 15:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Reward_AttrType2 = source.ReadInt32();
				continue;
			case 16:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Reward_AttrNum2 = source.ReadInt32();
				continue;
			case 17:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				instance.nextTaskId = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes packType, serialNumber, itemId, strengthenLevel and amount as fields 1 to 5, each
	/// only when non-zero. A Reward_Item with only amount 3 produces the two bytes 0x28 0x03
	/// (5&lt;&lt;3|0 = 40), and the enclosing sub-item records a length of 2.
	/// </summary>
	private static void WriteReward_Item(rennotia.GS2C_Task_Complete_Res.Reward_Item instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Task_Complete_Res.Reward_Item)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Complete_Res.Reward_Item), instance.GetType());
		int packType = instance.packType;
		if (packType != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(packType, dest);
		}
		int serialNumber = instance.serialNumber;
		if (serialNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(serialNumber, dest);
		}
		int itemId = instance.itemId;
		if (itemId != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(itemId, dest);
		}
		int strengthenLevel = instance.strengthenLevel;
		if (strengthenLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(strengthenLevel, dest);
		}
		int amount = instance.amount;
		if (amount != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(amount, dest);
		}
	}

	/// <summary>
	/// Called once per field 11 entry by the GS2C_Task_Complete_Res reader; its loop stops at the
	/// end of that entry's length-limited region.
	/// </summary>
	private static rennotia.GS2C_Task_Complete_Res.Reward_Item ReadReward_Item(rennotia.GS2C_Task_Complete_Res.Reward_Item instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res.Reward_Item(); ProtoReader.NoteObject(instance, source); }
				instance.packType = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res.Reward_Item(); ProtoReader.NoteObject(instance, source); }
				instance.serialNumber = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res.Reward_Item(); ProtoReader.NoteObject(instance, source); }
				instance.itemId = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res.Reward_Item(); ProtoReader.NoteObject(instance, source); }
				instance.strengthenLevel = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res.Reward_Item(); ProtoReader.NoteObject(instance, source); }
				instance.amount = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res.Reward_Item(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Task_Complete_Res.Reward_Item(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode as field 1 and then each GetAccept_TaskItem in tasks as a field 2 entry
	/// framed by StartSubItem/EndSubItem.
	/// </summary>
	private static void WriteGS2C_Task_GetAccept_Res(rennotia.GS2C_Task_GetAccept_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Task_GetAccept_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_GetAccept_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem> tasks = instance.tasks;
		if (tasks != null)
		{
			foreach (rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem item in tasks)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteGetAccept_TaskItem(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads errorCode and appends field 2 entries to the list the instance already holds.
	/// </summary>
	private static rennotia.GS2C_Task_GetAccept_Res ReadGS2C_Task_GetAccept_Res(rennotia.GS2C_Task_GetAccept_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetAccept_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetAccept_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// instance.tasks must be non-null; entries are appended, never replaced.
					List<rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem> list = instance.tasks;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadGetAccept_TaskItem(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetAccept_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Task_GetAccept_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes taskId and taskCategory as fields 1 and 2, each omitted at 0; an item with both at 0
	/// becomes an empty entry that still reads back as one object.
	/// </summary>
	private static void WriteGetAccept_TaskItem(rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem), instance.GetType());
		int taskId = instance.taskId;
		if (taskId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(taskId, dest);
		}
		int taskCategory = instance.taskCategory;
		if (taskCategory != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(taskCategory, dest);
		}
	}

	/// <summary>
	/// Called with null for each list entry, inside the caller's sub-item bounds.
	/// </summary>
	private static rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem ReadGetAccept_TaskItem(rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem(); ProtoReader.NoteObject(instance, source); }
				instance.taskId = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem(); ProtoReader.NoteObject(instance, source); }
				instance.taskCategory = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes each id in taskIds as its own field 2 varint instead of one packed block: ids 5 and 7
	/// become 0x10 0x05 0x10 0x07.
	/// </summary>
	private static void WriteGS2C_Task_GetCompleted_Res(rennotia.GS2C_Task_GetCompleted_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Task_GetCompleted_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_GetCompleted_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<int> taskIds = instance.taskIds;
		if (taskIds != null)
		{
			// List values are written even when 0, unlike the scalar fields elsewhere, so every id
			// keeps its place and the count is preserved.
			foreach (int item in taskIds)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
		}
	}

	/// <summary>
	/// Accepts taskIds in either repeated encoding, so the unpacked form written above and a packed
	/// form both decode to the same list.
	/// </summary>
	private static rennotia.GS2C_Task_GetCompleted_Res ReadGS2C_Task_GetCompleted_Res(rennotia.GS2C_Task_GetCompleted_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetCompleted_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetCompleted_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// Values are appended to the existing taskIds, which must be non-null.
					List<int> list = instance.taskIds;
					// Wire type String on an int field means the packed form: one length-prefixed
					// block of back-to-back varints, such as 0x12 0x02 0x05 0x07 for ids 5 and 7.
					if (source.WireType == WireType.String)
					{
						// StartSubItem bounds reading to the block; HasSubValue then reports
						// whether another varint remains before the bound, and EndSubItem restores
						// the outer limit.
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
						ProtoReader.EndSubItem(token, source);
					}
					else
					{
						// Otherwise each id came with its own field 2 Variant header: the current
						// value is read, and TryReadFieldHeader(2) pulls in the following ones
						// while they stay field 2.
						do list.Add(source.ReadInt32());
						while (source.TryReadFieldHeader(2));
					}
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetCompleted_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Task_GetCompleted_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode and then each GetLabels_TaskItem in tasks as a field 2 entry.
	/// </summary>
	private static void WriteGS2C_Task_GetLabels_Res(rennotia.GS2C_Task_GetLabels_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Task_GetLabels_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_GetLabels_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem> tasks = instance.tasks;
		if (tasks != null)
		{
			foreach (rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem item in tasks)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteGetLabels_TaskItem(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads errorCode and appends field 2 entries built by ReadGetLabels_TaskItem.
	/// </summary>
	private static rennotia.GS2C_Task_GetLabels_Res ReadGS2C_Task_GetLabels_Res(rennotia.GS2C_Task_GetLabels_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetLabels_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetLabels_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// instance.tasks must be non-null; consecutive field 2 entries are consumed in
					// one pass.
					List<rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem> list = instance.tasks;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadGetLabels_TaskItem(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetLabels_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Task_GetLabels_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes ten fields, nine ints and the title string, each omitted when 0 or when the string is
	/// null or empty.
	/// </summary>
	private static void WriteGetLabels_TaskItem(rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem), instance.GetType());
		int labelId = instance.labelId;
		if (labelId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(labelId, dest);
		}
		string title = instance.title;
		// Skipping both null and "" means an empty title and a missing one look identical on the
		// wire; the Notice_Detail writer, by contrast, sends empty strings.
		if (title != null && title != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(title, dest);
		}
		int acceptStatus = instance.acceptStatus;
		if (acceptStatus != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(acceptStatus, dest);
		}
		int girlIntimacy = instance.girlIntimacy;
		if (girlIntimacy != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(girlIntimacy, dest);
		}
		// The requirement fields form two type, required-number and have-number triples, at fields
		// 5 to 7 and 8 to 10, each member left out when 0.
		int roleRequireType1 = instance.roleRequireType1;
		if (roleRequireType1 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(roleRequireType1, dest);
		}
		int roleRequireNum1 = instance.roleRequireNum1;
		if (roleRequireNum1 != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(roleRequireNum1, dest);
		}
		int roleHaveNum1 = instance.roleHaveNum1;
		if (roleHaveNum1 != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(roleHaveNum1, dest);
		}
		int roleRequireType2 = instance.roleRequireType2;
		if (roleRequireType2 != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(roleRequireType2, dest);
		}
		int roleRequireNum2 = instance.roleRequireNum2;
		if (roleRequireNum2 != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(roleRequireNum2, dest);
		}
		int roleHaveNum2 = instance.roleHaveNum2;
		if (roleHaveNum2 != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(roleHaveNum2, dest);
		}
	}

	/// <summary>
	/// Reads up to ten fields into instance or a new item, with the title string at field 2 and
	/// ints everywhere else.
	/// </summary>
	private static rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem ReadGetLabels_TaskItem(rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem(); ProtoReader.NoteObject(instance, source); }
				instance.labelId = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem(); ProtoReader.NoteObject(instance, source); }
				{
					// Only a non-null result replaces title, so a merged instance keeps its
					// earlier title otherwise.
					string text = source.ReadString();
					if (text != null) instance.title = text;
				}
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem(); ProtoReader.NoteObject(instance, source); }
				instance.acceptStatus = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem(); ProtoReader.NoteObject(instance, source); }
				instance.girlIntimacy = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem(); ProtoReader.NoteObject(instance, source); }
				instance.roleRequireType1 = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem(); ProtoReader.NoteObject(instance, source); }
				instance.roleRequireNum1 = source.ReadInt32();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem(); ProtoReader.NoteObject(instance, source); }
				instance.roleHaveNum1 = source.ReadInt32();
				continue;
			case 8:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem(); ProtoReader.NoteObject(instance, source); }
				instance.roleRequireType2 = source.ReadInt32();
				continue;
			case 9:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem(); ProtoReader.NoteObject(instance, source); }
				instance.roleRequireNum2 = source.ReadInt32();
				continue;
			case 10:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem(); ProtoReader.NoteObject(instance, source); }
				instance.roleHaveNum2 = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode as field 1 and each GetRunning_TaskItem in tasks as a field 2 entry.
	/// </summary>
	private static void WriteGS2C_Task_GetRunning_Res(rennotia.GS2C_Task_GetRunning_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Task_GetRunning_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_GetRunning_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem> tasks = instance.tasks;
		if (tasks != null)
		{
			foreach (rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem item in tasks)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteGetRunning_TaskItem(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads errorCode and appends field 2 entries to instance.tasks.
	/// </summary>
	private static rennotia.GS2C_Task_GetRunning_Res ReadGS2C_Task_GetRunning_Res(rennotia.GS2C_Task_GetRunning_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetRunning_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetRunning_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// instance.tasks must be non-null; each entry is decoded into a new object.
					List<rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem> list = instance.tasks;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadGetRunning_TaskItem(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetRunning_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Task_GetRunning_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes three ints and two bools, each only when non-zero or true. A bool is written as the
	/// varint 1, so an isPass of true becomes 0x20 0x01 (4&lt;&lt;3|0 = 32).
	/// </summary>
	private static void WriteGetRunning_TaskItem(rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem), instance.GetType());
		int taskId = instance.taskId;
		if (taskId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(taskId, dest);
		}
		int girlId = instance.girlId;
		if (girlId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(girlId, dest);
		}
		int killedNPCNum = instance.killedNPCNum;
		if (killedNPCNum != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(killedNPCNum, dest);
		}
		// A false isPass is left off the wire, so the reader leaves isPass at the value a new
		// GetRunning_TaskItem starts with.
		bool isPass = instance.isPass;
		if (isPass != false)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isPass, dest);
		}
		bool isArrival = instance.isArrival;
		if (isArrival != false)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isArrival, dest);
		}
	}

	/// <summary>
	/// Called with null for each list entry; fields 4 and 5 are decoded as booleans and the rest as
	/// Int32.
	/// </summary>
	private static rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem ReadGetRunning_TaskItem(rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem(); ProtoReader.NoteObject(instance, source); }
				instance.taskId = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem(); ProtoReader.NoteObject(instance, source); }
				instance.girlId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem(); ProtoReader.NoteObject(instance, source); }
				instance.killedNPCNum = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem(); ProtoReader.NoteObject(instance, source); }
				// ReadBoolean decodes a varint, so the 0x01 written for true sets isPass to true.
				instance.isPass = source.ReadBoolean();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem(); ProtoReader.NoteObject(instance, source); }
				instance.isArrival = source.ReadBoolean();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode as field 1 and each Kill_NPC_TaskItem in tasks as a field 2 entry.
	/// </summary>
	private static void WriteGS2C_Task_Kill_NPC_Number_Res(rennotia.GS2C_Task_Kill_NPC_Number_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Task_Kill_NPC_Number_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Kill_NPC_Number_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem> tasks = instance.tasks;
		if (tasks != null)
		{
			foreach (rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem item in tasks)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteKill_NPC_TaskItem(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads errorCode and appends field 2 entries to instance.tasks.
	/// </summary>
	private static rennotia.GS2C_Task_Kill_NPC_Number_Res ReadGS2C_Task_Kill_NPC_Number_Res(rennotia.GS2C_Task_Kill_NPC_Number_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Task_Kill_NPC_Number_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Task_Kill_NPC_Number_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// instance.tasks must be non-null; consecutive field 2 entries are read
					// together.
					List<rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem> list = instance.tasks;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadKill_NPC_TaskItem(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Task_Kill_NPC_Number_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Task_Kill_NPC_Number_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes taskId and killNPCNumber when non-zero, and taskIsCompleted as field 3 (tag 0x18)
	/// only when true.
	/// </summary>
	private static void WriteKill_NPC_TaskItem(rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem), instance.GetType());
		int taskId = instance.taskId;
		if (taskId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(taskId, dest);
		}
		int killNPCNumber = instance.killNPCNumber;
		if (killNPCNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(killNPCNumber, dest);
		}
		bool taskIsCompleted = instance.taskIsCompleted;
		if (taskIsCompleted != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(taskIsCompleted, dest);
		}
	}

	/// <summary>
	/// Called with null for each list entry; field 3 is read as a boolean.
	/// </summary>
	private static rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem ReadKill_NPC_TaskItem(rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem(); ProtoReader.NoteObject(instance, source); }
				instance.taskId = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem(); ProtoReader.NoteObject(instance, source); }
				instance.killNPCNumber = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem(); ProtoReader.NoteObject(instance, source); }
				instance.taskIsCompleted = source.ReadBoolean();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes id, isUrl and type unconditionally and the three strings whenever they are non-null,
	/// empty ones included; an empty title goes out as 0x12 0x00 (the field 2 tag, then length 0).
	/// </summary>
	private static void WriteNotice_Detail(rennotia.Notice_Detail instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Notice_Detail)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Notice_Detail), instance.GetType());
		int id = instance.id;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(id, dest);
		// Only null suppresses a string here, unlike the GetLabels, Player_Info and Rank_Detail
		// writers, which also drop empty strings.
		string title = instance.title;
		if (title != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(title, dest);
		}
		string content = instance.content;
		if (content != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(content, dest);
		}
		string contentShort = instance.contentShort;
		if (contentShort != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(contentShort, dest);
		}
		// isUrl is always written, so false appears on the wire as 0x28 0x00.
		bool isUrl = instance.isUrl;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(isUrl, dest);
		int type = instance.type;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(type, dest);
	}

	/// <summary>
	/// The strings at fields 2 to 4 are assigned only when ReadString returns non-null; the bool at
	/// field 5 and the ints at fields 1 and 6 overwrite directly.
	/// </summary>
	private static rennotia.Notice_Detail ReadNotice_Detail(rennotia.Notice_Detail instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.Notice_Detail(); ProtoReader.NoteObject(instance, source); }
				instance.id = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.Notice_Detail(); ProtoReader.NoteObject(instance, source); }
				{
					string text = source.ReadString();
					if (text != null) instance.title = text;
				}
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.Notice_Detail(); ProtoReader.NoteObject(instance, source); }
				{
					string text = source.ReadString();
					if (text != null) instance.content = text;
				}
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.Notice_Detail(); ProtoReader.NoteObject(instance, source); }
				{
					string text = source.ReadString();
					if (text != null) instance.contentShort = text;
				}
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.Notice_Detail(); ProtoReader.NoteObject(instance, source); }
				instance.isUrl = source.ReadBoolean();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.Notice_Detail(); ProtoReader.NoteObject(instance, source); }
				instance.type = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.Notice_Detail(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.Notice_Detail(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode as field 1 every time, including 0.
	/// </summary>
	private static void WritePlayerCheckResult(rennotia.PlayerCheckResult instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.PlayerCheckResult)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.PlayerCheckResult), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Reads errorCode from field 1 and skips every other field.
	/// </summary>
	private static rennotia.PlayerCheckResult ReadPlayerCheckResult(rennotia.PlayerCheckResult instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.PlayerCheckResult(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.PlayerCheckResult(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.PlayerCheckResult(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Mixes 64-bit varints (roleId, Port_Reputation), 32-bit varints, one string and one bool, and
	/// omits each field when it is 0, false, null or empty, so a Player_Info with all fields at
	/// those values serializes to zero bytes.
	/// </summary>
	private static void WritePlayer_Info(rennotia.Player_Info instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Player_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Info), instance.GetType());
		long roleId = instance.roleId;
		if (roleId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(roleId, dest);
		}
		int campId = instance.campId;
		if (campId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(campId, dest);
		}
		string admiral_Name = instance.Admiral_Name;
		if (admiral_Name != null && admiral_Name != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(admiral_Name, dest);
		}
		int admiral_Degree = instance.Admiral_Degree;
		if (admiral_Degree != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(admiral_Degree, dest);
		}
		bool isPk = instance.isPk;
		if (isPk != false)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isPk, dest);
		}
		int role_Rank = instance.Role_Rank;
		if (role_Rank != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(role_Rank, dest);
		}
		long port_Reputation = instance.Port_Reputation;
		if (port_Reputation != 0L)
		{
			// Port_Reputation is a long written at field 7 and must be read back with ReadInt64 to
			// keep its full range.
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt64(port_Reputation, dest);
		}
		int port_Influence = instance.Port_Influence;
		if (port_Influence != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(port_Influence, dest);
		}
		int army_Soul = instance.Army_Soul;
		if (army_Soul != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(army_Soul, dest);
		}
		int device_Model = instance.Device_Model;
		if (device_Model != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(device_Model, dest);
		}
	}

	/// <summary>
	/// Reads up to ten fields in any order; fields 1 and 7 use ReadInt64, field 3 is the name
	/// string and field 5 the bool.
	/// </summary>
	private static rennotia.Player_Info ReadPlayer_Info(rennotia.Player_Info instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.Player_Info(); ProtoReader.NoteObject(instance, source); }
				instance.roleId = source.ReadInt64();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.Player_Info(); ProtoReader.NoteObject(instance, source); }
				instance.campId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.Player_Info(); ProtoReader.NoteObject(instance, source); }
				{
					string text = source.ReadString();
					// Only a non-null string replaces Admiral_Name.
					if (text != null) instance.Admiral_Name = text;
				}
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.Player_Info(); ProtoReader.NoteObject(instance, source); }
				instance.Admiral_Degree = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.Player_Info(); ProtoReader.NoteObject(instance, source); }
				instance.isPk = source.ReadBoolean();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.Player_Info(); ProtoReader.NoteObject(instance, source); }
				instance.Role_Rank = source.ReadInt32();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.Player_Info(); ProtoReader.NoteObject(instance, source); }
				instance.Port_Reputation = source.ReadInt64();
				continue;
			case 8:
				if (instance == null) { instance = new rennotia.Player_Info(); ProtoReader.NoteObject(instance, source); }
				instance.Port_Influence = source.ReadInt32();
				continue;
			case 9:
				if (instance == null) { instance = new rennotia.Player_Info(); ProtoReader.NoteObject(instance, source); }
				instance.Army_Soul = source.ReadInt32();
				continue;
			case 10:
				if (instance == null) { instance = new rennotia.Player_Info(); ProtoReader.NoteObject(instance, source); }
				instance.Device_Model = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.Player_Info(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.Player_Info(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes two 64-bit ids (roleID at field 2, roleGirlID at field 6), two strings and four ints,
	/// each omitted when zero or empty, so a rankID of 0 is not sent at all.
	/// </summary>
	private static void WriteRank_Detail(rennotia.Rank_Detail instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Rank_Detail)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Rank_Detail), instance.GetType());
		int rankID = instance.rankID;
		if (rankID != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rankID, dest);
		}
		long roleID = instance.roleID;
		if (roleID != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(roleID, dest);
		}
		string admiralName = instance.admiralName;
		if (admiralName != null && admiralName != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(admiralName, dest);
		}
		int rankValue1 = instance.rankValue1;
		if (rankValue1 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rankValue1, dest);
		}
		int rankValue2 = instance.rankValue2;
		if (rankValue2 != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rankValue2, dest);
		}
		long roleGirlID = instance.roleGirlID;
		if (roleGirlID != 0L)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt64(roleGirlID, dest);
		}
		string roleGirlName = instance.roleGirlName;
		if (roleGirlName != null && roleGirlName != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(roleGirlName, dest);
		}
		int addRankScore = instance.addRankScore;
		if (addRankScore != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(addRankScore, dest);
		}
	}

	/// <summary>
	/// Reads the eight fields into instance or a new object; fields 2 and 6 use ReadInt64 to match
	/// the writer.
	/// </summary>
	private static rennotia.Rank_Detail ReadRank_Detail(rennotia.Rank_Detail instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.Rank_Detail(); ProtoReader.NoteObject(instance, source); }
				instance.rankID = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.Rank_Detail(); ProtoReader.NoteObject(instance, source); }
				instance.roleID = source.ReadInt64();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.Rank_Detail(); ProtoReader.NoteObject(instance, source); }
				{
					// Only a non-null string replaces admiralName; the same rule applies to
					// roleGirlName at field 7.
					string text = source.ReadString();
					if (text != null) instance.admiralName = text;
				}
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.Rank_Detail(); ProtoReader.NoteObject(instance, source); }
				instance.rankValue1 = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.Rank_Detail(); ProtoReader.NoteObject(instance, source); }
				instance.rankValue2 = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.Rank_Detail(); ProtoReader.NoteObject(instance, source); }
				instance.roleGirlID = source.ReadInt64();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.Rank_Detail(); ProtoReader.NoteObject(instance, source); }
				{
					string text = source.ReadString();
					if (text != null) instance.roleGirlName = text;
				}
				continue;
			case 8:
				if (instance == null) { instance = new rennotia.Rank_Detail(); ProtoReader.NoteObject(instance, source); }
				instance.addRankScore = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.Rank_Detail(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.Rank_Detail(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Every field except goodRegId is written unconditionally, zeros and false included, so each
	/// Shop_Goods always carries fields 1 to 11 and 21.
	/// </summary>
	private static void WriteShop_Goods(rennotia.Shop_Goods instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.Shop_Goods)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Shop_Goods), instance.GetType());
		int goodsId = instance.goodsId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(goodsId, dest);
		int currencyType = instance.currencyType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(currencyType, dest);
		int price = instance.price;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(price, dest);
		int priceDiscount = instance.priceDiscount;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(priceDiscount, dest);
		int discount = instance.discount;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(discount, dest);
		bool isNew = instance.isNew;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(isNew, dest);
		bool isGirlHave = instance.isGirlHave;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(isGirlHave, dest);
		int limitCount = instance.limitCount;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteInt32(limitCount, dest);
		int haveBuyCount = instance.haveBuyCount;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
		ProtoWriter.WriteInt32(haveBuyCount, dest);
		// skillPercent is a float written as Fixed32: the tag 10<<3|5 = 85 (0x55) followed by four
		// little-endian bytes, whatever the value.
		float skillPercent = instance.skillPercent;
		ProtoWriter.WriteFieldHeader(10, WireType.Fixed32, dest);
		ProtoWriter.WriteSingle(skillPercent, dest);
		bool isDream = instance.isDream;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(isDream, dest);
		// goodRegId is the only conditional field, skipped when null or empty.
		string goodRegId = instance.goodRegId;
		if (goodRegId != null && goodRegId != "")
		{
			ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
			ProtoWriter.WriteString(goodRegId, dest);
		}
		// itemId sits at field 21, whose tag 21<<3|0 = 168 takes two bytes (0xA8 0x01); writing it
		// last keeps the field order ascending.
		int itemId = instance.itemId;
		ProtoWriter.WriteFieldHeader(21, WireType.Variant, dest);
		ProtoWriter.WriteInt32(itemId, dest);
	}
}
