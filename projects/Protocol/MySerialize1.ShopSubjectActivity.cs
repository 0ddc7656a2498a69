/*
 * Serializes and deserializes several message types in the protobuf wire format as static
 * Write/Read pairs on this TypeModel, using the ProtoWriter or ProtoReader passed in as the only
 * shared state. Each writer first rejects subclasses, then emits fields in ascending field-number
 * order. The writers for Subject_RewardExtra, TaskDaily_Mes and BI_Vip_Mes leave out zero, false,
 * null and empty values, but the C2GS request writers write every field. Each reader loops over
 * field headers until the message ends and creates the target object lazily if none was passed in.
 * Readers skip unknown field numbers and return a non-null object even for an empty message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize1 : ProtoBuf.Meta.TypeModel
{
/// <summary>
/// Fills obj from the reader, or a new Shop_Goods when obj is null; a caller-supplied obj is merged
/// into, so fields absent from the stream keep their current values. Field numbers 13 to 20 have no
/// branch and are skipped, while 21 maps to itemId.
/// </summary>
private static rennotia.Shop_Goods ReadShop_Goods(rennotia.Shop_Goods obj, ProtoBuf.ProtoReader source)
{
	int field;
	// ReadFieldHeader yields 0 at the end of the message or sub-message, which ends the loop; each
	// branch must consume exactly its field's payload so the next header is read from the right
	// position.
	while ((field = source.ReadFieldHeader()) > 0)
	{
		if (field == 1) {
			// The instance is created and passed to NoteObject before any value is read from this
			// field, and every branch repeats this guard because any field may arrive first.
			if (obj==null) {obj = new rennotia.Shop_Goods(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			// A scalar field that appears twice is simply assigned twice, so the last occurrence
			// wins.
			obj.goodsId = source.ReadInt32();
		} else if (field == 2) {
			if (obj==null) {obj = new rennotia.Shop_Goods(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.currencyType = source.ReadInt32();
		} else if (field == 3) {
			if (obj==null) {obj = new rennotia.Shop_Goods(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.price = source.ReadInt32();
		} else if (field == 4) {
			if (obj==null) {obj = new rennotia.Shop_Goods(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.priceDiscount = source.ReadInt32();
		} else if (field == 5) {
			if (obj==null) {obj = new rennotia.Shop_Goods(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.discount = source.ReadInt32();
		} else if (field == 6) {
			if (obj==null) {obj = new rennotia.Shop_Goods(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.isNew = source.ReadBoolean();
		} else if (field == 7) {
			if (obj==null) {obj = new rennotia.Shop_Goods(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.isGirlHave = source.ReadBoolean();
		} else if (field == 8) {
			if (obj==null) {obj = new rennotia.Shop_Goods(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.limitCount = source.ReadInt32();
		} else if (field == 9) {
			if (obj==null) {obj = new rennotia.Shop_Goods(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.haveBuyCount = source.ReadInt32();
		} else if (field == 10) {
			if (obj==null) {obj = new rennotia.Shop_Goods(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			// Field 10 is the only float here; ReadSingle reads it, so a writer must send it with
			// a matching fixed 32-bit wire type.
			obj.skillPercent = source.ReadSingle();
		} else if (field == 11) {
			if (obj==null) {obj = new rennotia.Shop_Goods(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.isDream = source.ReadBoolean();
		} else if (field == 12) {
			if (obj==null) {obj = new rennotia.Shop_Goods(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			string s = source.ReadString();
			// A null result leaves the previous goodRegId in place instead of clearing it.
			if (s != null){ obj.goodRegId = s; }
		} else if (field == 21) {
			if (obj==null) {obj = new rennotia.Shop_Goods(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.itemId = source.ReadInt32();
		} else {
			// Unknown fields still create the object, so a message holding only unrecognized
			// fields returns an instance; SkipField consumes the payload to keep the reader
			// aligned.
			if (obj==null) {obj = new rennotia.Shop_Goods(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			source.SkipField();
		}
	}
	
	// Reached when the message had no fields at all, e.g. a zero-length payload, so callers never
	// receive null.
	if (obj == null)
	{
		obj = new rennotia.Shop_Goods();
		ProtoBuf.ProtoReader.NoteObject(obj, source);
	}
	return obj;
}
/// <summary>
/// Writes fields 1 to 6 in order, each only when it differs from its default. Example:
/// extraRewardId = 5 with every other field at its default produces one field-1 Variant header
/// followed by the varint 5.
/// </summary>
private static void WriteSubject_RewardExtra(rennotia.Subject_RewardExtra obj, ProtoBuf.ProtoWriter dest)
{
	// Only the exact type is accepted; a derived instance throws here before any bytes are
	// written.
	if (obj.GetType() != typeof(rennotia.Subject_RewardExtra)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Subject_RewardExtra), obj.GetType());

    {
		int val = obj.extraRewardId;
		if (val!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
	}

    {
		int val = obj.extraRewardType;
		if (val!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
	}

    {
		// girlId is a long and goes through WriteInt64; ReadSubject_RewardExtra reads it back with
		// ReadInt64.
		long val = obj.girlId;
		if (val!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(val, dest);
		}
	}

    {
		int val = obj.rewardType;
		if (val!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
	}

    {
		string val = obj.rewardParam;
		// Both null and "" are left out, so the reader cannot tell them apart and leaves
		// rewardParam unchanged.
		if (val != null && val != "")
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(val, dest);
		}
	}

	
	// Each element gets its own field-6 header rather than one length-prefixed block. Example: [3,
	// 7] becomes two field-6 Variant entries. A null or empty list writes nothing.
	if (obj.drawSkill != null)
	{
		foreach (int val in obj.drawSkill)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
	}
}


/// <summary>
/// Mirrors WriteSubject_RewardExtra and merges into obj the same way ReadShop_Goods does; field 6
/// is the only repeated field in this document.
/// </summary>
private static rennotia.Subject_RewardExtra ReadSubject_RewardExtra(rennotia.Subject_RewardExtra obj, ProtoBuf.ProtoReader source)
{
	int field;
	while ((field = source.ReadFieldHeader()) > 0)
	{
		if (field == 1) {
			if (obj==null) {obj = new rennotia.Subject_RewardExtra(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.extraRewardId = source.ReadInt32();
		} else if (field == 2) {
			if (obj==null) {obj = new rennotia.Subject_RewardExtra(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.extraRewardType = source.ReadInt32();
		} else if (field == 3) {
			if (obj==null) {obj = new rennotia.Subject_RewardExtra(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.girlId = source.ReadInt64();
		} else if (field == 4) {
			if (obj==null) {obj = new rennotia.Subject_RewardExtra(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.rewardType = source.ReadInt32();
		} else if (field == 5) {
			if (obj==null) {obj = new rennotia.Subject_RewardExtra(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			string s = source.ReadString();
			if (s != null){ obj.rewardParam = s; }
		} else if (field == 6) {
			if (obj==null) {obj = new rennotia.Subject_RewardExtra(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			// When drawSkill already holds a list, values are added to its end, so earlier
			// elements stay.
			List<int> list = obj.drawSkill;
			if (list == null) { list = new List<int>(); }
			// Accepts both encodings of a repeated int: a Variant wire type means one header per
			// element, and a String wire type means a packed, length-prefixed run of varints.
			// Example: packed [3, 7] arrives as one field-6 entry of length 2.
			if (source.WireType != ProtoBuf.WireType.String)
			{
				int intFieldNum = source.FieldNumber;
				// A do-while is used because the current header was already consumed by the outer
				// loop; TryReadFieldHeader advances only when the next header has the same field
				// number, otherwise it leaves that header for the outer loop.
				do
				{
					list.Add(source.ReadInt32());
				} while (source.TryReadFieldHeader(intFieldNum));
			}
			else
			{
				// The token returned here must be passed back to EndSubItem once the packed run
				// has been read.
				ProtoBuf.SubItemToken st = ProtoBuf.ProtoReader.StartSubItem(source);
				// HasSubValue returns false when the packed block's length is used up, so reading
				// stops at the block's end rather than at the message's end.
				while (ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, source))
				{
					list.Add(source.ReadInt32());
				}
				ProtoBuf.ProtoReader.EndSubItem(st, source);
			}
		} else {
			if (obj==null) {obj = new rennotia.Subject_RewardExtra(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			source.SkipField();
		}
	}
	
	if (obj == null)
	{
		obj = new rennotia.Subject_RewardExtra();
		ProtoBuf.ProtoReader.NoteObject(obj, source);
	}
	return obj;
}
/// <summary>
/// Writes the four fields in order; doCount is a long written with WriteInt64, and canReward is
/// written only when it is true.
/// </summary>
private static void WriteTaskDaily_Mes(rennotia.TaskDaily_Mes obj, ProtoBuf.ProtoWriter dest)
{
	if (obj.GetType() != typeof(rennotia.TaskDaily_Mes)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.TaskDaily_Mes), obj.GetType());

    {
		int val = obj.taskId;
		if (val!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
	}

    {
		int val = obj.acceptNum;
		if (val!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
	}

    {
		long val = obj.doCount;
		if (val!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(val, dest);
		}
	}

    {
		// A false flag is omitted, so on reading it stays at the value the object already had.
		bool val = obj.canReward;
		if (val==true)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
		}
	}

}


/// <summary>
/// Mirrors WriteTaskDaily_Mes; field 3 is read with ReadInt64 to match the writer.
/// </summary>
private static rennotia.TaskDaily_Mes ReadTaskDaily_Mes(rennotia.TaskDaily_Mes obj, ProtoBuf.ProtoReader source)
{
	int field;
	while ((field = source.ReadFieldHeader()) > 0)
	{
		if (field == 1) {
			if (obj==null) {obj = new rennotia.TaskDaily_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.taskId = source.ReadInt32();
		} else if (field == 2) {
			if (obj==null) {obj = new rennotia.TaskDaily_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.acceptNum = source.ReadInt32();
		} else if (field == 3) {
			if (obj==null) {obj = new rennotia.TaskDaily_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.doCount = source.ReadInt64();
		} else if (field == 4) {
			if (obj==null) {obj = new rennotia.TaskDaily_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.canReward = source.ReadBoolean();
		} else {
			if (obj==null) {obj = new rennotia.TaskDaily_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			source.SkipField();
		}
	}
	
	if (obj == null)
	{
		obj = new rennotia.TaskDaily_Mes();
		ProtoBuf.ProtoReader.NoteObject(obj, source);
	}
	return obj;
}
/// <summary>
/// Writes nine int fields (1 to 9) followed by ten bool flags (10 to 19), skipping every zero and
/// every false. An object with all defaults produces no bytes and reads back as a fresh instance.
/// </summary>
private static void WriteBI_Vip_Mes(rennotia.BI_Vip_Mes obj, ProtoBuf.ProtoWriter dest)
{
	if (obj.GetType() != typeof(rennotia.BI_Vip_Mes)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_Vip_Mes), obj.GetType());

    {
		int val = obj.level;
		if (val!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
	}

    {
		int val = obj.technologyChannelNumber;
		if (val!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
	}

    {
		int val = obj.addGeneralPackNumber;
		if (val!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
	}

    {
		int val = obj.addOilNumber;
		if (val!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
	}

    {
		int val = obj.dailyBuyOilNumber;
		if (val!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
	}

    {
		int val = obj.dailyBuyMoneyNumber;
		if (val!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
	}

    {
		int val = obj.dailyExcavationNumber;
		if (val!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
	}

    {
		int val = obj.dailyResetCopyNumber;
		if (val!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
	}

    {
		int val = obj.dailyRebirthNumber;
		if (val!=0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(val, dest);
		}
	}

    {
		bool val = obj.isCulturePlatinum;
		// This and each following flag is written only when true; the rest of the method repeats
		// that pattern up to field 19.
		if (val==true)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
		}
	}

    {
		bool val = obj.isCultureUnsurpassed;
		if (val==true)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
		}
	}

    {
		bool val = obj.isRefreshItemMarket;
		if (val==true)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
		}
	}

    {
		bool val = obj.isBuyMoneyBatch;
		if (val==true)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
		}
	}

    {
		bool val = obj.isBossUseIngot;
		if (val==true)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
		}
	}

    {
		bool val = obj.isStuffOfScrollUseIngot;
		if (val==true)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
		}
	}

    {
		bool val = obj.isPharmacyUseIngot;
		if (val==true)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
		}
	}

    {
		bool val = obj.isAutoActivities;
		if (val==true)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
		}
	}

    {
		bool val = obj.isSuccinctBatch;
		if (val==true)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
		}
	}

    {
		bool val = obj.isStartUsingGoldGenerals;
		if (val==true)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(val, dest);
		}
	}

}


/// <summary>
/// Mirrors WriteBI_Vip_Mes field for field; values for numbers above 19 go to the SkipField branch.
/// </summary>
private static rennotia.BI_Vip_Mes ReadBI_Vip_Mes(rennotia.BI_Vip_Mes obj, ProtoBuf.ProtoReader source)
{
	int field;
	while ((field = source.ReadFieldHeader()) > 0)
	{
		if (field == 1) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.level = source.ReadInt32();
		} else if (field == 2) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.technologyChannelNumber = source.ReadInt32();
		} else if (field == 3) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.addGeneralPackNumber = source.ReadInt32();
		} else if (field == 4) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.addOilNumber = source.ReadInt32();
		} else if (field == 5) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.dailyBuyOilNumber = source.ReadInt32();
		} else if (field == 6) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.dailyBuyMoneyNumber = source.ReadInt32();
		} else if (field == 7) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.dailyExcavationNumber = source.ReadInt32();
		} else if (field == 8) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.dailyResetCopyNumber = source.ReadInt32();
		} else if (field == 9) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.dailyRebirthNumber = source.ReadInt32();
		} else if (field == 10) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.isCulturePlatinum = source.ReadBoolean();
		} else if (field == 11) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.isCultureUnsurpassed = source.ReadBoolean();
		} else if (field == 12) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.isRefreshItemMarket = source.ReadBoolean();
		} else if (field == 13) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.isBuyMoneyBatch = source.ReadBoolean();
		} else if (field == 14) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.isBossUseIngot = source.ReadBoolean();
		} else if (field == 15) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.isStuffOfScrollUseIngot = source.ReadBoolean();
		} else if (field == 16) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.isPharmacyUseIngot = source.ReadBoolean();
		} else if (field == 17) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.isAutoActivities = source.ReadBoolean();
		} else if (field == 18) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.isSuccinctBatch = source.ReadBoolean();
		} else if (field == 19) {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.isStartUsingGoldGenerals = source.ReadBoolean();
		} else {
			if (obj==null) {obj = new rennotia.BI_Vip_Mes(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			source.SkipField();
		}
	}
	
	if (obj == null)
	{
		obj = new rennotia.BI_Vip_Mes();
		ProtoBuf.ProtoReader.NoteObject(obj, source);
	}
	return obj;
}
/// <summary>
/// Unlike the writers above, activityId is written with no zero check. Example: activityId = 0
/// still emits a field-1 header followed by a single 0 byte.
/// </summary>
private static void WriteC2GS_Activity_Info_Req(rennotia.C2GS_Activity_Info_Req obj, ProtoBuf.ProtoWriter dest)
{
	if (obj.GetType() != typeof(rennotia.C2GS_Activity_Info_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Activity_Info_Req), obj.GetType());

    {
		int val = obj.activityId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val, dest);
	}
}


/// <summary>
/// Reads only field 1; everything else is skipped, and an empty message yields a new object with
/// default activityId.
/// </summary>
private static rennotia.C2GS_Activity_Info_Req ReadC2GS_Activity_Info_Req(rennotia.C2GS_Activity_Info_Req obj, ProtoBuf.ProtoReader source)
{
	int field;
	while ((field = source.ReadFieldHeader()) > 0)
	{
		if (field == 1) {
			if (obj==null) {obj = new rennotia.C2GS_Activity_Info_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.activityId = source.ReadInt32();
		} else {
			if (obj==null) {obj = new rennotia.C2GS_Activity_Info_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			source.SkipField();
		}
	}
	
	if (obj == null)
	{
		obj = new rennotia.C2GS_Activity_Info_Req();
		ProtoBuf.ProtoReader.NoteObject(obj, source);
	}
	return obj;
}
/// <summary>
/// The message has no fields, so apart from the subtype check nothing is written and the payload is
/// empty.
/// </summary>
private static void WriteC2GS_Activity_List_Req(rennotia.C2GS_Activity_List_Req obj, ProtoBuf.ProtoWriter dest)
{
	if (obj.GetType() != typeof(rennotia.C2GS_Activity_List_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Activity_List_Req), obj.GetType());

}


/// <summary>
/// Every incoming field is skipped; the loop only advances the reader past the message and ensures
/// an instance exists.
/// </summary>
private static rennotia.C2GS_Activity_List_Req ReadC2GS_Activity_List_Req(rennotia.C2GS_Activity_List_Req obj, ProtoBuf.ProtoReader source)
{
	int field;
	while ((field = source.ReadFieldHeader()) > 0)
	{
		if (obj==null) {obj = new rennotia.C2GS_Activity_List_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
		source.SkipField();
	}
	
	if (obj == null)
	{
		obj = new rennotia.C2GS_Activity_List_Req();
		ProtoBuf.ProtoReader.NoteObject(obj, source);
	}
	return obj;
}
/// <summary>
/// All four fields are written unconditionally, zeros included, in order 1 to 4.
/// </summary>
private static void WriteC2GS_Activity_SPA_Req(rennotia.C2GS_Activity_SPA_Req obj, ProtoBuf.ProtoWriter dest)
{
	if (obj.GetType() != typeof(rennotia.C2GS_Activity_SPA_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Activity_SPA_Req), obj.GetType());

    {
		int val = obj.activityId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val, dest);
	}

    {
		// roleGirlId is a long and uses WriteInt64; the other three fields are 32-bit.
		long val = obj.roleGirlId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt64(val, dest);
	}

    {
		int val = obj.addIntimacy;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val, dest);
	}

    {
		int val = obj.addCharm;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(val, dest);
	}

}


/// <summary>
/// Mirrors WriteC2GS_Activity_SPA_Req, reading field 2 with ReadInt64 and the rest with ReadInt32;
/// unknown fields are skipped.
/// </summary>
private static rennotia.C2GS_Activity_SPA_Req ReadC2GS_Activity_SPA_Req(rennotia.C2GS_Activity_SPA_Req obj, ProtoBuf.ProtoReader source)
{
	int field;
	while ((field = source.ReadFieldHeader()) > 0)
	{
		if (field == 1) {
			if (obj==null) {obj = new rennotia.C2GS_Activity_SPA_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.activityId = source.ReadInt32();
		} else if (field == 2) {
			if (obj==null) {obj = new rennotia.C2GS_Activity_SPA_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.roleGirlId = source.ReadInt64();
		} else if (field == 3) {
			if (obj==null) {obj = new rennotia.C2GS_Activity_SPA_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.addIntimacy = source.ReadInt32();
		} else if (field == 4) {
			if (obj==null) {obj = new rennotia.C2GS_Activity_SPA_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			obj.addCharm = source.ReadInt32();
		} else {
			if (obj==null) {obj = new rennotia.C2GS_Activity_SPA_Req(); ProtoBuf.ProtoReader.NoteObject(obj, source);}
			source.SkipField();
		}
	}
	
	if (obj == null)
	{
		obj = new rennotia.C2GS_Activity_SPA_Req();
		ProtoBuf.ProtoReader.NoteObject(obj, source);
	}
	return obj;
}
}
