/*
 * Encodes and decodes server response messages (raids, random chests, rankings, mail, login and
 * rank packages, recharge, rooms, level-ups) with protobuf-net's ProtoWriter and ProtoReader, as
 * one part of a TypeModel. Each message has a Write and a Read method. Nested messages are framed
 * by a StartSubItem/EndSubItem token pair around a call to the nested type's own Write or Read
 * method, so CopyFall reaches BaseInfo and NPCFall, and NPCFall reaches BaseInfo and ItemInfo.
 * Writers emit fields in ascending number order and skip many default values. Readers loop over
 * field headers, create the object lazily, skip unknown fields and return a non-null object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize8 : TypeModel
{
	/// <summary>
	/// Writes the four CopyFall fields: a bool (1), an int32 (2), one nested BaseInfo (3) and a
	/// repeated NPCFall list (4). Numbers 3 and 4 are length-delimited sub-messages produced by
	/// WriteBaseInfo and WriteNPCFall.
	/// </summary>
	private static void WriteCopyFall(rennotia.GS2C_Raid_Stop_Res.CopyFall instance, ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype throw
		// before any byte is written, so nothing partial reaches dest.
		if (instance.GetType() != typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall), instance.GetType());
		bool isFinished = instance.isFinished;
		// A false flag is left off the wire. When the reader finds the field absent, it keeps
		// whatever value its object already holds.
		if (isFinished != false)
		{
			// The key is (field << 3) | wire type, so field 1 as a varint encodes as the single
			// byte 8, followed by 0 or 1 for the bool.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isFinished, dest);
		}
		int raidNO = instance.raidNO;
		if (raidNO != 0)
		{
			// raidNO 0 is omitted. Any other value goes out as a varint, for example 300 takes two
			// bytes after the key byte 16.
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(raidNO, dest);
		}
		rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo baseInfo = instance.baseInfo;
		if (baseInfo != null)
		{
			// Length-delimited key for field 3: (3 << 3) | 2 = 26. The length prefix is filled in
			// by the StartSubItem/EndSubItem pair below.
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			// StartSubItem opens a length-prefixed scope for baseInfo. EndSubItem must get this
			// same token after the nested write, so that the prefix covers exactly the BaseInfo
			// bytes. Leaving the pair unbalanced would corrupt every field that follows.
			SubItemToken token = ProtoWriter.StartSubItem(baseInfo, dest);
			WriteBaseInfo(baseInfo, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		List<rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall> npcFalls = instance.npcFalls;
		// A null list and an empty list both produce no bytes for field 4, so a reader cannot tell
		// them apart.
		if (npcFalls != null)
		{
			foreach (rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall item in npcFalls)
			{
				// Repeated sub-messages are not packed. Each element gets its own field-4 header
				// and its own length frame, so three NPCFall entries produce three separate
				// field-4 records.
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteNPCFall(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Merges fields from source into instance, or into a new CopyFall if instance is null. The
	/// loop ends when ReadFieldHeader returns 0, which marks the end of the current sub-item or of
	/// the stream. Fields absent from the input keep their existing values.
	/// </summary>
	private static rennotia.GS2C_Raid_Stop_Res.CopyFall ReadCopyFall(rennotia.GS2C_Raid_Stop_Res.CopyFall instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// The object is created only when the first field arrives. NoteObject registers it
				// with the reader, so the reader tracks the same object that is being filled in.
				// Each case repeats this guard because any field may come first.
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall(); ProtoReader.NoteObject(instance, source); }
				instance.isFinished = source.ReadBoolean();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall(); ProtoReader.NoteObject(instance, source); }
				instance.raidNO = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall(); ProtoReader.NoteObject(instance, source); }
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The existing baseInfo is passed in, so a second field-3 record merges into
					// the same BaseInfo rather than replacing it. When baseInfo is null,
					// ReadBaseInfo creates one.
					instance.baseInfo = ReadBaseInfo(instance.baseInfo, source);
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall(); ProtoReader.NoteObject(instance, source); }
				{
					// Elements are appended to the list the CopyFall object already holds. Nothing
					// here allocates the list, so the type must provide it.
					List<rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall> list = instance.npcFalls;
					// The outer loop has already consumed the first field-4 header.
					// TryReadFieldHeader(4) consumes the next header only if it is also field 4.
					// For headers 4, 4, 2 this adds two NPCFall entries and leaves field 2 for the
					// switch.
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Passing null makes ReadNPCFall create a fresh NPCFall for each element
						// instead of merging into an earlier one.
						list.Add(ReadNPCFall((rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(4));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall(); ProtoReader.NoteObject(instance, source); }
				// Unknown field numbers are skipped by wire type, so extra fields in the input are
				// tolerated and dropped.
				source.SkipField();
				continue;
			}
		}
		// An input with no fields at all still yields a new, registered CopyFall, so callers never
		// receive null.
		if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes the five int32 fields of BaseInfo, each omitted when it is 0. Both CopyFall field 3
	/// and NPCFall field 2 use this method inside a sub-item frame that the caller opens and
	/// closes.
	/// </summary>
	private static void WriteBaseInfo(rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo), instance.GetType());
		int basicContribution = instance.basicContribution;
		if (basicContribution != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// Int32 values go out as plain varints, not zig-zag. A positive 5 takes one byte,
			// while any negative value is sign-extended to ten bytes.
			ProtoWriter.WriteInt32(basicContribution, dest);
		}
		int basicMoney = instance.basicMoney;
		if (basicMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(basicMoney, dest);
		}
		int technology = instance.technology;
		if (technology != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(technology, dest);
		}
		int basicExp = instance.basicExp;
		if (basicExp != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(basicExp, dest);
		}
		int feat = instance.feat;
		if (feat != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(feat, dest);
		}
	}

	/// <summary>
	/// Reads BaseInfo fields until the enclosing sub-item ends. Callers pass the existing object,
	/// so fields present in the input overwrite it and absent ones are left untouched.
	/// </summary>
	private static rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo ReadBaseInfo(rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
				// When a field number appears twice, each occurrence overwrites the previous one,
				// so the last value read is kept.
				instance.basicContribution = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
				instance.basicMoney = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
				instance.technology = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
				instance.basicExp = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
				instance.feat = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes ItemInfo as four int32 fields and one bool (5), each left out when 0 or false.
	/// WriteNPCFall calls it once per item inside that item's own frame.
	/// </summary>
	private static void WriteItemInfo(rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo), instance.GetType());
		int amount = instance.amount;
		if (amount != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			// amount is written before itemId, so field numbers follow this order rather than the
			// order of the names. The reader must match on numbers 1 and 2, which it does.
			ProtoWriter.WriteInt32(amount, dest);
		}
		int itemId = instance.itemId;
		if (itemId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(itemId, dest);
		}
		int packType = instance.packType;
		if (packType != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(packType, dest);
		}
		int serialNumber = instance.serialNumber;
		if (serialNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(serialNumber, dest);
		}
		bool isSale = instance.isSale;
		if (isSale != false)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isSale, dest);
		}
	}

	/// <summary>
	/// Fills one ItemInfo from the current sub-item. ReadNPCFall always passes null, so each call
	/// produces a distinct object.
	/// </summary>
	private static rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo ReadItemInfo(rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				instance.amount = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				instance.itemId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				instance.packType = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				instance.serialNumber = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				// A bool is read from a varint, so a nonzero byte sets isSale to true.
				instance.isSale = source.ReadBoolean();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes the NPC number (1), a nested BaseInfo (2) and the repeated ItemInfo list (3). It
	/// reuses WriteBaseInfo, so BaseInfo has one encoding whether it sits under CopyFall or under
	/// NPCFall.
	/// </summary>
	private static void WriteNPCFall(rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall), instance.GetType());
		int npcNO = instance.npcNO;
		if (npcNO != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(npcNO, dest);
		}
		rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo baseInfo = instance.baseInfo;
		if (baseInfo != null)
		{
			// Field 2 as length-delimited gives key (2 << 3) | 2 = 18. The nested BaseInfo bytes
			// follow after the length prefix.
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(baseInfo, dest);
			WriteBaseInfo(baseInfo, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		List<rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo> items = instance.items;
		if (items != null)
		{
			foreach (rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo item in items)
			{
				// Each item is written with its own key byte 26 and its own length frame. A null
				// list or an empty list writes nothing.
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteItemInfo(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads one NPCFall from within a field-4 frame of CopyFall. Its sub-items (BaseInfo and
	/// ItemInfo) open deeper frames that must close before this loop sees its own end.
	/// </summary>
	private static rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall ReadNPCFall(rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall(); ProtoReader.NoteObject(instance, source); }
				instance.npcNO = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall(); ProtoReader.NoteObject(instance, source); }
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Merges into any BaseInfo already present, so split field-2 records combine
					// into one object.
					instance.baseInfo = ReadBaseInfo(instance.baseInfo, source);
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall(); ProtoReader.NoteObject(instance, source); }
				{
					// Items are appended to the list the NPCFall object supplies. The do/while
					// drains consecutive field-3 headers before control returns to the switch.
					List<rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo> list = instance.items;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Passing null gives each ItemInfo its own new object. The matching
						// EndSubItem then checks that the frame was fully consumed.
						list.Add(ReadItemInfo((rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo)null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(3));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes the random-chest result. errorCode (1) is always written; fields 2 to 11 are omitted
	/// at their defaults; fields 12 and 13 are repeated sub-messages. Field numbers ascend as
	/// written, so readers receive them in order.
	/// </summary>
	private static void WriteGS2C_Random_Copy_Chest_Res(rennotia.GS2C_Random_Copy_Chest_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Random_Copy_Chest_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Random_Copy_Chest_Res), instance.GetType());
		int errorCode = instance.errorCode;
		// errorCode is written even when 0, so the encoded message is never empty. An errorCode of
		// 0 becomes the two bytes 8 and 0.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType fallGroupTreasureType = instance.fallGroupTreasureType;
		// The enum is skipped when it equals Nothing. Otherwise its underlying integer is cast and
		// written directly, without going through WriteFallGroupTreasureType. The reader converts
		// the number with the switch in ReadFallGroupTreasureType, so a round trip holds only when
		// the underlying values equal the numbers that switch accepts.
		if (fallGroupTreasureType != rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Nothing)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32((int)fallGroupTreasureType, dest);
		}
		int fallGroupTreasureValue = instance.fallGroupTreasureValue;
		if (fallGroupTreasureValue != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(fallGroupTreasureValue, dest);
		}
		int money = instance.money;
		if (money != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(money, dest);
		}
		int ingot = instance.ingot;
		if (ingot != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(ingot, dest);
		}
		int exp = instance.exp;
		if (exp != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(exp, dest);
		}
		int seaId = instance.seaId;
		if (seaId != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(seaId, dest);
		}
		int contribution = instance.contribution;
		if (contribution != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(contribution, dest);
		}
		int feat = instance.feat;
		if (feat != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(feat, dest);
		}
		int oil = instance.oil;
		if (oil != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(oil, dest);
		}
		// The value comes from the Technology member, capitalized unlike the rest, and goes to
		// field 11. The reader assigns the same member.
		int technology = instance.Technology;
		if (technology != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(technology, dest);
		}
		List<rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes> generalPackUseItemRes = instance.generalPackUseItemRes;
		if (generalPackUseItemRes != null)
		{
			foreach (rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes item in generalPackUseItemRes)
			{
				// Field 12 as length-delimited gives key (12 << 3) | 2 = 98, which still fits in
				// one byte. One record is written per list entry.
				ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteGeneralPackUseItemRes(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		List<rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip> roleWarShip = instance.roleWarShip;
		if (roleWarShip != null)
		{
			foreach (rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip item in roleWarShip)
			{
				// Field 13 gives key 106. Each RoleWarShip gets its own frame written by
				// WriteRoleWarShip.
				ProtoWriter.WriteFieldHeader(13, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteRoleWarShip(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads the chest result. Scalar fields overwrite in place, field 2 goes through the enum
	/// mapping, and fields 12 and 13 append to lists the object already holds.
	/// </summary>
	private static rennotia.GS2C_Random_Copy_Chest_Res ReadGS2C_Random_Copy_Chest_Res(rennotia.GS2C_Random_Copy_Chest_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res(); ProtoReader.NoteObject(instance, source); }
				// The current value is passed as a fallback, but an unmapped number reaches
				// ThrowEnumException in that method. For example, an input of 5 ends the read
				// there.
				instance.fallGroupTreasureType = ReadFallGroupTreasureType(instance.fallGroupTreasureType, source);
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res(); ProtoReader.NoteObject(instance, source); }
				instance.fallGroupTreasureValue = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res(); ProtoReader.NoteObject(instance, source); }
				instance.money = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res(); ProtoReader.NoteObject(instance, source); }
				instance.ingot = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res(); ProtoReader.NoteObject(instance, source); }
				instance.exp = source.ReadInt32();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res(); ProtoReader.NoteObject(instance, source); }
				instance.seaId = source.ReadInt32();
				continue;
			case 8:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res(); ProtoReader.NoteObject(instance, source); }
				instance.contribution = source.ReadInt32();
				continue;
			case 9:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res(); ProtoReader.NoteObject(instance, source); }
				instance.feat = source.ReadInt32();
				continue;
			case 10:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res(); ProtoReader.NoteObject(instance, source); }
				instance.oil = source.ReadInt32();
				continue;
			case 11:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res(); ProtoReader.NoteObject(instance, source); }
				instance.Technology = source.ReadInt32();
				continue;
			case 12:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// Consecutive field-12 records are collected by the do/while. Each one becomes
					// a new GeneralPackUseItemRes appended to the existing list.
					List<rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes> list = instance.generalPackUseItemRes;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadGeneralPackUseItemRes(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(12));
				}
				continue;
			case 13:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res(); ProtoReader.NoteObject(instance, source); }
				{
					// Same pattern for field 13. TryReadFieldHeader(13) stops at the first header
					// with a different number and leaves it for the switch.
					List<rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip> list = instance.roleWarShip;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadRoleWarShip(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(13));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes its own field header numbered 1, then maps each enum member to a fixed wire number:
	/// Nothing 1, FallGroup 2, Repair 3, Mines 4, the three buffer members 11 to 13, CodeBreaking
	/// 21 and RepairShip 22.
	/// </summary>
	private static void WriteFallGroupTreasureType(rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
		case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Nothing:
			ProtoWriter.WriteInt32(1, dest);
			break;
		case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.FallGroup:
			ProtoWriter.WriteInt32(2, dest);
			break;
		case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Repair:
			ProtoWriter.WriteInt32(3, dest);
			break;
		case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Mines:
			ProtoWriter.WriteInt32(4, dest);
			break;
		case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.MoneyBuffer:
			// The numbers come in groups (1–4, 11–13, 21–22), so the gaps between groups have no
			// member and are rejected when read.
			ProtoWriter.WriteInt32(11, dest);
			break;
		case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.FeatBuffer:
			ProtoWriter.WriteInt32(12, dest);
			break;
		case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.ExpBuffer:
			ProtoWriter.WriteInt32(13, dest);
			break;
		case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.CodeBreaking:
			ProtoWriter.WriteInt32(21, dest);
			break;
		case rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.RepairShip:
			ProtoWriter.WriteInt32(22, dest);
			break;
		default:
			// A value outside the nine listed members, such as a cast integer, makes
			// ThrowEnumException raise an error instead of writing a number.
			ProtoWriter.ThrowEnumException(dest, value);
			break;
		}
	}

	/// <summary>
	/// Reads a bare int32 with no header. The caller has already consumed the field-2 header, and
	/// the number is mapped back to a member with the same table the writer uses.
	/// </summary>
	private static rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType ReadFallGroupTreasureType(rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType value, ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
		case 1:
			return rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Nothing;
		case 2:
			return rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.FallGroup;
		case 3:
			return rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Repair;
		case 4:
			return rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.Mines;
		case 11:
			return rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.MoneyBuffer;
		case 12:
			return rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.FeatBuffer;
		case 13:
			return rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.ExpBuffer;
		case 21:
			return rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.CodeBreaking;
		case 22:
			return rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType.RepairShip;
		default:
			// An unknown number, for example 14, goes to ThrowEnumException. The passed-in value
			// is returned from this branch only if that call returns.
			source.ThrowEnumException(typeof(rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType), num);
			return value;
		}
	}

	/// <summary>
	/// Writes all five GeneralPackUseItemRes fields unconditionally. An all-zero entry therefore
	/// still takes 10 bytes: five one-byte keys, since fields 1 to 15 fit in one byte, and five
	/// zero varints.
	/// </summary>
	private static void WriteGeneralPackUseItemRes(rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes), instance.GetType());
		int packType = instance.packType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(packType, dest);
		int serialNumber = instance.serialNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(serialNumber, dest);
		int itemId = instance.itemId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		// itemId is field 3 here, while ItemInfo numbers itemId as 2. The two messages share names
		// but not layouts.
		ProtoWriter.WriteInt32(itemId, dest);
		int strengthenLevel = instance.strengthenLevel;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(strengthenLevel, dest);
		int amount = instance.amount;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(amount, dest);
	}

	/// <summary>
	/// Fills one GeneralPackUseItemRes from its frame. The chest reader passes null, so every list
	/// entry is a new object.
	/// </summary>
	private static rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes ReadGeneralPackUseItemRes(rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes(); ProtoReader.NoteObject(instance, source); }
				instance.packType = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes(); ProtoReader.NoteObject(instance, source); }
				instance.serialNumber = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes(); ProtoReader.NoteObject(instance, source); }
				instance.itemId = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes(); ProtoReader.NoteObject(instance, source); }
				// strengthenLevel is the only field this message carries that ItemInfo lacks. It
				// is overwritten like the rest.
				instance.strengthenLevel = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes(); ProtoReader.NoteObject(instance, source); }
				instance.amount = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes a 64-bit ship id (1) and an int32 life value (2), both unconditionally, so a zero id
	/// and zero life still produce four bytes.
	/// </summary>
	private static void WriteRoleWarShip(rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip), instance.GetType());
		long roleWarShipId = instance.roleWarShipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// The long is a plain varint. Values up to 127 take one byte, and negative ones take ten.
		ProtoWriter.WriteInt64(roleWarShipId, dest);
		int roleCurrentLife = instance.roleCurrentLife;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleCurrentLife, dest);
	}

	/// <summary>
	/// Reads the two RoleWarShip fields. Field 1 uses ReadInt64 to match the 64-bit write, and
	/// reading it as int32 would fail for ids beyond the int range.
	/// </summary>
	private static rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip ReadRoleWarShip(rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip(); ProtoReader.NoteObject(instance, source); }
				instance.roleWarShipId = source.ReadInt64();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip(); ProtoReader.NoteObject(instance, source); }
				instance.roleCurrentLife = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes rank data: six int32 fields numbered 1 to 6, each omitted at 0, then errorCode as
	/// field 7. Here errorCode is written unconditionally and comes last, unlike the messages where
	/// it is field 1.
	/// </summary>
	private static void WriteGS2C_Rank_Info_Res(rennotia.GS2C_Rank_Info_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Rank_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Rank_Info_Res), instance.GetType());
		int rank = instance.rank;
		if (rank != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rank, dest);
		}
		int rankFeat = instance.rankFeat;
		if (rankFeat != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rankFeat, dest);
		}
		int currentFeat = instance.currentFeat;
		if (currentFeat != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(currentFeat, dest);
		}
		int skillId = instance.skillId;
		if (skillId != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(skillId, dest);
		}
		int skill_bak_1st = instance.skill_bak_1st;
		if (skill_bak_1st != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(skill_bak_1st, dest);
		}
		int skill_bak_2nd = instance.skill_bak_2nd;
		if (skill_bak_2nd != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(skill_bak_2nd, dest);
		}
		// Because errorCode is always present, an otherwise all-zero Rank_Info_Res still encodes
		// as the two bytes 56 and 0 (key (7 << 3) | 0).
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Reads the seven Rank_Info_Res fields by number, so their order on the wire does not matter
	/// and errorCode may arrive first or last.
	/// </summary>
	private static rennotia.GS2C_Rank_Info_Res ReadGS2C_Rank_Info_Res(rennotia.GS2C_Rank_Info_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Info_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rank = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Info_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rankFeat = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Info_Res(); ProtoReader.NoteObject(instance, source); }
				instance.currentFeat = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Info_Res(); ProtoReader.NoteObject(instance, source); }
				instance.skillId = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Info_Res(); ProtoReader.NoteObject(instance, source); }
				instance.skill_bak_1st = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Info_Res(); ProtoReader.NoteObject(instance, source); }
				instance.skill_bak_2nd = source.ReadInt32();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Info_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Info_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Rank_Info_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes the rank list: errorCode (1) always, rankType (2) and nextRefreshTime (4) when
	/// nonzero, and one framed Rank_Detail per entry as field 3.
	/// </summary>
	private static void WriteGS2C_Rank_List_Res(rennotia.GS2C_Rank_List_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Rank_List_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Rank_List_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int rankType = instance.rankType;
		if (rankType != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rankType, dest);
		}
		List<rennotia.Rank_Detail> rankDetail = instance.rankDetail;
		if (rankDetail != null)
		{
			foreach (rennotia.Rank_Detail item in rankDetail)
			{
				// Each Rank_Detail gets its own key byte 26 and a length frame, and
				// WriteRank_Detail fills the frame between the token calls.
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteRank_Detail(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		int nextRefreshTime = instance.nextRefreshTime;
		if (nextRefreshTime != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(nextRefreshTime, dest);
		}
	}

	/// <summary>
	/// Reads the rank list. Rank_Detail entries are appended to the object's existing rankDetail
	/// list, and scalar fields overwrite in place.
	/// </summary>
	private static rennotia.GS2C_Rank_List_Res ReadGS2C_Rank_List_Res(rennotia.GS2C_Rank_List_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Rank_List_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Rank_List_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rankType = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Rank_List_Res(); ProtoReader.NoteObject(instance, source); }
				{
					List<rennotia.Rank_Detail> list = instance.rankDetail;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// ReadRank_Detail gets null, so each entry is a new object. EndSubItem
						// verifies the frame is consumed before TryReadFieldHeader looks for
						// another field 3.
						list.Add(ReadRank_Detail(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(3));
				}
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Rank_List_Res(); ProtoReader.NoteObject(instance, source); }
				instance.nextRefreshTime = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Rank_List_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Rank_List_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode (1) always and the rank-package flag (2) only when true. A false flag and
	/// an absent flag decode the same way.
	/// </summary>
	private static void WriteGS2C_Rank_Package_Send_Res(rennotia.GS2C_Rank_Package_Send_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Rank_Package_Send_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Rank_Package_Send_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		bool rankPackageCanReceive = instance.rankPackageCanReceive;
		if (rankPackageCanReceive != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(rankPackageCanReceive, dest);
		}
	}

	/// <summary>
	/// Reads the two fields. When field 2 is missing, rankPackageCanReceive keeps its prior value,
	/// which for a new object is the type's initial value.
	/// </summary>
	private static rennotia.GS2C_Rank_Package_Send_Res ReadGS2C_Rank_Package_Send_Res(rennotia.GS2C_Rank_Package_Send_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Package_Send_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Package_Send_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rankPackageCanReceive = source.ReadBoolean();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Package_Send_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Rank_Package_Send_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes the four worship fields unconditionally, so zero values such as a rewardIngot of 0
	/// are still present on the wire, each as two bytes.
	/// </summary>
	private static void WriteGS2C_Rank_Worship_Res(rennotia.GS2C_Rank_Worship_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Rank_Worship_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Rank_Worship_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int rankType = instance.rankType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(rankType, dest);
		int worshipStartCount = instance.worshipStartCount;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(worshipStartCount, dest);
		int rewardIngot = instance.rewardIngot;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(rewardIngot, dest);
	}

	/// <summary>
	/// Reads the four worship fields by number. Unknown numbers are skipped, and a message with
	/// none of them still returns a new object.
	/// </summary>
	private static rennotia.GS2C_Rank_Worship_Res ReadGS2C_Rank_Worship_Res(rennotia.GS2C_Rank_Worship_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Worship_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Worship_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rankType = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Worship_Res(); ProtoReader.NoteObject(instance, source); }
				instance.worshipStartCount = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Worship_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rewardIngot = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Worship_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Rank_Worship_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode and rankType, both always present. The smallest encoding is four bytes when
	/// both are 0.
	/// </summary>
	private static void WriteGS2C_Rank_Worship_Reward_Res(rennotia.GS2C_Rank_Worship_Reward_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Rank_Worship_Reward_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Rank_Worship_Reward_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int rankType = instance.rankType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(rankType, dest);
	}

	/// <summary>
	/// Reads errorCode and rankType. Each arrives as a varint and overwrites the object's field.
	/// </summary>
	private static rennotia.GS2C_Rank_Worship_Reward_Res ReadGS2C_Rank_Worship_Reward_Res(rennotia.GS2C_Rank_Worship_Reward_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Worship_Reward_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Worship_Reward_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rankType = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Rank_Worship_Reward_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Rank_Worship_Reward_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode (1) always. The 64-bit emailId (2) is written only when it is not 0L.
	/// </summary>
	private static void WriteGS2C_Read_Email_Res(rennotia.GS2C_Read_Email_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Read_Email_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Read_Email_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		long emailId = instance.emailId;
		if (emailId != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(emailId, dest);
		}
	}

	/// <summary>
	/// emailId is read as int64 to match the 64-bit write. An absent field 2 leaves it unchanged.
	/// </summary>
	private static rennotia.GS2C_Read_Email_Res ReadGS2C_Read_Email_Res(rennotia.GS2C_Read_Email_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Read_Email_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Read_Email_Res(); ProtoReader.NoteObject(instance, source); }
				instance.emailId = source.ReadInt64();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Read_Email_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Read_Email_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode always, then the int32 pushType (2) and the 64-bit itemKey (3) when each is
	/// nonzero.
	/// </summary>
	private static void WriteGS2C_Read_Push_Res(rennotia.GS2C_Read_Push_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Read_Push_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Read_Push_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int pushType = instance.pushType;
		if (pushType != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(pushType, dest);
		}
		long itemKey = instance.itemKey;
		if (itemKey != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt64(itemKey, dest);
		}
	}

	/// <summary>
	/// Reads the push result. Field 3 is 64-bit and field 2 is 32-bit, matching the widths the
	/// writer uses.
	/// </summary>
	private static rennotia.GS2C_Read_Push_Res ReadGS2C_Read_Push_Res(rennotia.GS2C_Read_Push_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Read_Push_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Read_Push_Res(); ProtoReader.NoteObject(instance, source); }
				instance.pushType = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Read_Push_Res(); ProtoReader.NoteObject(instance, source); }
				instance.itemKey = source.ReadInt64();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Read_Push_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Read_Push_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode, a received flag (2, only if true), a 64-bit remaining time (3, only if
	/// nonzero) and a count (4, only if nonzero).
	/// </summary>
	private static void WriteGS2C_Receive_Ingot_Package_Res(rennotia.GS2C_Receive_Ingot_Package_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Receive_Ingot_Package_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Receive_Ingot_Package_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		bool ingotPackageIsRecieve = instance.ingotPackageIsRecieve;
		if (ingotPackageIsRecieve != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(ingotPackageIsRecieve, dest);
		}
		// The remaining time is a long written as a varint, so large values widen the encoding, up
		// to ten bytes.
		long ingotPackageRemainTime = instance.ingotPackageRemainTime;
		if (ingotPackageRemainTime != 0L)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt64(ingotPackageRemainTime, dest);
		}
		int ingotPackageNum = instance.ingotPackageNum;
		if (ingotPackageNum != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(ingotPackageNum, dest);
		}
	}

	/// <summary>
	/// Reads the ingot package fields. Field 3 uses ReadInt64 to match its 64-bit write, and the
	/// other fields are int32 or bool.
	/// </summary>
	private static rennotia.GS2C_Receive_Ingot_Package_Res ReadGS2C_Receive_Ingot_Package_Res(rennotia.GS2C_Receive_Ingot_Package_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Ingot_Package_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Ingot_Package_Res(); ProtoReader.NoteObject(instance, source); }
				instance.ingotPackageIsRecieve = source.ReadBoolean();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Ingot_Package_Res(); ProtoReader.NoteObject(instance, source); }
				instance.ingotPackageRemainTime = source.ReadInt64();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Ingot_Package_Res(); ProtoReader.NoteObject(instance, source); }
				instance.ingotPackageNum = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Ingot_Package_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Receive_Ingot_Package_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes the ten login-package fields. errorCode is always written; the other nine are omitted
	/// when 0 or false, and the only bool among them is field 6.
	/// </summary>
	private static void WriteGS2C_Receive_Login_Package_Res(rennotia.GS2C_Receive_Login_Package_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Receive_Login_Package_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Receive_Login_Package_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int loginPackageReceiveDay = instance.loginPackageReceiveDay;
		if (loginPackageReceiveDay != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(loginPackageReceiveDay, dest);
		}
		int todayCanReceiveCount = instance.todayCanReceiveCount;
		if (todayCanReceiveCount != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(todayCanReceiveCount, dest);
		}
		int rewardGirlId = instance.rewardGirlId;
		if (rewardGirlId != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rewardGirlId, dest);
		}
		int baseRewardMoney = instance.baseRewardMoney;
		if (baseRewardMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(baseRewardMoney, dest);
		}
		// isHaveGirl is written only when true, as the bytes 48 and 1 (key (6 << 3) | 0).
		bool isHaveGirl = instance.isHaveGirl;
		if (isHaveGirl != false)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isHaveGirl, dest);
		}
		int sucDialog = instance.sucDialog;
		if (sucDialog != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(sucDialog, dest);
		}
		int rewardType = instance.rewardType;
		if (rewardType != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rewardType, dest);
		}
		int rewardItemId = instance.rewardItemId;
		if (rewardItemId != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rewardItemId, dest);
		}
		int rewardNum = instance.rewardNum;
		if (rewardNum != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rewardNum, dest);
		}
	}

	/// <summary>
	/// Reads up to ten fields by number. Fields missing from a sparse message keep their existing
	/// values rather than being reset.
	/// </summary>
	private static rennotia.GS2C_Receive_Login_Package_Res ReadGS2C_Receive_Login_Package_Res(rennotia.GS2C_Receive_Login_Package_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Login_Package_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Login_Package_Res(); ProtoReader.NoteObject(instance, source); }
				instance.loginPackageReceiveDay = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Login_Package_Res(); ProtoReader.NoteObject(instance, source); }
				instance.todayCanReceiveCount = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Login_Package_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rewardGirlId = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Login_Package_Res(); ProtoReader.NoteObject(instance, source); }
				instance.baseRewardMoney = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Login_Package_Res(); ProtoReader.NoteObject(instance, source); }
				instance.isHaveGirl = source.ReadBoolean();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Login_Package_Res(); ProtoReader.NoteObject(instance, source); }
				instance.sucDialog = source.ReadInt32();
				continue;
			case 8:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Login_Package_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rewardType = source.ReadInt32();
				continue;
			case 9:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Login_Package_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rewardItemId = source.ReadInt32();
				continue;
			case 10:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Login_Package_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rewardNum = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Login_Package_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Receive_Login_Package_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode always and the received flag (2) only when true.
	/// </summary>
	private static void WriteGS2C_Receive_Rank_Package_Res(rennotia.GS2C_Receive_Rank_Package_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Receive_Rank_Package_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Receive_Rank_Package_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		bool rankPackageIsReceive = instance.rankPackageIsReceive;
		if (rankPackageIsReceive != false)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(rankPackageIsReceive, dest);
		}
	}

	/// <summary>
	/// Reads the two fields. Anything else is skipped, and an empty input still returns a new
	/// object.
	/// </summary>
	private static rennotia.GS2C_Receive_Rank_Package_Res ReadGS2C_Receive_Rank_Package_Res(rennotia.GS2C_Receive_Rank_Package_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Rank_Package_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Rank_Package_Res(); ProtoReader.NoteObject(instance, source); }
				instance.rankPackageIsReceive = source.ReadBoolean();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Receive_Rank_Package_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Receive_Rank_Package_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Carries only errorCode, always written, so every encoding is exactly a key byte 8 plus the
	/// varint of the code.
	/// </summary>
	private static void WriteGS2C_Recharge_Add_Res(rennotia.GS2C_Recharge_Add_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Recharge_Add_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Recharge_Add_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Reads errorCode. Other field numbers are skipped, so the object holds only the code that was
	/// read.
	/// </summary>
	private static rennotia.GS2C_Recharge_Add_Res ReadGS2C_Recharge_Add_Res(rennotia.GS2C_Recharge_Add_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Recharge_Add_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Recharge_Add_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Recharge_Add_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// The same single-field layout as the recharge-add result: errorCode as field 1, always
	/// present.
	/// </summary>
	private static void WriteGS2C_Recharge_Update_State_Res(rennotia.GS2C_Recharge_Update_State_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Recharge_Update_State_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Recharge_Update_State_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Reads errorCode and skips any other field. A message without field 1 leaves errorCode
	/// unchanged.
	/// </summary>
	private static rennotia.GS2C_Recharge_Update_State_Res ReadGS2C_Recharge_Update_State_Res(rennotia.GS2C_Recharge_Update_State_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Recharge_Update_State_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Recharge_Update_State_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Recharge_Update_State_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes only errorCode, unconditionally. A code of 0 still costs two bytes.
	/// </summary>
	private static void WriteGS2C_Reconnection_Res(rennotia.GS2C_Reconnection_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Reconnection_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Reconnection_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
	}

	/// <summary>
	/// Reads errorCode. The trailing null check guarantees an object even for zero-length input.
	/// </summary>
	private static rennotia.GS2C_Reconnection_Res ReadGS2C_Reconnection_Res(rennotia.GS2C_Reconnection_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Reconnection_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Reconnection_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Reconnection_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode always, then a 64-bit girl id (2) and an int32 dream value (3) when each is
	/// nonzero.
	/// </summary>
	private static void WriteGS2C_Refresh_Girl_Dream_Res(rennotia.GS2C_Refresh_Girl_Dream_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Refresh_Girl_Dream_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Refresh_Girl_Dream_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		long roleGirlId = instance.roleGirlId;
		if (roleGirlId != 0L)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt64(roleGirlId, dest);
		}
		int newDream = instance.newDream;
		if (newDream != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(newDream, dest);
		}
	}

	/// <summary>
	/// Field 2 is read as int64 and field 3 as int32, matching the writer's widths.
	/// </summary>
	private static rennotia.GS2C_Refresh_Girl_Dream_Res ReadGS2C_Refresh_Girl_Dream_Res(rennotia.GS2C_Refresh_Girl_Dream_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Refresh_Girl_Dream_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Refresh_Girl_Dream_Res(); ProtoReader.NoteObject(instance, source); }
				instance.roleGirlId = source.ReadInt64();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Refresh_Girl_Dream_Res(); ProtoReader.NoteObject(instance, source); }
				instance.newDream = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Refresh_Girl_Dream_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Refresh_Girl_Dream_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode, then four old/new pairs (rank, energy cap, love-point cap, buddy count) as
	/// fields 2 to 9, each omitted when 0.
	/// </summary>
	private static void WriteGS2C_Role_Level_Up_Res(rennotia.GS2C_Role_Level_Up_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Role_Level_Up_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Role_Level_Up_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		// The old value of each pair takes the even number and the new value the odd number after
		// it, so oldRoleRank is 2 and newRoleRank is 3.
		int oldRoleRank = instance.oldRoleRank;
		if (oldRoleRank != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(oldRoleRank, dest);
		}
		int newRoleRank = instance.newRoleRank;
		if (newRoleRank != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(newRoleRank, dest);
		}
		int oldMostEnergy = instance.oldMostEnergy;
		if (oldMostEnergy != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(oldMostEnergy, dest);
		}
		int newMostEnergy = instance.newMostEnergy;
		if (newMostEnergy != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(newMostEnergy, dest);
		}
		int oldMostLovePoint = instance.oldMostLovePoint;
		if (oldMostLovePoint != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(oldMostLovePoint, dest);
		}
		int newMostLovePoint = instance.newMostLovePoint;
		if (newMostLovePoint != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(newMostLovePoint, dest);
		}
		int oldBuddyCount = instance.oldBuddyCount;
		if (oldBuddyCount != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(oldBuddyCount, dest);
		}
		int newBuddyCount = instance.newBuddyCount;
		if (newBuddyCount != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteInt32(newBuddyCount, dest);
		}
	}

	/// <summary>
	/// Reads the level-up pairs by number. A zero value was omitted by the writer, so it keeps the
	/// object's prior value when read into an existing object.
	/// </summary>
	private static rennotia.GS2C_Role_Level_Up_Res ReadGS2C_Role_Level_Up_Res(rennotia.GS2C_Role_Level_Up_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Role_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Role_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.oldRoleRank = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Role_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.newRoleRank = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Role_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.oldMostEnergy = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Role_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.newMostEnergy = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_Role_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.oldMostLovePoint = source.ReadInt32();
				continue;
			case 7:
				if (instance == null) { instance = new rennotia.GS2C_Role_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.newMostLovePoint = source.ReadInt32();
				continue;
			case 8:
				if (instance == null) { instance = new rennotia.GS2C_Role_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.oldBuddyCount = source.ReadInt32();
				continue;
			case 9:
				if (instance == null) { instance = new rennotia.GS2C_Role_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.newBuddyCount = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Role_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Role_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode always, and roomId (2) and taskId (3) when nonzero.
	/// </summary>
	private static void WriteGS2C_Room_Buy_Res(rennotia.GS2C_Room_Buy_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Room_Buy_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Buy_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int roomId = instance.roomId;
		if (roomId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(roomId, dest);
		}
		int taskId = instance.taskId;
		if (taskId != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(taskId, dest);
		}
	}

	/// <summary>
	/// Reads the room-buy result. All three fields are int32 varints.
	/// </summary>
	private static rennotia.GS2C_Room_Buy_Res ReadGS2C_Room_Buy_Res(rennotia.GS2C_Room_Buy_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Room_Buy_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Room_Buy_Res(); ProtoReader.NoteObject(instance, source); }
				instance.roomId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Room_Buy_Res(); ProtoReader.NoteObject(instance, source); }
				instance.taskId = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Room_Buy_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Room_Buy_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes the interaction counts (2, 3) when nonzero and one framed Role_Room per list entry as
	/// field 4, after the mandatory errorCode.
	/// </summary>
	private static void WriteGS2C_Room_Info_Res(rennotia.GS2C_Room_Info_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Room_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Info_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int nowInteractiveCount = instance.nowInteractiveCount;
		if (nowInteractiveCount != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(nowInteractiveCount, dest);
		}
		int maxInteractiveCount = instance.maxInteractiveCount;
		if (maxInteractiveCount != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(maxInteractiveCount, dest);
		}
		List<rennotia.GS2C_Room_Info_Res.Role_Room> roleRoom = instance.roleRoom;
		if (roleRoom != null)
		{
			foreach (rennotia.GS2C_Room_Info_Res.Role_Room item in roleRoom)
			{
				// Each room is written with key byte 34 ((4 << 3) | 2) in its own frame. A null or
				// empty list produces none.
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteRole_Room(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}

	/// <summary>
	/// Reads room info. Rooms are appended to the object's existing roleRoom list, and each is
	/// created fresh by ReadRole_Room.
	/// </summary>
	private static rennotia.GS2C_Room_Info_Res ReadGS2C_Room_Info_Res(rennotia.GS2C_Room_Info_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Room_Info_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Room_Info_Res(); ProtoReader.NoteObject(instance, source); }
				instance.nowInteractiveCount = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Room_Info_Res(); ProtoReader.NoteObject(instance, source); }
				instance.maxInteractiveCount = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Room_Info_Res(); ProtoReader.NoteObject(instance, source); }
				{
					List<rennotia.GS2C_Room_Info_Res.Role_Room> list = instance.roleRoom;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// The do/while keeps reading while the next header is field 4, so
						// consecutive rooms are added in their wire order.
						list.Add(ReadRole_Room(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(4));
				}
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Room_Info_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Room_Info_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes roomId, roomLv and status unconditionally, so each room has at least six bytes. The
	/// two costs (4, 5) appear only when nonzero.
	/// </summary>
	private static void WriteRole_Room(rennotia.GS2C_Room_Info_Res.Role_Room instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Room_Info_Res.Role_Room)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Info_Res.Role_Room), instance.GetType());
		int roomId = instance.roomId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roomId, dest);
		int roomLv = instance.roomLv;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roomLv, dest);
		bool status = instance.status;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		// status is written even when false, giving the bytes 24 and 0, so a reader always finds
		// field 3 in rooms written here.
		ProtoWriter.WriteBoolean(status, dest);
		int costIngot = instance.costIngot;
		if (costIngot != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(costIngot, dest);
		}
		int costMoney = instance.costMoney;
		if (costMoney != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(costMoney, dest);
		}
	}

	/// <summary>
	/// Reads one Role_Room from its frame. The unconditional fields 1 to 3 are expected from this
	/// writer, but absent ones simply keep their initial values.
	/// </summary>
	private static rennotia.GS2C_Room_Info_Res.Role_Room ReadRole_Room(rennotia.GS2C_Room_Info_Res.Role_Room instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Room_Info_Res.Role_Room(); ProtoReader.NoteObject(instance, source); }
				instance.roomId = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Room_Info_Res.Role_Room(); ProtoReader.NoteObject(instance, source); }
				instance.roomLv = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Room_Info_Res.Role_Room(); ProtoReader.NoteObject(instance, source); }
				instance.status = source.ReadBoolean();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Room_Info_Res.Role_Room(); ProtoReader.NoteObject(instance, source); }
				instance.costIngot = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Room_Info_Res.Role_Room(); ProtoReader.NoteObject(instance, source); }
				instance.costMoney = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Room_Info_Res.Role_Room(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Room_Info_Res.Role_Room(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode, actionPart, actionSuccess and girlIntimacy unconditionally, then the now
	/// and max interaction counts (5, 6) only when nonzero.
	/// </summary>
	private static void WriteGS2C_Room_Interactive_Res(rennotia.GS2C_Room_Interactive_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Room_Interactive_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Interactive_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int actionPart = instance.actionPart;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(actionPart, dest);
		bool actionSuccess = instance.actionSuccess;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		// actionSuccess is always written, so a failed action is explicitly sent as false (bytes
		// 24 and 0) rather than left out.
		ProtoWriter.WriteBoolean(actionSuccess, dest);
		int girlIntimacy = instance.girlIntimacy;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(girlIntimacy, dest);
		int nowInteractiveCount = instance.nowInteractiveCount;
		if (nowInteractiveCount != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(nowInteractiveCount, dest);
		}
		int maxInteractiveCount = instance.maxInteractiveCount;
		if (maxInteractiveCount != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(maxInteractiveCount, dest);
		}
	}

	/// <summary>
	/// Reads the interaction result. The bool arrives in field 3 and the five int32 values in the
	/// other numbered cases.
	/// </summary>
	private static rennotia.GS2C_Room_Interactive_Res ReadGS2C_Room_Interactive_Res(rennotia.GS2C_Room_Interactive_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Room_Interactive_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Room_Interactive_Res(); ProtoReader.NoteObject(instance, source); }
				instance.actionPart = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Room_Interactive_Res(); ProtoReader.NoteObject(instance, source); }
				instance.actionSuccess = source.ReadBoolean();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Room_Interactive_Res(); ProtoReader.NoteObject(instance, source); }
				instance.girlIntimacy = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Room_Interactive_Res(); ProtoReader.NoteObject(instance, source); }
				instance.nowInteractiveCount = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_Room_Interactive_Res(); ProtoReader.NoteObject(instance, source); }
				instance.maxInteractiveCount = source.ReadInt32();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Room_Interactive_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Room_Interactive_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}

	/// <summary>
	/// Writes errorCode always, then the room id, level, energy and love-point values (2 to 5) when
	/// nonzero, and the gold-pot flag (6) only when true.
	/// </summary>
	private static void WriteGS2C_Room_Level_Up_Res(rennotia.GS2C_Room_Level_Up_Res instance, ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.GS2C_Room_Level_Up_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Room_Level_Up_Res), instance.GetType());
		int errorCode = instance.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(errorCode, dest);
		int roomId = instance.roomId;
		if (roomId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(roomId, dest);
		}
		int newLevel = instance.newLevel;
		if (newLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(newLevel, dest);
		}
		int newEnergy = instance.newEnergy;
		if (newEnergy != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(newEnergy, dest);
		}
		int newLovepoint = instance.newLovepoint;
		if (newLovepoint != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(newLovepoint, dest);
		}
		bool isGoldPot = instance.isGoldPot;
		if (isGoldPot != false)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isGoldPot, dest);
		}
	}

	/// <summary>
	/// Reads the room level-up result by number. Unknown fields are skipped and missing fields keep
	/// the object's current values.
	/// </summary>
	private static rennotia.GS2C_Room_Level_Up_Res ReadGS2C_Room_Level_Up_Res(rennotia.GS2C_Room_Level_Up_Res instance, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (instance == null) { instance = new rennotia.GS2C_Room_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.errorCode = source.ReadInt32();
				continue;
			case 2:
				if (instance == null) { instance = new rennotia.GS2C_Room_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.roomId = source.ReadInt32();
				continue;
			case 3:
				if (instance == null) { instance = new rennotia.GS2C_Room_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.newLevel = source.ReadInt32();
				continue;
			case 4:
				if (instance == null) { instance = new rennotia.GS2C_Room_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.newEnergy = source.ReadInt32();
				continue;
			case 5:
				if (instance == null) { instance = new rennotia.GS2C_Room_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.newLovepoint = source.ReadInt32();
				continue;
			case 6:
				if (instance == null) { instance = new rennotia.GS2C_Room_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
				instance.isGoldPot = source.ReadBoolean();
				continue;
			default:
				if (instance == null) { instance = new rennotia.GS2C_Room_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
				source.SkipField();
				continue;
			}
		}
		if (instance == null) { instance = new rennotia.GS2C_Room_Level_Up_Res(); ProtoReader.NoteObject(instance, source); }
		return instance;
	}
}
