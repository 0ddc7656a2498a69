/*
 * Converts sea-port, ship-blueprint-engineer and shop-goods records to and from the protobuf wire
 * format with protobuf-net's ProtoWriter and ProtoReader, as one part of the MySerialize1
 * TypeModel. Each Write method first rejects derived types, then emits a field header and value
 * for each member it writes. Some members are always written; others are left out when they hold a
 * default. Each Read method loops over field headers until the reader reports 0, creates its
 * object only when it first needs it, and skips field numbers it does not know. WriteSea_Port and
 * ReadSea_Port nest the other record types as length-delimited sub-items. Each sub-item sits
 * between a StartSubItem call and the EndSubItem call that takes its token, and the reader or
 * writer passed down is the only state shared between the calls.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using rennotia;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : TypeModel
{
	/// <summary>
	/// Fills field 1 roleId, field 2 admiralName, field 3 contribution and field 4 flourishMoney
	/// into the instance passed in, or into a new one when null is passed, which is how
	/// ReadSea_Port calls it for every list entry. If a field number repeats, the last value read
	/// wins.
	/// </summary>
	private static rennotia.Sea_Port.Sea_Port_Flourish_Money ReadSea_Port_Flourish_Money(rennotia.Sea_Port.Sea_Port_Flourish_Money serializationInfo, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		// ReadFieldHeader returns 0 at the end of the current sub-item or stream, which ends the
		// loop. Inside a sub-item, the bound set by the caller's StartSubItem keeps this loop from
		// reading into the parent's fields.
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				// The instance is created lazily, so a caller-supplied object is updated in place
				// rather than replaced. NoteObject registers a new instance with the reader as
				// soon as it exists, before any of its fields are assigned.
				if (serializationInfo == null)
				{
					rennotia.Sea_Port.Sea_Port_Flourish_Money serializationInfo2 = (serializationInfo = new rennotia.Sea_Port.Sea_Port_Flourish_Money());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo2, reader);
				}
				serializationInfo.roleId = reader.ReadInt32();
				break;
			case 2:
			{
				if (serializationInfo == null)
				{
					rennotia.Sea_Port.Sea_Port_Flourish_Money serializationInfo3 = (serializationInfo = new rennotia.Sea_Port.Sea_Port_Flourish_Money());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo3, reader);
				}
				rennotia.Sea_Port.Sea_Port_Flourish_Money sea_Port_Flourish_Money = serializationInfo;
				string text = reader.ReadString();
				// A null result leaves admiralName as it was instead of overwriting it with null.
				if (text != null)
				{
					sea_Port_Flourish_Money.admiralName = text;
				}
				break;
			}
			case 3:
				if (serializationInfo == null)
				{
					rennotia.Sea_Port.Sea_Port_Flourish_Money serializationInfo4 = (serializationInfo = new rennotia.Sea_Port.Sea_Port_Flourish_Money());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo4, reader);
				}
				serializationInfo.contribution = reader.ReadInt64();
				break;
			case 4:
				if (serializationInfo == null)
				{
					rennotia.Sea_Port.Sea_Port_Flourish_Money serializationInfo5 = (serializationInfo = new rennotia.Sea_Port.Sea_Port_Flourish_Money());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo5, reader);
				}
				serializationInfo.flourishMoney = reader.ReadInt64();
				break;
			// An unknown field number still causes the object to be created, and then SkipField
			// discards that field's value whatever its wire type. This lets input that carries
			// extra fields still be read.
			default:
				if (serializationInfo == null)
				{
					rennotia.Sea_Port.Sea_Port_Flourish_Money serializationInfo6 = (serializationInfo = new rennotia.Sea_Port.Sea_Port_Flourish_Money());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo6, reader);
				}
				reader.SkipField();
				break;
			}
		}
		// A sub-item with no fields at all still produces a fresh default instance, so this method
		// never returns null to its caller.
		if (serializationInfo == null)
		{
			rennotia.Sea_Port.Sea_Port_Flourish_Money serializationInfo7 = (serializationInfo = new rennotia.Sea_Port.Sea_Port_Flourish_Money());
			global::ProtoBuf.ProtoReader.NoteObject(serializationInfo7, reader);
		}
		return serializationInfo;
	}

	/// <summary>
	/// Leaves out members that hold their default: isCreate when false, changeBuildId when -1 and
	/// changeBuildTime when -1. For example, isCreate false, changeBuildId -1 and changeBuildTime
	/// 500 produce only field 3 carrying 500.
	/// </summary>
	private static void WriteSea_Port_Change_Build(rennotia.Sea_Port.Sea_Port_Change_Build serializationInfo, global::ProtoBuf.ProtoWriter writer)
	{
		Type type = typeof(rennotia.Sea_Port.Sea_Port_Change_Build);
		// Only the exact type is accepted. For an instance of a derived type,
		// ThrowUnexpectedSubtype is called instead of writing that instance with this layout.
		if (serializationInfo.GetType() != type)
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Change_Build), serializationInfo.GetType());
		}
		bool isCreate = serializationInfo.isCreate;
		if (isCreate)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteBoolean(isCreate, writer);
		}
		int changeBuildId = serializationInfo.changeBuildId;
		// -1 counts as the absent value and is not written, so on read changeBuildId keeps
		// whatever value the new instance starts with.
		if (changeBuildId != -1)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt32(changeBuildId, writer);
		}
		long changeBuildTime = serializationInfo.changeBuildTime;
		if (changeBuildTime != -1L)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(changeBuildTime, writer);
		}
	}

	/// <summary>
	/// Reads field 1 as a boolean, field 2 as int32 and field 3 as int64. Fields missing from the
	/// input keep the values of the object passed in or newly built. The writer omits false and -1,
	/// so a round trip depends on a new instance already holding those values.
	/// </summary>
	private static rennotia.Sea_Port.Sea_Port_Change_Build ReadSea_Port_Change_Build(rennotia.Sea_Port.Sea_Port_Change_Build serializationInfo, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (serializationInfo == null)
				{
					rennotia.Sea_Port.Sea_Port_Change_Build serializationInfo2 = (serializationInfo = new rennotia.Sea_Port.Sea_Port_Change_Build());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo2, reader);
				}
				serializationInfo.isCreate = reader.ReadBoolean();
				break;
			case 2:
				if (serializationInfo == null)
				{
					rennotia.Sea_Port.Sea_Port_Change_Build serializationInfo3 = (serializationInfo = new rennotia.Sea_Port.Sea_Port_Change_Build());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo3, reader);
				}
				serializationInfo.changeBuildId = reader.ReadInt32();
				break;
			case 3:
				if (serializationInfo == null)
				{
					rennotia.Sea_Port.Sea_Port_Change_Build serializationInfo4 = (serializationInfo = new rennotia.Sea_Port.Sea_Port_Change_Build());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo4, reader);
				}
				serializationInfo.changeBuildTime = reader.ReadInt64();
				break;
			default:
				if (serializationInfo == null)
				{
					rennotia.Sea_Port.Sea_Port_Change_Build serializationInfo5 = (serializationInfo = new rennotia.Sea_Port.Sea_Port_Change_Build());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo5, reader);
				}
				reader.SkipField();
				break;
			}
		}
		// An empty sub-item still yields a new default instance rather than null.
		if (serializationInfo == null)
		{
			rennotia.Sea_Port.Sea_Port_Change_Build serializationInfo6 = (serializationInfo = new rennotia.Sea_Port.Sea_Port_Change_Build());
			global::ProtoBuf.ProtoReader.NoteObject(serializationInfo6, reader);
		}
		return serializationInfo;
	}

	/// <summary>
	/// Writes field 1 winnerPlayerName as a string and field 2 winnerTime as int64, each only when
	/// it differs from its default.
	/// </summary>
	private static void WriteSea_Port_Winner(rennotia.Sea_Port.Sea_Port_Winner serializationInfo, global::ProtoBuf.ProtoWriter writer)
	{
		Type type = typeof(rennotia.Sea_Port.Sea_Port_Winner);
		if (serializationInfo.GetType() != type)
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Sea_Port_Winner), serializationInfo.GetType());
		}
		string winnerPlayerName = serializationInfo.winnerPlayerName;
		// The name is skipped when it is null or equal to the fixed Chinese literal, which serves
		// as this field's default. On read, an absent field 1 leaves winnerPlayerName as the new
		// instance has it.
		if (winnerPlayerName != null && !(winnerPlayerName == "无人攻陷"))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(winnerPlayerName, writer);
		}
		long winnerTime = serializationInfo.winnerTime;
		// A winnerTime of -1 is omitted, the same convention the change-build writer uses for its
		// -1 members.
		if (winnerTime != -1L)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
			global::ProtoBuf.ProtoWriter.WriteInt64(winnerTime, writer);
		}
	}

	/// <summary>
	/// Reads field 1 as a string and field 2 as int64. Any other number goes to the default branch
	/// and is skipped.
	/// </summary>
	private static rennotia.Sea_Port.Sea_Port_Winner ReadSea_Port_Winner(rennotia.Sea_Port.Sea_Port_Winner serializationInfo, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
			{
				if (serializationInfo == null)
				{
					rennotia.Sea_Port.Sea_Port_Winner serializationInfo2 = (serializationInfo = new rennotia.Sea_Port.Sea_Port_Winner());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo2, reader);
				}
				rennotia.Sea_Port.Sea_Port_Winner sea_Port_Winner = serializationInfo;
				// A null string does not overwrite winnerPlayerName.
				string text = reader.ReadString();
				if (text != null)
				{
					sea_Port_Winner.winnerPlayerName = text;
				}
				break;
			}
			case 2:
				if (serializationInfo == null)
				{
					rennotia.Sea_Port.Sea_Port_Winner serializationInfo3 = (serializationInfo = new rennotia.Sea_Port.Sea_Port_Winner());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo3, reader);
				}
				serializationInfo.winnerTime = reader.ReadInt64();
				break;
			default:
				if (serializationInfo == null)
				{
					rennotia.Sea_Port.Sea_Port_Winner serializationInfo4 = (serializationInfo = new rennotia.Sea_Port.Sea_Port_Winner());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo4, reader);
				}
				reader.SkipField();
				break;
			}
		}
		if (serializationInfo == null)
		{
			rennotia.Sea_Port.Sea_Port_Winner serializationInfo5 = (serializationInfo = new rennotia.Sea_Port.Sea_Port_Winner());
			global::ProtoBuf.ProtoReader.NoteObject(serializationInfo5, reader);
		}
		return serializationInfo;
	}

	/// <summary>
	/// Unlike the change-build and winner writers, this method writes every member unconditionally,
	/// zeros included. For example, contribution 0, flourishMoney 10 and grantOil 0 still produce
	/// three headers.
	/// </summary>
	private static void WriteRole_Flourish_Money(rennotia.Sea_Port.Role_Flourish_Money serializationInfo, global::ProtoBuf.ProtoWriter writer)
	{
		Type type = typeof(rennotia.Sea_Port.Role_Flourish_Money);
		if (serializationInfo.GetType() != type)
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Role_Flourish_Money), serializationInfo.GetType());
		}
		long contribution = serializationInfo.Contribution;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(contribution, writer);
		long flourishMoney = serializationInfo.flourishMoney;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt64(flourishMoney, writer);
		int grantOil = serializationInfo.grantOil;
		// grantOil travels as field 8. Numbers 3 to 7 carry nothing here, and field 8 must match
		// case 8 in ReadRole_Flourish_Money.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(grantOil, writer);
	}

	/// <summary>
	/// Reads Contribution from field 1, flourishMoney from field 2 and grantOil from field 8. Field
	/// numbers 3 to 7 and any others reach the default branch and are skipped.
	/// </summary>
	private static rennotia.Sea_Port.Role_Flourish_Money ReadRole_Flourish_Money(rennotia.Sea_Port.Role_Flourish_Money serializationInfo, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (serializationInfo == null)
				{
					rennotia.Sea_Port.Role_Flourish_Money serializationInfo2 = (serializationInfo = new rennotia.Sea_Port.Role_Flourish_Money());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo2, reader);
				}
				serializationInfo.Contribution = reader.ReadInt64();
				break;
			case 2:
				if (serializationInfo == null)
				{
					rennotia.Sea_Port.Role_Flourish_Money serializationInfo3 = (serializationInfo = new rennotia.Sea_Port.Role_Flourish_Money());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo3, reader);
				}
				serializationInfo.flourishMoney = reader.ReadInt64();
				break;
			case 8:
				if (serializationInfo == null)
				{
					rennotia.Sea_Port.Role_Flourish_Money serializationInfo4 = (serializationInfo = new rennotia.Sea_Port.Role_Flourish_Money());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo4, reader);
				}
				serializationInfo.grantOil = reader.ReadInt32();
				break;
			default:
				if (serializationInfo == null)
				{
					rennotia.Sea_Port.Role_Flourish_Money serializationInfo5 = (serializationInfo = new rennotia.Sea_Port.Role_Flourish_Money());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo5, reader);
				}
				reader.SkipField();
				break;
			}
		}
		if (serializationInfo == null)
		{
			rennotia.Sea_Port.Role_Flourish_Money serializationInfo6 = (serializationInfo = new rennotia.Sea_Port.Role_Flourish_Money());
			global::ProtoBuf.ProtoReader.NoteObject(serializationInfo6, reader);
		}
		return serializationInfo;
	}

	/// <summary>
	/// seaId is always written as field 1. Fields 2, 3, 5 and 7 each hold one nested object, and
	/// fields 4 and 6 repeat once per list entry; all of these are written as length-delimited
	/// sub-items.
	/// </summary>
	private static void WriteSea_Port(rennotia.Sea_Port serializationInfo, global::ProtoBuf.ProtoWriter writer)
	{
		Type type = typeof(rennotia.Sea_Port);
		if (serializationInfo.GetType() != type)
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port), serializationInfo.GetType());
		}
		int seaId = serializationInfo.seaId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		// seaId is written even when it is 0, so field 1 is present in every encoded Sea_Port.
		global::ProtoBuf.ProtoWriter.WriteInt32(seaId, writer);
		rennotia.Sea_Port.Sea_Port_Base seaPortBase = serializationInfo.seaPortBase;
		if (seaPortBase != null)
		{
			// The order must be: header with WireType.String, then StartSubItem, then the nested
			// writer, then EndSubItem with that same token. The block opened by StartSubItem has
			// to be closed before the next field header is written.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(seaPortBase, writer);
			WriteSea_Port_Base(seaPortBase, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
		}
		rennotia.Sea_Port.Sea_Port_Flourish seaPortFlourish = serializationInfo.seaPortFlourish;
		// A null nested object writes nothing at all, so ReadSea_Port leaves that member
		// unchanged.
		if (seaPortFlourish != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoWriter.StartSubItem(seaPortFlourish, writer);
			WriteSea_Port_Flourish(seaPortFlourish, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token2, writer);
		}
		List<rennotia.Sea_Port.Sea_Port_Flourish_Money> seaPortFlourishMoneyList = serializationInfo.seaPortFlourishMoneyList;
		// Each list entry becomes its own field-4 header and sub-item, in list order, with no
		// packing. A null list and an empty list both write nothing, so a reader cannot tell them
		// apart.
		if (seaPortFlourishMoneyList != null)
		{
			List<rennotia.Sea_Port.Sea_Port_Flourish_Money> list = seaPortFlourishMoneyList;
			for (int i = 0; i < list.Count; i++)
			{
				rennotia.Sea_Port.Sea_Port_Flourish_Money value = list[i];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoWriter.StartSubItem(value, writer);
				// Delegates the inner fields to WriteSea_Port_Flourish_Money inside the sub-item
				// opened just above.
				WriteSea_Port_Flourish_Money(value, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token3, writer);
			}
		}
		rennotia.Sea_Port.Sea_Port_Change_Build seaPortChangeBuild = serializationInfo.seaPortChangeBuild;
		if (seaPortChangeBuild != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoWriter.StartSubItem(seaPortChangeBuild, writer);
			WriteSea_Port_Change_Build(seaPortChangeBuild, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token4, writer);
		}
		List<rennotia.Sea_Port.Sea_Port_Winner> seaPortWinnerList = serializationInfo.seaPortWinnerList;
		// Winners repeat as field 6, one sub-item per entry, following the same rule as field 4.
		if (seaPortWinnerList != null)
		{
			List<rennotia.Sea_Port.Sea_Port_Winner> list2 = seaPortWinnerList;
			for (int j = 0; j < list2.Count; j++)
			{
				rennotia.Sea_Port.Sea_Port_Winner value2 = list2[j];
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
				global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoWriter.StartSubItem(value2, writer);
				WriteSea_Port_Winner(value2, writer);
				global::ProtoBuf.ProtoWriter.EndSubItem(token5, writer);
			}
		}
		rennotia.Sea_Port.Role_Flourish_Money roleFlourishMoney = serializationInfo.roleFlourishMoney;
		// The role totals go out as sub-item field 7 only when roleFlourishMoney is set.
		if (roleFlourishMoney != null)
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoWriter.StartSubItem(roleFlourishMoney, writer);
			WriteRole_Flourish_Money(roleFlourishMoney, writer);
			global::ProtoBuf.ProtoWriter.EndSubItem(token6, writer);
		}
	}

	/// <summary>
	/// Reads the field numbers WriteSea_Port produces. Unknown numbers are skipped, and the return
	/// value is never null.
	/// </summary>
	private static rennotia.Sea_Port ReadSea_Port(rennotia.Sea_Port serializationInfo, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (serializationInfo == null)
				{
					rennotia.Sea_Port serializationInfo2 = (serializationInfo = new rennotia.Sea_Port());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo2, reader);
				}
				serializationInfo.seaId = reader.ReadInt32();
				break;
			case 2:
			{
				if (serializationInfo == null)
				{
					rennotia.Sea_Port serializationInfo3 = (serializationInfo = new rennotia.Sea_Port());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo3, reader);
				}
				rennotia.Sea_Port sea_Port = serializationInfo;
				// The current seaPortBase is passed in, so a second field 2 in the same message
				// updates the existing object instead of replacing it. The result is stored only
				// when it is non-null.
				rennotia.Sea_Port.Sea_Port_Base sea_Port_Base = serializationInfo.seaPortBase;
				// StartSubItem bounds the reader to this length-delimited block, so the nested
				// Read loop stops at its end. EndSubItem must follow to return to the parent's
				// remaining fields.
				global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				rennotia.Sea_Port.Sea_Port_Base sea_Port_Base2 = ReadSea_Port_Base(sea_Port_Base, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
				if (sea_Port_Base2 != null)
				{
					sea_Port.seaPortBase = sea_Port_Base2;
				}
				break;
			}
			case 3:
			{
				if (serializationInfo == null)
				{
					rennotia.Sea_Port serializationInfo4 = (serializationInfo = new rennotia.Sea_Port());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo4, reader);
				}
				rennotia.Sea_Port sea_Port2 = serializationInfo;
				// Field 3 follows the same read-and-update pattern as field 2, using
				// seaPortFlourish and ReadSea_Port_Flourish.
				rennotia.Sea_Port.Sea_Port_Flourish sea_Port_Flourish = serializationInfo.seaPortFlourish;
				global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				rennotia.Sea_Port.Sea_Port_Flourish sea_Port_Flourish2 = ReadSea_Port_Flourish(sea_Port_Flourish, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
				if (sea_Port_Flourish2 != null)
				{
					sea_Port2.seaPortFlourish = sea_Port_Flourish2;
				}
				break;
			}
			case 4:
			{
				if (serializationInfo == null)
				{
					rennotia.Sea_Port serializationInfo5 = (serializationInfo = new rennotia.Sea_Port());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo5, reader);
				}
				// For field 4, entries are appended to the list already held in
				// seaPortFlourishMoneyList, or to a newly made list when that member is null.
				// Existing entries are kept, not cleared.
				List<rennotia.Sea_Port.Sea_Port_Flourish_Money> list = serializationInfo.seaPortFlourishMoneyList ?? new List<rennotia.Sea_Port.Sea_Port_Flourish_Money>();
				// FieldNumber holds the number just read, here 4. TryReadFieldHeader keeps
				// consuming headers while they match that number and leaves any other header for
				// the outer ReadFieldHeader. For example, headers 4, 4, 4, 6 add three entries
				// here, and then the switch handles 6.
				int field2 = reader.FieldNumber;
				do
				{
					List<rennotia.Sea_Port.Sea_Port_Flourish_Money> arg = list;
					global::ProtoBuf.SubItemToken token3 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					// Passing null makes the nested reader build a separate instance for each
					// entry. An empty sub-item still adds a default entry rather than null.
					rennotia.Sea_Port.Sea_Port_Flourish_Money item = ReadSea_Port_Flourish_Money(null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token3, reader);
					arg.Add(item);
				}
				while (reader.TryReadFieldHeader(field2));
				break;
			}
			case 5:
			{
				if (serializationInfo == null)
				{
					rennotia.Sea_Port serializationInfo6 = (serializationInfo = new rennotia.Sea_Port());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo6, reader);
				}
				rennotia.Sea_Port sea_Port3 = serializationInfo;
				// Field 5 updates the existing seaPortChangeBuild in place, if there is one, and
				// stores the result only when it is non-null.
				rennotia.Sea_Port.Sea_Port_Change_Build sea_Port_Change_Build = serializationInfo.seaPortChangeBuild;
				global::ProtoBuf.SubItemToken token4 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				rennotia.Sea_Port.Sea_Port_Change_Build sea_Port_Change_Build2 = ReadSea_Port_Change_Build(sea_Port_Change_Build, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token4, reader);
				if (sea_Port_Change_Build2 != null)
				{
					sea_Port3.seaPortChangeBuild = sea_Port_Change_Build2;
				}
				break;
			}
			case 6:
			{
				if (serializationInfo == null)
				{
					rennotia.Sea_Port serializationInfo7 = (serializationInfo = new rennotia.Sea_Port());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo7, reader);
				}
				// Field 6 uses the same do-while pattern as field 4, collecting consecutive winner
				// entries into the existing list or into a new one.
				List<rennotia.Sea_Port.Sea_Port_Winner> list2 = serializationInfo.seaPortWinnerList ?? new List<rennotia.Sea_Port.Sea_Port_Winner>();
				int field3 = reader.FieldNumber;
				do
				{
					List<rennotia.Sea_Port.Sea_Port_Winner> arg2 = list2;
					global::ProtoBuf.SubItemToken token5 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
					rennotia.Sea_Port.Sea_Port_Winner item2 = ReadSea_Port_Winner(null, reader);
					global::ProtoBuf.ProtoReader.EndSubItem(token5, reader);
					arg2.Add(item2);
				}
				while (reader.TryReadFieldHeader(field3));
				break;
			}
			case 7:
			{
				if (serializationInfo == null)
				{
					rennotia.Sea_Port serializationInfo8 = (serializationInfo = new rennotia.Sea_Port());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo8, reader);
				}
				rennotia.Sea_Port sea_Port4 = serializationInfo;
				// Field 7 updates roleFlourishMoney in place, so repeated field-7 blocks combine
				// their fields in a single object.
				rennotia.Sea_Port.Role_Flourish_Money roleFlourishMoney = serializationInfo.roleFlourishMoney;
				global::ProtoBuf.SubItemToken token6 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
				rennotia.Sea_Port.Role_Flourish_Money role_Flourish_Money = ReadRole_Flourish_Money(roleFlourishMoney, reader);
				global::ProtoBuf.ProtoReader.EndSubItem(token6, reader);
				if (role_Flourish_Money != null)
				{
					sea_Port4.roleFlourishMoney = role_Flourish_Money;
				}
				break;
			}
			default:
				if (serializationInfo == null)
				{
					rennotia.Sea_Port serializationInfo9 = (serializationInfo = new rennotia.Sea_Port());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo9, reader);
				}
				reader.SkipField();
				break;
			}
		}
		// A message with no fields still returns a new Sea_Port.
		if (serializationInfo == null)
		{
			rennotia.Sea_Port serializationInfo10 = (serializationInfo = new rennotia.Sea_Port());
			global::ProtoBuf.ProtoReader.NoteObject(serializationInfo10, reader);
		}
		return serializationInfo;
	}

	/// <summary>
	/// Writes all five members as fields 1 to 5 unconditionally, including zeros and a false
	/// hasFreeDraw, so every field is present in the output.
	/// </summary>
	private static void WriteShip_Blueprint_Engineer(rennotia.Ship_Blueprint_Engineer serializationInfo, global::ProtoBuf.ProtoWriter writer)
	{
		Type type = typeof(rennotia.Ship_Blueprint_Engineer);
		if (serializationInfo.GetType() != type)
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Ship_Blueprint_Engineer), serializationInfo.GetType());
		}
		int shipBlueprintEngineerId = serializationInfo.shipBlueprintEngineerId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(shipBlueprintEngineerId, writer);
		int cdTime = serializationInfo.cdTime;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(cdTime, writer);
		bool hasFreeDraw = serializationInfo.hasFreeDraw;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteBoolean(hasFreeDraw, writer);
		int consumeIngot = serializationInfo.consumeIngot;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(consumeIngot, writer);
		int consumeHonour = serializationInfo.consumeHonour;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(consumeHonour, writer);
	}

	/// <summary>
	/// Reads fields 1 to 5 into the instance passed in or a new one. Other numbers are skipped, and
	/// an empty input yields a default instance.
	/// </summary>
	private static rennotia.Ship_Blueprint_Engineer ReadShip_Blueprint_Engineer(rennotia.Ship_Blueprint_Engineer serializationInfo, global::ProtoBuf.ProtoReader reader)
	{
		int field;
		while ((field = reader.ReadFieldHeader()) > 0)
		{
			switch (field)
			{
			case 1:
				if (serializationInfo == null)
				{
					rennotia.Ship_Blueprint_Engineer serializationInfo2 = (serializationInfo = new rennotia.Ship_Blueprint_Engineer());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo2, reader);
				}
				serializationInfo.shipBlueprintEngineerId = reader.ReadInt32();
				break;
			case 2:
				if (serializationInfo == null)
				{
					rennotia.Ship_Blueprint_Engineer serializationInfo3 = (serializationInfo = new rennotia.Ship_Blueprint_Engineer());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo3, reader);
				}
				serializationInfo.cdTime = reader.ReadInt32();
				break;
			case 3:
				if (serializationInfo == null)
				{
					rennotia.Ship_Blueprint_Engineer serializationInfo4 = (serializationInfo = new rennotia.Ship_Blueprint_Engineer());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo4, reader);
				}
				serializationInfo.hasFreeDraw = reader.ReadBoolean();
				break;
			case 4:
				if (serializationInfo == null)
				{
					rennotia.Ship_Blueprint_Engineer serializationInfo5 = (serializationInfo = new rennotia.Ship_Blueprint_Engineer());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo5, reader);
				}
				serializationInfo.consumeIngot = reader.ReadInt32();
				break;
			case 5:
				if (serializationInfo == null)
				{
					rennotia.Ship_Blueprint_Engineer serializationInfo6 = (serializationInfo = new rennotia.Ship_Blueprint_Engineer());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo6, reader);
				}
				serializationInfo.consumeHonour = reader.ReadInt32();
				break;
			default:
				if (serializationInfo == null)
				{
					rennotia.Ship_Blueprint_Engineer serializationInfo7 = (serializationInfo = new rennotia.Ship_Blueprint_Engineer());
					global::ProtoBuf.ProtoReader.NoteObject(serializationInfo7, reader);
				}
				reader.SkipField();
				break;
			}
		}
		if (serializationInfo == null)
		{
			rennotia.Ship_Blueprint_Engineer serializationInfo8 = (serializationInfo = new rennotia.Ship_Blueprint_Engineer());
			global::ProtoBuf.ProtoReader.NoteObject(serializationInfo8, reader);
		}
		return serializationInfo;
	}

	/// <summary>
	/// Writes fields 1 to 11 unconditionally, then field 12 only when it has content, then itemId
	/// as field 21. Numbers 13 to 20 are not used by this writer.
	/// </summary>
	private static void WriteShop_Goods(rennotia.Shop_Goods serializationInfo, global::ProtoBuf.ProtoWriter writer)
	{
		Type type = typeof(rennotia.Shop_Goods);
		if (serializationInfo.GetType() != type)
		{
			global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Shop_Goods), serializationInfo.GetType());
		}
		int goodsId = serializationInfo.goodsId;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(goodsId, writer);
		int currencyType = serializationInfo.currencyType;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(currencyType, writer);
		int price = serializationInfo.price;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(price, writer);
		int priceDiscount = serializationInfo.priceDiscount;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(priceDiscount, writer);
		int discount = serializationInfo.discount;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(discount, writer);
		bool isNew = serializationInfo.isNew;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteBoolean(isNew, writer);
		bool isGirlHave = serializationInfo.isGirlHave;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteBoolean(isGirlHave, writer);
		int limitCount = serializationInfo.limitCount;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(limitCount, writer);
		int haveBuyCount = serializationInfo.haveBuyCount;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(haveBuyCount, writer);
		float skillPercent = serializationInfo.skillPercent;
		// A float is sent as Fixed32: WriteSingle emits 4 little-endian bytes rather than a
		// varint, so the header's wire type must be Fixed32 for a reader to parse it.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Fixed32, writer);
		global::ProtoBuf.ProtoWriter.WriteSingle(skillPercent, writer);
		bool isDream = serializationInfo.isDream;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteBoolean(isDream, writer);
		string goodRegId = serializationInfo.goodRegId;
		// goodRegId is left out when it is null or the empty string, so both cases look identical
		// on the wire.
		if (goodRegId != null && !(goodRegId == ""))
		{
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, writer);
			global::ProtoBuf.ProtoWriter.WriteString(goodRegId, writer);
		}
		int itemId = serializationInfo.itemId;
		// itemId is always written, even when it is 0, under field number 21.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Variant, writer);
		global::ProtoBuf.ProtoWriter.WriteInt32(itemId, writer);
	}
}
