/*
 * Converts a set of game message classes to and from the protobuf wire format with protobuf-net's
 * low-level ProtoWriter and ProtoReader, mostly as a Write and Read method pair per class, inside
 * a TypeModel. Each writer first checks that the object is exactly the declared class. It then
 * emits the properties as numbered fields in a fixed order, writing some fields unconditionally
 * and others only when non-zero, true, non-null or non-empty. Each reader loops over field headers
 * until the data or the enclosing sub-item runs out, creates its instance on the first field or
 * after the loop, and skips numbers it does not know. Nested element classes travel as
 * length-prefixed sub-items: the parent writer wraps each element's Write call in
 * StartSubItem/EndSubItem, and the parent reader calls the element's Read with null so every
 * element becomes a new object that is appended to the parent's existing list.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize9 : TypeModel
{
	/// <summary>
	/// Encodes a copy-pass result: errorCode as field 1, then each entry of taskIds as its own
	/// field 2, one varint per id. The byte order follows the statement order, so a reader that
	/// stops early still sees errorCode first.
	/// </summary>
	private static void WriteGS2C_Task_Pass_Copy_Res(rennotia.GS2C_Task_Pass_Copy_Res obj, ProtoWriter dest)
	{
		// The comparison is on exact runtime types, so an instance of a subclass throws here
		// before a single byte goes out, instead of being encoded with only the base class's
		// fields and silently losing the rest.
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Task_Pass_Copy_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Pass_Copy_Res), obj.GetType());
		int errorCode = obj.errorCode;
		// errorCode has no zero check, so it always costs at least two bytes: 0 becomes 08 00 and
		// 300 becomes 08 AC 02. A negative int32 is sign-extended to 64 bits as a varint, so -1
		// takes the tag plus ten bytes.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<int> taskIds = obj.taskIds;
		// A null list and an empty list both produce no field 2 at all, so the reading side cannot
		// tell them apart and gets whatever list its instance already holds.
		if (taskIds != null)
		{
			foreach (int item in taskIds)
			{
				// The writer uses the unpacked form, one header per element: taskIds [5, 7]
				// becomes 10 05 10 07, where 0x10 is field 2 shifted left three bits with wire
				// type 0.
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
		}
	}

	/// <summary>
	/// Decodes a copy-pass result, merging into obj when the caller passes one and otherwise
	/// building a new instance. ReadFieldHeader returns 0 at the end of the data or at the boundary
	/// of the enclosing sub-item, which ends the loop; the method never returns null.
	/// </summary>
	private static rennotia.GS2C_Task_Pass_Copy_Res ReadGS2C_Task_Pass_Copy_Res(rennotia.GS2C_Task_Pass_Copy_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// The instance is created only once a field is actually seen, and NoteObject
				// registers it with the reader before any property is set. The same guard repeats
				// in every case because any field number may arrive first.
				if ((object)obj == null) { obj = new rennotia.GS2C_Task_Pass_Copy_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// If field 1 appears more than once, each read overwrites the previous one, so the
				// last value on the wire wins.
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.GS2C_Task_Pass_Copy_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					// Values are added to whatever list the instance already holds, so the class
					// must supply a non-null list, and passing in an obj that already has ids
					// extends it rather than replacing it.
					List<int> list = obj.taskIds;
					// Both encodings of a repeated int are accepted. Wire type String means the
					// packed form, where a single header carries a length and back-to-back
					// varints: [5, 7] arrives as 12 02 05 07, which is the unpacked 10 05 10 07
					// rewritten.
					if (source.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
						// EndSubItem restores the outer limit so the main loop resumes reading
						// headers right after the packed block.
						ProtoReader.EndSubItem(token, source);
					}
					else
					{
						// The header for the first value has already been consumed by the outer
						// loop, hence do-while. TryReadFieldHeader consumes the next header only
						// if it is also field 2 and otherwise leaves it for the outer loop. A
						// field 2 value that turns up later, after other fields, still reaches
						// this case and lands in the same list.
						do list.Add(source.ReadInt32());
						while (source.TryReadFieldHeader(2));
					}
				}
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Task_Pass_Copy_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// Unknown field numbers are skipped by wire type rather than rejected, so a sender
				// that adds fields does not break this reader.
				source.SkipField();
				break;
			}
		}
		// Reached with obj still null only when the data had no fields at all, for example an
		// empty sub-item; the caller still gets a fresh instance, never null.
		if ((object)obj == null) { obj = new rennotia.GS2C_Task_Pass_Copy_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes a port task result: errorCode as field 1 and each RandomTask element as a
	/// length-prefixed field 3, whose contents WriteRandomTask produces.
	/// </summary>
	private static void WriteGS2C_Task_Port_Res(rennotia.GS2C_Task_Port_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Task_Port_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Port_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.GS2C_Task_Port_Res.RandomTask> randomTasks = obj.RandomTasks;
		if (randomTasks != null)
		{
			foreach (rennotia.GS2C_Task_Port_Res.RandomTask item in randomTasks)
			{
				// Field 3 with wire type String gives tag 0x1A. StartSubItem opens a
				// length-prefixed section for the element, and EndSubItem fills in the length once
				// WriteRandomTask has finished. A task with buildId 4, taskId 0 and isMain true
				// becomes 1A 04 08 04 18 01.
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				// The nested write must run strictly between the paired token calls; ending tokens
				// out of order would leave the length prefix describing the wrong bytes.
				WriteRandomTask(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	private static rennotia.GS2C_Task_Port_Res ReadGS2C_Task_Port_Res(rennotia.GS2C_Task_Port_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Task_Port_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			// The reader has no case 2 here, so a field 2 would fall to the default branch and be
			// skipped; the element list is bound to field 3, the same number the writer uses.
			case 3:
				if ((object)obj == null) { obj = new rennotia.GS2C_Task_Port_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					List<rennotia.GS2C_Task_Port_Res.RandomTask> list = obj.RandomTasks;
					do
					{
						// StartSubItem reads the element's length prefix and caps the reader
						// there, so ReadRandomTask's own header loop stops at the element's end
						// instead of running on into the parent's fields.
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Passing null makes ReadRandomTask create a new object for every element,
						// so two elements never share or overwrite one instance.
						list.Add(ReadRandomTask(null, source));
						// EndSubItem must run before the next header is read; it moves the reader
						// to the element's end and restores the parent's limit.
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(3));
				}
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Task_Port_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Task_Port_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes one RandomTask. buildId goes out unconditionally as field 1, while taskId and isMain
	/// are written only when they differ from 0 and false, so a task with only a buildId is just
	/// two bytes such as 08 04.
	/// </summary>
	private static void WriteRandomTask(rennotia.GS2C_Task_Port_Res.RandomTask obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Task_Port_Res.RandomTask)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Task_Port_Res.RandomTask), obj.GetType());
		int buildId = obj.buildId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(buildId, dest);
		int taskId = obj.taskId;
		// A zero taskId is left off the wire. The reader then leaves taskId at whatever the
		// constructor set, so the round trip reproduces 0 only when that default is 0.
		if (taskId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(taskId, dest);
		}
		bool isMain = obj.isMain;
		// Only true is written, as header 0x18 followed by 01; false produces no bytes.
		if (isMain != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isMain, dest);
		}
	}

	/// <summary>
	/// Decodes one RandomTask. ReadGS2C_Task_Port_Res calls it with null inside a sub-item, so the
	/// loop ends at the element's length boundary and the method returns the newly built task.
	/// </summary>
	private static rennotia.GS2C_Task_Port_Res.RandomTask ReadRandomTask(rennotia.GS2C_Task_Port_Res.RandomTask obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Task_Port_Res.RandomTask(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.buildId = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.GS2C_Task_Port_Res.RandomTask(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.taskId = source.ReadInt32();
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.GS2C_Task_Port_Res.RandomTask(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// The boolean arrives as a varint field; the writer only ever sends 01 for it,
				// since false is omitted.
				obj.isMain = source.ReadBoolean();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Task_Port_Res.RandomTask(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Task_Port_Res.RandomTask(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes a technology acceleration result across twelve fields. errorCode is always written
	/// as field 1, and fields 2 to 12 are written only when non-zero or true. Field numbers run in
	/// declaration order, so a result with only errorCode 0 and isMaxDegree true becomes 08 00 38
	/// 01.
	/// </summary>
	private static void WriteGS2C_Technology_Accelerate_Res(rennotia.GS2C_Technology_Accelerate_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Technology_Accelerate_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Technology_Accelerate_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int technologyTypeId = obj.technologyTypeId;
		if (technologyTypeId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(technologyTypeId, dest);
		}
		int technologyDegree = obj.technologyDegree;
		if (technologyDegree != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(technologyDegree, dest);
		}
		int accelerateType = obj.accelerateType;
		if (accelerateType != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(accelerateType, dest);
		}
		int consumeData = obj.consumeData;
		if (consumeData != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(consumeData, dest);
		}
		int getData = obj.getData;
		if (getData != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(getData, dest);
		}
		// isMaxDegree is field 7 here; other technology messages give the same property a
		// different number, so numbers must be matched per message, not per property name.
		bool isMaxDegree = obj.isMaxDegree;
		if (isMaxDegree != false)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isMaxDegree, dest);
		}
		// studyStart is the only 64-bit value in the message and is written with WriteInt64 under
		// field 8, tag 0x40; a value of 1 encodes as 40 01, and large values simply take more
		// varint bytes.
		long studyStart = obj.studyStart;
		if (studyStart != 0L)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt64(studyStart, dest);
		}
		int studySpeedPoint = obj.studySpeedPoint;
		if (studySpeedPoint != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(studySpeedPoint, dest);
		}
		int studySpeedSecond = obj.studySpeedSecond;
		if (studySpeedSecond != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(studySpeedSecond, dest);
		}
		int studyPoints = obj.studyPoints;
		if (studyPoints != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(studyPoints, dest);
		}
		// Field 12 has tag 0x60, twelve shifted left three bits, which still fits in one tag byte;
		// numbers from 16 upward would need two.
		int technologyCurrentDegree = obj.technologyCurrentDegree;
		if (technologyCurrentDegree != 0)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
			ProtoWriter.WriteInt32(technologyCurrentDegree, dest);
		}
	}

	/// <summary>
	/// Decodes a technology acceleration result; cases 1 to 12 mirror the writer's numbering and
	/// types, and fields absent from the data keep the values the instance already had.
	/// </summary>
	private static rennotia.GS2C_Technology_Accelerate_Res ReadGS2C_Technology_Accelerate_Res(rennotia.GS2C_Technology_Accelerate_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Accelerate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Accelerate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.technologyTypeId = source.ReadInt32();
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Accelerate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.technologyDegree = source.ReadInt32();
				break;
			case 4:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Accelerate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.accelerateType = source.ReadInt32();
				break;
			case 5:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Accelerate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.consumeData = source.ReadInt32();
				break;
			case 6:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Accelerate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.getData = source.ReadInt32();
				break;
			case 7:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Accelerate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.isMaxDegree = source.ReadBoolean();
				break;
			case 8:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Accelerate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// Field 8 must be read with ReadInt64 to match the writer's WriteInt64; reading it
				// as 32 bits would fail on any timestamp-sized value wider than int.
				obj.studyStart = source.ReadInt64();
				break;
			case 9:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Accelerate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.studySpeedPoint = source.ReadInt32();
				break;
			case 10:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Accelerate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.studySpeedSecond = source.ReadInt32();
				break;
			case 11:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Accelerate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.studyPoints = source.ReadInt32();
				break;
			case 12:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Accelerate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.technologyCurrentDegree = source.ReadInt32();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Accelerate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Accelerate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes the technology list: errorCode, two speed values, then three lists of the same
	/// TechnologyInfo element class under fields 4, 5 and 6. The field number alone tells the
	/// reader which list an element belongs to, so the three lists must keep distinct numbers.
	/// </summary>
	private static void WriteGS2C_Technology_GetTechnology_Res(rennotia.GS2C_Technology_GetTechnology_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Technology_GetTechnology_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Technology_GetTechnology_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int studySpeedPoint = obj.studySpeedPoint;
		if (studySpeedPoint != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(studySpeedPoint, dest);
		}
		int studySpeedSecond = obj.studySpeedSecond;
		if (studySpeedSecond != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(studySpeedSecond, dest);
		}
		List<rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo> produces = obj.produces;
		if (produces != null)
		{
			foreach (rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo item in produces)
			{
				// Field 4 with wire type String gives tag 0x22; the wars and formations loops
				// below use 0x2A and 0x32 for fields 5 and 6, each element wrapped in its own
				// length-prefixed sub-item.
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteTechnologyInfo(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		List<rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo> wars = obj.wars;
		if (wars != null)
		{
			foreach (rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo item in wars)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteTechnologyInfo(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		List<rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo> formations = obj.formations;
		if (formations != null)
		{
			foreach (rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo item in formations)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteTechnologyInfo(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Decodes the technology list. Each of fields 4, 5 and 6 feeds a different list on the
	/// instance, and every list must already exist because elements are appended to it.
	/// </summary>
	private static rennotia.GS2C_Technology_GetTechnology_Res ReadGS2C_Technology_GetTechnology_Res(rennotia.GS2C_Technology_GetTechnology_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_GetTechnology_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_GetTechnology_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.studySpeedPoint = source.ReadInt32();
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_GetTechnology_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.studySpeedSecond = source.ReadInt32();
				break;
			case 4:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_GetTechnology_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					// Elements for field 4 go into produces; the loop continues only while the
					// next header is field 4, so a field 5 entry breaks out and is routed through
					// the switch to wars.
					List<rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo> list = obj.produces;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadTechnologyInfo(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(4));
				}
				break;
			case 5:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_GetTechnology_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					// Field 5 appends to wars the same way; if the sender interleaves entries of
					// fields 4, 5 and 6, each still reaches its own list, because the switch
					// routes it again after the tight loop exits.
					List<rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo> list = obj.wars;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadTechnologyInfo(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(5));
				}
				break;
			case 6:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_GetTechnology_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					// Field 6 appends to formations through the same sub-item token pairing used
					// for the other two lists.
					List<rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo> list = obj.formations;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadTechnologyInfo(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(6));
				}
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_GetTechnology_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Technology_GetTechnology_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes one TechnologyInfo with eight optional fields, each written only when non-zero or
	/// true. An element where everything is default produces no bytes, so the parent sends it as an
	/// empty sub-item such as 22 00.
	/// </summary>
	private static void WriteTechnologyInfo(rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo), obj.GetType());
		int technologyTypeId = obj.technologyTypeId;
		if (technologyTypeId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(technologyTypeId, dest);
		}
		int technologyDegree = obj.technologyDegree;
		if (technologyDegree != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(technologyDegree, dest);
		}
		// isStudy, isResearch and isMaxDegree are each written only when true, as tags 0x18, 0x20
		// and 0x28 followed by 01.
		bool isStudy = obj.isStudy;
		if (isStudy != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isStudy, dest);
		}
		bool isResearch = obj.isResearch;
		if (isResearch != false)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isResearch, dest);
		}
		bool isMaxDegree = obj.isMaxDegree;
		if (isMaxDegree != false)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isMaxDegree, dest);
		}
		// studyStart is field 6 in this element, tag 0x30, and uses the 64-bit writer like the
		// other studyStart fields.
		long studyStart = obj.studyStart;
		if (studyStart != 0L)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt64(studyStart, dest);
		}
		int studyPoints = obj.studyPoints;
		if (studyPoints != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(studyPoints, dest);
		}
		int learnDegree = obj.learnDegree;
		if (learnDegree != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(learnDegree, dest);
		}
	}

	/// <summary>
	/// Decodes one TechnologyInfo inside a sub-item. For an empty sub-item the loop exits at once
	/// and the final guard still returns a new default instance, so the parent's list gets an entry
	/// for every element that was sent.
	/// </summary>
	private static rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo ReadTechnologyInfo(rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.technologyTypeId = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.technologyDegree = source.ReadInt32();
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.isStudy = source.ReadBoolean();
				break;
			case 4:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.isResearch = source.ReadBoolean();
				break;
			case 5:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.isMaxDegree = source.ReadBoolean();
				break;
			case 6:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.studyStart = source.ReadInt64();
				break;
			case 7:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.studyPoints = source.ReadInt32();
				break;
			case 8:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.learnDegree = source.ReadInt32();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Technology_GetTechnology_Res.TechnologyInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes a technology operation result over nine fields: errorCode always, the rest only when
	/// non-zero or true. The numbering differs from the acceleration result (isMaxDegree is 5 and
	/// studyStart is 6 here, not 7 and 8), so the two messages' bytes are not interchangeable.
	/// </summary>
	private static void WriteGS2C_Technology_Operate_Res(rennotia.GS2C_Technology_Operate_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Technology_Operate_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Technology_Operate_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int technologyTypeId = obj.technologyTypeId;
		if (technologyTypeId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(technologyTypeId, dest);
		}
		int technologyDegree = obj.technologyDegree;
		if (technologyDegree != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(technologyDegree, dest);
		}
		int operateType = obj.operateType;
		if (operateType != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(operateType, dest);
		}
		bool isMaxDegree = obj.isMaxDegree;
		if (isMaxDegree != false)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isMaxDegree, dest);
		}
		// studyStart goes out as a 64-bit varint under field 6, tag 0x30.
		long studyStart = obj.studyStart;
		if (studyStart != 0L)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt64(studyStart, dest);
		}
		int studySpeedPoint = obj.studySpeedPoint;
		if (studySpeedPoint != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(studySpeedPoint, dest);
		}
		int studySpeedSecond = obj.studySpeedSecond;
		if (studySpeedSecond != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(studySpeedSecond, dest);
		}
		int studyPoints = obj.studyPoints;
		if (studyPoints != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(studyPoints, dest);
		}
	}

	/// <summary>
	/// Decodes a technology operation result; the case numbers must stay aligned with
	/// WriteGS2C_Technology_Operate_Res rather than with the similar acceleration message.
	/// </summary>
	private static rennotia.GS2C_Technology_Operate_Res ReadGS2C_Technology_Operate_Res(rennotia.GS2C_Technology_Operate_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Operate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Operate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.technologyTypeId = source.ReadInt32();
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Operate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.technologyDegree = source.ReadInt32();
				break;
			case 4:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Operate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.operateType = source.ReadInt32();
				break;
			case 5:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Operate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.isMaxDegree = source.ReadBoolean();
				break;
			case 6:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Operate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// ReadInt64 matches the writer's WriteInt64 for field 6.
				obj.studyStart = source.ReadInt64();
				break;
			case 7:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Operate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.studySpeedPoint = source.ReadInt32();
				break;
			case 8:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Operate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.studySpeedSecond = source.ReadInt32();
				break;
			case 9:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Operate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.studyPoints = source.ReadInt32();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Operate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Operate_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes a recount result: errorCode, the two speed values when non-zero, then each
	/// StudyTechnologyInfo as a length-prefixed field 4.
	/// </summary>
	private static void WriteGS2C_Technology_Recount_Res(rennotia.GS2C_Technology_Recount_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Technology_Recount_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Technology_Recount_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int studySpeedPoint = obj.studySpeedPoint;
		if (studySpeedPoint != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(studySpeedPoint, dest);
		}
		int studySpeedSecond = obj.studySpeedSecond;
		if (studySpeedSecond != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(studySpeedSecond, dest);
		}
		List<rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo> studyInfos = obj.studyInfos;
		if (studyInfos != null)
		{
			foreach (rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo item in studyInfos)
			{
				// Tag 0x22 marks each element; its length is filled in when EndSubItem closes the
				// section.
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteStudyTechnologyInfo(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Decodes a recount result; studyInfos must already be a list on the instance, since each
	/// element read from a field 4 sub-item is appended to it.
	/// </summary>
	private static rennotia.GS2C_Technology_Recount_Res ReadGS2C_Technology_Recount_Res(rennotia.GS2C_Technology_Recount_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Recount_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Recount_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.studySpeedPoint = source.ReadInt32();
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Recount_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.studySpeedSecond = source.ReadInt32();
				break;
			case 4:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Recount_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					List<rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo> list = obj.studyInfos;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// A new element object is built per sub-item because null is passed in.
						list.Add(ReadStudyTechnologyInfo(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(4));
				}
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Recount_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Recount_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes one StudyTechnologyInfo with six optional fields. Unlike TechnologyInfo it has no
	/// isStudy, so isResearch is field 3 and isMaxDegree is field 4; the two element classes share
	/// property names but not field numbers.
	/// </summary>
	private static void WriteStudyTechnologyInfo(rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo), obj.GetType());
		int technologyTypeId = obj.technologyTypeId;
		if (technologyTypeId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(technologyTypeId, dest);
		}
		int technologyDegree = obj.technologyDegree;
		if (technologyDegree != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(technologyDegree, dest);
		}
		bool isResearch = obj.isResearch;
		if (isResearch != false)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isResearch, dest);
		}
		bool isMaxDegree = obj.isMaxDegree;
		if (isMaxDegree != false)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isMaxDegree, dest);
		}
		// The 64-bit studyStart is field 5 here, tag 0x28.
		long studyStart = obj.studyStart;
		if (studyStart != 0L)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt64(studyStart, dest);
		}
		int studyPoints = obj.studyPoints;
		if (studyPoints != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(studyPoints, dest);
		}
	}

	/// <summary>
	/// Decodes one StudyTechnologyInfo within the bounds its parent's StartSubItem set; unknown
	/// numbers inside the element are skipped without leaving the element.
	/// </summary>
	private static rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo ReadStudyTechnologyInfo(rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.technologyTypeId = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.technologyDegree = source.ReadInt32();
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.isResearch = source.ReadBoolean();
				break;
			case 4:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.isMaxDegree = source.ReadBoolean();
				break;
			case 5:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.studyStart = source.ReadInt64();
				break;
			case 6:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.studyPoints = source.ReadInt32();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Technology_Recount_Res.StudyTechnologyInfo(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes the department-choice result as a single field, errorCode, always present: an
	/// errorCode of 0 produces the two bytes 08 00.
	/// </summary>
	private static void WriteGS2C_Term_Choose_Dept_Res(rennotia.GS2C_Term_Choose_Dept_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Term_Choose_Dept_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Term_Choose_Dept_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Decodes the department-choice result; any field other than 1 is skipped.
	/// </summary>
	private static rennotia.GS2C_Term_Choose_Dept_Res ReadGS2C_Term_Choose_Dept_Res(rennotia.GS2C_Term_Choose_Dept_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Term_Choose_Dept_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Term_Choose_Dept_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Term_Choose_Dept_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes the term-finish result with all three fields written unconditionally, so even false
	/// and zero values appear. errorCode 0, TermId 2 and chooseFaculty false produce 08 00 10 02 18
	/// 00.
	/// </summary>
	private static void WriteGS2C_Term_IsFinish_Res(rennotia.GS2C_Term_IsFinish_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Term_IsFinish_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Term_IsFinish_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		// The property is TermId with a capital T, unlike the other properties, and it is written
		// under field 2 regardless of value.
		int termId = obj.TermId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(termId, dest);
		bool chooseFaculty = obj.chooseFaculty;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(chooseFaculty, dest);
	}

	/// <summary>
	/// Decodes the term-finish result; because the writer always sends all three fields, a reader
	/// on the other end sees explicit zero and false values instead of relying on defaults.
	/// </summary>
	private static rennotia.GS2C_Term_IsFinish_Res ReadGS2C_Term_IsFinish_Res(rennotia.GS2C_Term_IsFinish_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Term_IsFinish_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.GS2C_Term_IsFinish_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.TermId = source.ReadInt32();
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.GS2C_Term_IsFinish_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.chooseFaculty = source.ReadBoolean();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Term_IsFinish_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Term_IsFinish_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes a title result: errorCode and titleType always, then tilePrefix and condition as
	/// UTF-8 strings when non-null. An empty string is still written, as a header plus a zero
	/// length such as 1A 00.
	/// </summary>
	private static void WriteGS2C_Title_Res(rennotia.GS2C_Title_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Title_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Title_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int titleType = obj.titleType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(titleType, dest);
		// A string "ab" would become 1A 02 61 62: tag, byte length, then the UTF-8 bytes.
		string tilePrefix = obj.tilePrefix;
		if (tilePrefix != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(tilePrefix, dest);
		}
		string condition = obj.condition;
		if (condition != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(condition, dest);
		}
	}

	/// <summary>
	/// Decodes a title result; the two string fields are read as length-delimited UTF-8.
	/// </summary>
	private static rennotia.GS2C_Title_Res ReadGS2C_Title_Res(rennotia.GS2C_Title_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Title_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.GS2C_Title_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.titleType = source.ReadInt32();
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.GS2C_Title_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					// The null check means a null result never overwrites the property; any string
					// read, including an empty one, replaces it.
					if (text != null) obj.tilePrefix = text;
				}
				break;
			case 4:
				if ((object)obj == null) { obj = new rennotia.GS2C_Title_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.condition = text;
				}
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Title_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Title_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes the treasure island initial state: errorCode, then every Treasure_Dic as field 2 and
	/// every Treasure_Log_Global as field 3. All dictionary entries are written before any log
	/// entry.
	/// </summary>
	private static void WriteGS2C_TreasureIsland_Initial_Res(rennotia.GS2C_TreasureIsland_Initial_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_TreasureIsland_Initial_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TreasureIsland_Initial_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic> treasureDics = obj.treasureDics;
		if (treasureDics != null)
		{
			foreach (rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic item in treasureDics)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteTreasure_Dic(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global> treasureGlobalLogs = obj.treasureGlobalLogs;
		if (treasureGlobalLogs != null)
		{
			foreach (rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global item in treasureGlobalLogs)
			{
				// Log entries use tag 0x1A and are encoded by WriteTreasure_Log_Global, a
				// different element writer from the field 2 entries.
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteTreasure_Log_Global(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Decodes the treasure island initial state, sending field 2 sub-items to treasureDics and
	/// field 3 sub-items to treasureGlobalLogs. Both lists must already exist on the instance.
	/// </summary>
	private static rennotia.GS2C_TreasureIsland_Initial_Res ReadGS2C_TreasureIsland_Initial_Res(rennotia.GS2C_TreasureIsland_Initial_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Initial_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Initial_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic> list = obj.treasureDics;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadTreasure_Dic(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Initial_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					List<rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global> list = obj.treasureGlobalLogs;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadTreasure_Log_Global(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(3));
				}
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Initial_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Initial_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes one Treasure_Dic with all four int fields written unconditionally, so even an
	/// all-zero entry costs eight bytes, 08 00 10 00 18 00 20 00, inside its sub-item.
	/// </summary>
	private static void WriteTreasure_Dic(rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic), obj.GetType());
		int itemId = obj.itemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(itemId, dest);
		int itemNum = obj.itemNum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(itemNum, dest);
		int prizePosition = obj.prizePosition;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(prizePosition, dest);
		int quality = obj.quality;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(quality, dest);
	}

	/// <summary>
	/// Decodes one Treasure_Dic; since the writer always sends all four fields, each property is
	/// set explicitly for entries from this writer.
	/// </summary>
	private static rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic ReadTreasure_Dic(rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.itemId = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.itemNum = source.ReadInt32();
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.prizePosition = source.ReadInt32();
				break;
			case 4:
				if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.quality = source.ReadInt32();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Dic(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes one global log entry: roleName as field 1 only when non-null, then hitPrizeId as
	/// field 2 always. A null name yields just 10 and the id's varint.
	/// </summary>
	private static void WriteTreasure_Log_Global(rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global), obj.GetType());
		string roleName = obj.roleName;
		if (roleName != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(roleName, dest);
		}
		int hitPrizeId = obj.hitPrizeId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(hitPrizeId, dest);
	}

	/// <summary>
	/// Decodes one global log entry; a missing roleName leaves the property at its constructor
	/// value.
	/// </summary>
	private static rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global ReadTreasure_Log_Global(rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.roleName = text;
				}
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.hitPrizeId = source.ReadInt32();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// After the type check nothing is written, so this message encodes as zero bytes, or as an
	/// empty sub-item when nested.
	/// </summary>
	private static void WriteGS2C_TreasureIsland_Lottery_Res(rennotia.GS2C_TreasureIsland_Lottery_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_TreasureIsland_Lottery_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TreasureIsland_Lottery_Res), obj.GetType());
	}

	/// <summary>
	/// With no case labels, every incoming field goes to the default branch and is skipped, and the
	/// method returns obj, or a new instance if obj was null.
	/// </summary>
	private static rennotia.GS2C_TreasureIsland_Lottery_Res ReadGS2C_TreasureIsland_Lottery_Res(rennotia.GS2C_TreasureIsland_Lottery_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Lottery_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Lottery_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// TreasureLog is handled the same way: only the type check runs and no field bytes are
	/// produced.
	/// </summary>
	private static void WriteTreasureLog(rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog), obj.GetType());
	}

	/// <summary>
	/// Every field in a TreasureLog sub-item is skipped, so the returned object always has the
	/// values its constructor, or the caller's obj, already had.
	/// </summary>
	private static rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog ReadTreasureLog(rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_TreasureIsland_Lottery_Res.TreasureLog(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes the avatar update result as errorCode alone, written even when 0.
	/// </summary>
	private static void WriteGS2C_Update_Role_Avatar_Res(rennotia.GS2C_Update_Role_Avatar_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Update_Role_Avatar_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Avatar_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Decodes the avatar update result, taking field 1 into errorCode and skipping the rest.
	/// </summary>
	private static rennotia.GS2C_Update_Role_Avatar_Res ReadGS2C_Update_Role_Avatar_Res(rennotia.GS2C_Update_Role_Avatar_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Avatar_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Avatar_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Avatar_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes the birthday update result; its layout is identical to the avatar result, errorCode
	/// alone as field 1.
	/// </summary>
	private static void WriteGS2C_Update_Role_Birthday_Res(rennotia.GS2C_Update_Role_Birthday_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Update_Role_Birthday_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Birthday_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Decodes the birthday update result; extra fields from a newer sender are skipped.
	/// </summary>
	private static rennotia.GS2C_Update_Role_Birthday_Res ReadGS2C_Update_Role_Birthday_Res(rennotia.GS2C_Update_Role_Birthday_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Birthday_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Birthday_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Birthday_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes the family update result as errorCode alone under field 1.
	/// </summary>
	private static void WriteGS2C_Update_Role_Family_Res(rennotia.GS2C_Update_Role_Family_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Update_Role_Family_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Family_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Decodes the family update result into errorCode, skipping anything else.
	/// </summary>
	private static rennotia.GS2C_Update_Role_Family_Res ReadGS2C_Update_Role_Family_Res(rennotia.GS2C_Update_Role_Family_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Family_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Family_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Family_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes the fleet-name message result: errorCode always, and needIngot as a 64-bit field 2
	/// only when non-zero, so a zero price is simply absent.
	/// </summary>
	private static void WriteGS2C_Update_Role_Fleet_Name_Msg_Res(rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		long needIngot = obj.needIngot;
		if (needIngot != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(needIngot, dest);
		}
	}

	/// <summary>
	/// Decodes the fleet-name message result; with needIngot missing on the wire the property keeps
	/// its existing value.
	/// </summary>
	private static rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res ReadGS2C_Update_Role_Fleet_Name_Msg_Res(rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// Field 2 is read as 64-bit to match WriteInt64; values beyond int range survive
				// the round trip.
				obj.needIngot = source.ReadInt64();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Fleet_Name_Msg_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes the fleet-name update result as errorCode alone.
	/// </summary>
	private static void WriteGS2C_Update_Role_Fleet_Name_Res(rennotia.GS2C_Update_Role_Fleet_Name_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Update_Role_Fleet_Name_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Fleet_Name_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Decodes the fleet-name update result into errorCode.
	/// </summary>
	private static rennotia.GS2C_Update_Role_Fleet_Name_Res ReadGS2C_Update_Role_Fleet_Name_Res(rennotia.GS2C_Update_Role_Fleet_Name_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Fleet_Name_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Fleet_Name_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Fleet_Name_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes the girl-name update result: errorCode always, roleGirlId as a 64-bit field 2 when
	/// non-zero, and roleGirlName as field 3 only when it is neither null nor empty.
	/// </summary>
	private static void WriteGS2C_Update_Role_Girl_Name_Res(rennotia.GS2C_Update_Role_Girl_Name_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Update_Role_Girl_Name_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_Girl_Name_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		long roleGirlId = obj.roleGirlId;
		if (roleGirlId != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(roleGirlId, dest);
		}
		string roleGirlName = obj.roleGirlName;
		// Unlike the title strings, the empty string is filtered out here as well, so null and
		// empty names both produce no field 3.
		if (roleGirlName != null && roleGirlName != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(roleGirlName, dest);
		}
	}

	/// <summary>
	/// Decodes the girl-name update result; because the writer omits empty names, a reader paired
	/// with it never overwrites roleGirlName with an empty value.
	/// </summary>
	private static rennotia.GS2C_Update_Role_Girl_Name_Res ReadGS2C_Update_Role_Girl_Name_Res(rennotia.GS2C_Update_Role_Girl_Name_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Girl_Name_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Girl_Name_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.roleGirlId = source.ReadInt64();
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Girl_Name_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.roleGirlName = text;
				}
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Girl_Name_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_Girl_Name_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes the school-name update result: errorCode, then schoolName as field 2 only when
	/// non-null and non-empty.
	/// </summary>
	private static void WriteGS2C_Update_Role_School_Name_Res(rennotia.GS2C_Update_Role_School_Name_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Update_Role_School_Name_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Update_Role_School_Name_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		string schoolName = obj.schoolName;
		if (schoolName != null && schoolName != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(schoolName, dest);
		}
	}

	/// <summary>
	/// Decodes the school-name update result; a read string replaces schoolName only when it is
	/// non-null.
	/// </summary>
	private static rennotia.GS2C_Update_Role_School_Name_Res ReadGS2C_Update_Role_School_Name_Res(rennotia.GS2C_Update_Role_School_Name_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_School_Name_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_School_Name_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.schoolName = text;
				}
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_School_Name_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Update_Role_School_Name_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// After the type check no fields are written, so the message is zero bytes long on the wire.
	/// </summary>
	private static void WriteGS2C_Vip_Func_Switch_Res(rennotia.GS2C_Vip_Func_Switch_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Vip_Func_Switch_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Vip_Func_Switch_Res), obj.GetType());
	}

	/// <summary>
	/// Skips every field it finds and returns obj, or a fresh instance when obj was null.
	/// </summary>
	private static rennotia.GS2C_Vip_Func_Switch_Res ReadGS2C_Vip_Func_Switch_Res(rennotia.GS2C_Vip_Func_Switch_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Vip_Func_Switch_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Vip_Func_Switch_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes the VIP info result as errorCode alone.
	/// </summary>
	private static void WriteGS2C_Vip_Get_Info_Res(rennotia.GS2C_Vip_Get_Info_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Vip_Get_Info_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Vip_Get_Info_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Decodes the VIP info result, reading field 1 and skipping others.
	/// </summary>
	private static rennotia.GS2C_Vip_Get_Info_Res ReadGS2C_Vip_Get_Info_Res(rennotia.GS2C_Vip_Get_Info_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Vip_Get_Info_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Vip_Get_Info_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Vip_Get_Info_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes the VIP list result as errorCode alone under field 1.
	/// </summary>
	private static void WriteGS2C_Vip_Get_List_Res(rennotia.GS2C_Vip_Get_List_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Vip_Get_List_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Vip_Get_List_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Decodes the VIP list result into errorCode.
	/// </summary>
	private static rennotia.GS2C_Vip_Get_List_Res ReadGS2C_Vip_Get_List_Res(rennotia.GS2C_Vip_Get_List_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Vip_Get_List_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Vip_Get_List_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Vip_Get_List_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes the VIP player state: errorCode always, then level, amount and nextLevelAmount as
	/// fields 2 to 4 only when non-zero. Level 3 with amount 0 gives 08 00 10 03, leaving out
	/// fields 3 and 4.
	/// </summary>
	private static void WriteGS2C_Vip_Get_Player_Res(rennotia.GS2C_Vip_Get_Player_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.GS2C_Vip_Get_Player_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Vip_Get_Player_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int level = obj.level;
		if (level != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(level, dest);
		}
		int amount = obj.amount;
		if (amount != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(amount, dest);
		}
		int nextLevelAmount = obj.nextLevelAmount;
		if (nextLevelAmount != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(nextLevelAmount, dest);
		}
	}

	/// <summary>
	/// Decodes the VIP player state; fields the writer dropped for being zero stay at the
	/// instance's existing values.
	/// </summary>
	private static rennotia.GS2C_Vip_Get_Player_Res ReadGS2C_Vip_Get_Player_Res(rennotia.GS2C_Vip_Get_Player_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.GS2C_Vip_Get_Player_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.GS2C_Vip_Get_Player_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.level = source.ReadInt32();
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.GS2C_Vip_Get_Player_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.amount = source.ReadInt32();
				break;
			case 4:
				if ((object)obj == null) { obj = new rennotia.GS2C_Vip_Get_Player_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.nextLevelAmount = source.ReadInt32();
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.GS2C_Vip_Get_Player_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.GS2C_Vip_Get_Player_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Only the type check runs; the request carries no fields, so its encoding is empty.
	/// </summary>
	private static void WriteItem_Store_Buy_Item_Req(rennotia.Item_Store_Buy_Item_Req obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.Item_Store_Buy_Item_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Item_Store_Buy_Item_Req), obj.GetType());
	}

	/// <summary>
	/// Every field is skipped; the result is the caller's obj or a new default request.
	/// </summary>
	private static rennotia.Item_Store_Buy_Item_Req ReadItem_Store_Buy_Item_Req(rennotia.Item_Store_Buy_Item_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if ((object)obj == null) { obj = new rennotia.Item_Store_Buy_Item_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Item_Store_Buy_Item_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes a buy-item result: errorCode, then each Item_Pack in ItemPackList as a
	/// length-prefixed field 2 whose contents WriteItem_Pack produces.
	/// </summary>
	private static void WriteItem_Store_Buy_Item_Res(rennotia.Item_Store_Buy_Item_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.Item_Store_Buy_Item_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Item_Store_Buy_Item_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.Item_Pack> itemPackList = obj.ItemPackList;
		if (itemPackList != null)
		{
			foreach (rennotia.Item_Pack item in itemPackList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteItem_Pack(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Decodes a buy-item result, appending each field 2 element to ItemPackList, which must
	/// already be a list.
	/// </summary>
	private static rennotia.Item_Store_Buy_Item_Res ReadItem_Store_Buy_Item_Res(rennotia.Item_Store_Buy_Item_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.Item_Store_Buy_Item_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.Item_Store_Buy_Item_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					// The property read here is ItemPackList with a capital I, the same one the
					// writer enumerates.
					List<rennotia.Item_Pack> list = obj.ItemPackList;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadItem_Pack(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.Item_Store_Buy_Item_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Item_Store_Buy_Item_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// The request has no fields; the type check is the only work done.
	/// </summary>
	private static void WriteItem_Store_Get_All_Req(rennotia.Item_Store_Get_All_Req obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.Item_Store_Get_All_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Item_Store_Get_All_Req), obj.GetType());
	}

	/// <summary>
	/// Every field is skipped; the method returns obj or a new default request.
	/// </summary>
	private static rennotia.Item_Store_Get_All_Req ReadItem_Store_Get_All_Req(rennotia.Item_Store_Get_All_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			default:
				if ((object)obj == null) { obj = new rennotia.Item_Store_Get_All_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Item_Store_Get_All_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes the full item list. Its field layout matches the buy-item result exactly, errorCode
	/// as 1 and Item_Pack elements as 2, although the property here is named itemPackList in lower
	/// case.
	/// </summary>
	private static void WriteItem_Store_Get_All_Res(rennotia.Item_Store_Get_All_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.Item_Store_Get_All_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Item_Store_Get_All_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.Item_Pack> itemPackList = obj.itemPackList;
		if (itemPackList != null)
		{
			foreach (rennotia.Item_Pack item in itemPackList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteItem_Pack(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Decodes the full item list into itemPackList, adding one new Item_Pack per field 2 sub-item.
	/// </summary>
	private static rennotia.Item_Store_Get_All_Res ReadItem_Store_Get_All_Res(rennotia.Item_Store_Get_All_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.Item_Store_Get_All_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.Item_Store_Get_All_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					List<rennotia.Item_Pack> list = obj.itemPackList;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadItem_Pack(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.Item_Store_Get_All_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.Item_Store_Get_All_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes the account-bind result as errorCode alone.
	/// </summary>
	private static void WriteLS2C_Account_Bind_Res(rennotia.LS2C_Account_Bind_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.LS2C_Account_Bind_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Account_Bind_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Encodes the login bulletin result: errorCode, then each LoginBBS element as a
	/// length-prefixed field 2 through WriteLoginBBS.
	/// </summary>
	private static void WriteLS2C_Login_BBS_Res(rennotia.LS2C_Login_BBS_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.LS2C_Login_BBS_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Login_BBS_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		List<rennotia.LS2C_Login_BBS_Res.LoginBBS> bbsList = obj.bbsList;
		if (bbsList != null)
		{
			foreach (rennotia.LS2C_Login_BBS_Res.LoginBBS item in bbsList)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteLoginBBS(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Decodes the login bulletin result, appending each element read by ReadLoginBBS to bbsList.
	/// </summary>
	private static rennotia.LS2C_Login_BBS_Res ReadLS2C_Login_BBS_Res(rennotia.LS2C_Login_BBS_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_BBS_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_BBS_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				{
					List<rennotia.LS2C_Login_BBS_Res.LoginBBS> list = obj.bbsList;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadLoginBBS(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(2));
				}
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_BBS_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.LS2C_Login_BBS_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes the login challenge: errorCode always, then two byte arrays as fields 2 and 3 when
	/// non-null. A zero-length array is still sent, as the tag followed by 00, so only null omits
	/// the field.
	/// </summary>
	private static void WriteLS2C_Login_Challenge_Res(rennotia.LS2C_Login_Challenge_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.LS2C_Login_Challenge_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Login_Challenge_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		byte[] b = obj.b;
		if (b != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteBytes(b, dest);
		}
		byte[] salt = obj.salt;
		if (salt != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteBytes(salt, dest);
		}
	}

	/// <summary>
	/// Decodes the login challenge. The two byte fields are length-delimited and accumulate into
	/// the existing arrays instead of replacing them.
	/// </summary>
	private static rennotia.LS2C_Login_Challenge_Res ReadLS2C_Login_Challenge_Res(rennotia.LS2C_Login_Challenge_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Challenge_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				obj.errorCode = source.ReadInt32();
				break;
			case 2:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Challenge_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// AppendBytes joins the incoming bytes onto whatever obj.b already holds, so a
				// fresh instance ends up with just the field's bytes, while a field sent twice, or
				// an obj passed in with data, yields the concatenation.
				obj.b = ProtoReader.AppendBytes(obj.b, source);
				break;
			case 3:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Challenge_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				// salt accumulates the same way: two field 3 entries of 2 and 3 bytes produce a
				// 5-byte array in arrival order.
				obj.salt = ProtoReader.AppendBytes(obj.salt, source);
				break;
			default:
				if ((object)obj == null) { obj = new rennotia.LS2C_Login_Challenge_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				break;
			}
		}
		if ((object)obj == null) { obj = new rennotia.LS2C_Login_Challenge_Res(); ProtoBuf.ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes the server list result: errorCode, invitationCode when non-null and non-empty, then
	/// each LoginGameServer as a length-prefixed field 3.
	/// </summary>
	private static void WriteLS2C_Login_Get_Server_Res(rennotia.LS2C_Login_Get_Server_Res obj, ProtoWriter dest)
	{
		if ((object)obj.GetType() != (object)typeof(rennotia.LS2C_Login_Get_Server_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.LS2C_Login_Get_Server_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		string invitationCode = obj.invitationCode;
		// Both null and empty codes are dropped, so a reader cannot tell the two apart.
		if (invitationCode != null && invitationCode != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(invitationCode, dest);
		}
		List<rennotia.LS2C_Login_Get_Server_Res.LoginGameServer> allGameList = obj.allGameList;
		if (allGameList != null)
		{
			foreach (rennotia.LS2C_Login_Get_Server_Res.LoginGameServer item in allGameList)
			{
				// Tag 0x1A precedes each server element; WriteLoginGameServer fills the section
				// before EndSubItem writes its length.
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteLoginGameServer(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}
}
