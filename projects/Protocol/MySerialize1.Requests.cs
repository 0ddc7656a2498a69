/*
 * Encodes and decodes messages in the protobuf wire format through protobuf-net's ProtoWriter and
 * ProtoReader, with static Write and Read methods per rennotia message type. A writer copies each
 * member into a local, writes a field header (number plus wire type) and then the value. A nested
 * message is framed by StartSubItem and EndSubItem around the nested type's writer. A reader loops
 * over field headers until ReadFieldHeader yields 0, switches on the number and skips numbers it
 * does not know. The class holds no state: the writer or reader passed in holds the position and
 * sub-item nesting, so each StartSubItem needs its matching EndSubItem.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : TypeModel
{
	/// <summary>
	/// Writes an empty body because the type has no members on the wire, so a matching instance
	/// encodes to zero bytes. If the message is nested, its header and length prefix come from the
	/// enclosing writer.
	/// </summary>
	private static void WriteBI_PortContend_Battle_Result_Mes(rennotia.BI_PortContend_Battle_Result_Mes obj, ProtoWriter dest)
	{
		// Rejects an instance whose runtime type is a subclass, because only the declared type's
		// members would be written and the subclass data would be dropped. obj must not be null:
		// GetType on null throws before any byte is written.
		if (obj.GetType() != typeof(rennotia.BI_PortContend_Battle_Result_Mes)) ThrowUnexpectedSubtype(typeof(rennotia.BI_PortContend_Battle_Result_Mes), obj.GetType());
	}

	/// <summary>
	/// Reads a message that has no known fields. Any field present is skipped, and the result is
	/// the instance passed in, or a new one when obj is null.
	/// </summary>
	private static rennotia.BI_PortContend_Battle_Result_Mes ReadBI_PortContend_Battle_Result_Mes(rennotia.BI_PortContend_Battle_Result_Mes obj, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns the next field number, or 0 at the end of the stream or of the
		// current sub-item, which ends the loop. It also records the wire type that SkipField and
		// the typed reads depend on.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				// Any field number lands here. The instance is still created first, so a message
				// carrying only unknown fields returns a registered object. SkipField then
				// consumes the value according to the wire type read with the header.
				if (obj == null) { obj = new rennotia.BI_PortContend_Battle_Result_Mes(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		// Covers a message with no fields at all, such as a zero-length body: the loop never runs,
		// so the object is created here. NoteObject registers it with the reader just as the
		// in-loop creations do.
		if (obj == null) { obj = new rennotia.BI_PortContend_Battle_Result_Mes(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes only members that differ from their zero value, so an all-default object encodes to
	/// nothing. Example: isFlat false, winCampId 2, winNumber 5 and everything else zero or empty
	/// gives four bytes, 10 02 50 05 in hex. A one-byte header is the field number times 8 plus
	/// wire type 0 for Variant.
	/// </summary>
	private static void WriteBattlePublish(rennotia.BI_PortContend_Mes.BattlePublish obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.BI_PortContend_Mes.BattlePublish)) ThrowUnexpectedSubtype(typeof(rennotia.BI_PortContend_Mes.BattlePublish), obj.GetType());
		bool isFlat = obj.isFlat;
		// A false flag is left out rather than written as 08 00, so a reader leaves isFlat at
		// whatever the constructor set.
		if (isFlat != false)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(isFlat, dest);
		}
		int winCampId = obj.winCampId;
		// Zero is left out. A negative id is still written, and a negative Int32 Variant is
		// sign-extended to ten bytes, so -1 costs eleven bytes with its header.
		if (winCampId != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(winCampId, dest);
		}
		string winRoleName = obj.winRoleName;
		// Both null and an empty string are left out, so a reader cannot tell them apart. A
		// non-empty name is written under header 1A (field 3, wire type 2), followed by its UTF-8
		// byte length and the bytes.
		if (winRoleName != null && winRoleName != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(winRoleName, dest);
		}
		int winRoleTitleType = obj.winRoleTitleType;
		if (winRoleTitleType != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(winRoleTitleType, dest);
		}
		string winRoleTitleName = obj.winRoleTitleName;
		// Header 2A is field 5 with wire type 2, the length-delimited type used for strings. The
		// same null-or-empty rule applies.
		if (winRoleTitleName != null && winRoleTitleName != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			ProtoWriter.WriteString(winRoleTitleName, dest);
		}
		int failCampId = obj.failCampId;
		if (failCampId != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(failCampId, dest);
		}
		string failRoleName = obj.failRoleName;
		if (failRoleName != null && failRoleName != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(failRoleName, dest);
		}
		int failRoleTitleType = obj.failRoleTitleType;
		if (failRoleTitleType != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(failRoleTitleType, dest);
		}
		string failRoleTitleName = obj.failRoleTitleName;
		if (failRoleTitleName != null && failRoleTitleName != "")
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			ProtoWriter.WriteString(failRoleTitleName, dest);
		}
		// Fields 10 and 11 follow the same zero-omission rule. Their headers are 50 and 58, still
		// one byte each because field numbers up to 15 fit in a single header byte.
		int winNumber = obj.winNumber;
		if (winNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteInt32(winNumber, dest);
		}
		int rewardFraction = obj.rewardFraction;
		if (rewardFraction != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteInt32(rewardFraction, dest);
		}
	}

	/// <summary>
	/// Fills obj in place, or a new instance when obj is null, from fields 1 to 11. Fields may
	/// arrive in any order. A repeated number overwrites the earlier value, because each case
	/// assigns rather than accumulates.
	/// </summary>
	private static rennotia.BI_PortContend_Mes.BattlePublish ReadBattlePublish(rennotia.BI_PortContend_Mes.BattlePublish obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				// Creation happens inside the cases instead of before the loop, so a
				// caller-supplied instance is reused as it is. The same check opens each case
				// below and follows the loop.
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.BattlePublish(); ProtoReader.NoteObject(obj, source); }
				// A missing field 1 leaves isFlat as it was, which matters because the writer
				// above never sends false.
				obj.isFlat = source.ReadBoolean();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.BattlePublish(); ProtoReader.NoteObject(obj, source); }
				obj.winCampId = source.ReadInt32();
				continue;
			case 3:
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.BattlePublish(); ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					// A null result keeps the member's current value instead of overwriting it. An
					// empty string read from the wire is assigned like any other value.
					if (text != null) obj.winRoleName = text;
				}
				continue;
			case 4:
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.BattlePublish(); ProtoReader.NoteObject(obj, source); }
				obj.winRoleTitleType = source.ReadInt32();
				continue;
			case 5:
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.BattlePublish(); ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.winRoleTitleName = text;
				}
				continue;
			case 6:
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.BattlePublish(); ProtoReader.NoteObject(obj, source); }
				obj.failCampId = source.ReadInt32();
				continue;
			case 7:
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.BattlePublish(); ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.failRoleName = text;
				}
				continue;
			case 8:
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.BattlePublish(); ProtoReader.NoteObject(obj, source); }
				obj.failRoleTitleType = source.ReadInt32();
				continue;
			case 9:
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.BattlePublish(); ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.failRoleTitleName = text;
				}
				continue;
			case 10:
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.BattlePublish(); ProtoReader.NoteObject(obj, source); }
				obj.winNumber = source.ReadInt32();
				continue;
			case 11:
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.BattlePublish(); ProtoReader.NoteObject(obj, source); }
				obj.rewardFraction = source.ReadInt32();
				continue;
			// Numbers outside 1 to 11 are consumed and dropped. Nothing keeps them on the object,
			// so writing it back out loses them.
			default:
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.BattlePublish(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		// An empty BattlePublish body, which the writer above produces for an all-default object,
		// comes back here as a fresh instance.
		if (obj == null) { obj = new rennotia.BI_PortContend_Mes.BattlePublish(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes roleId as a 64-bit Variant and roleName as a string, each only when non-default.
	/// Example: roleId 300 with a null name gives 08 AC 02. 300 splits into the 7-bit groups 44 and
	/// 2, and the first is sent with its continuation bit set.
	/// </summary>
	private static void WriteRoleInfo(rennotia.BI_PortContend_Mes.RoleInfo obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.BI_PortContend_Mes.RoleInfo)) ThrowUnexpectedSubtype(typeof(rennotia.BI_PortContend_Mes.RoleInfo), obj.GetType());
		long roleId = obj.roleId;
		// Only exactly zero is left out. roleId is a long, so it goes through WriteInt64 here and
		// ReadInt64 in the reader, which keeps ids beyond the Int32 range intact.
		if (roleId != 0L)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(roleId, dest);
		}
		string roleName = obj.roleName;
		if (roleName != null && roleName != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(roleName, dest);
		}
	}

	/// <summary>
	/// Reads field 1 as a long and field 2 as a string. A missing field leaves the instance's value
	/// untouched, which for a fresh object is its constructor default.
	/// </summary>
	private static rennotia.BI_PortContend_Mes.RoleInfo ReadRoleInfo(rennotia.BI_PortContend_Mes.RoleInfo obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.RoleInfo(); ProtoReader.NoteObject(obj, source); }
				// ReadInt64 matches WriteInt64 in the writer above, so the full 64-bit id comes
				// back.
				obj.roleId = source.ReadInt64();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.RoleInfo(); ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.roleName = text;
				}
				continue;
			default:
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.RoleInfo(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.BI_PortContend_Mes.RoleInfo(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Applies the same zero-omission rule to three fields. Example: campId 1, an empty roleName
	/// and winNumber 3 give 08 01 18 03. The empty name writes nothing, so it reads back as
	/// whatever the constructor set.
	/// </summary>
	private static void WriteWinTop(rennotia.BI_PortContend_Mes.WinTop obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.BI_PortContend_Mes.WinTop)) ThrowUnexpectedSubtype(typeof(rennotia.BI_PortContend_Mes.WinTop), obj.GetType());
		int campId = obj.campId;
		if (campId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(campId, dest);
		}
		string roleName = obj.roleName;
		if (roleName != null && roleName != "")
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(roleName, dest);
		}
		int winNumber = obj.winNumber;
		if (winNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(winNumber, dest);
		}
	}

	/// <summary>
	/// Field order on the wire does not matter here: the switch handles field 3 before field 1 just
	/// as well, and each case touches only its own member.
	/// </summary>
	private static rennotia.BI_PortContend_Mes.WinTop ReadWinTop(rennotia.BI_PortContend_Mes.WinTop obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.WinTop(); ProtoReader.NoteObject(obj, source); }
				obj.campId = source.ReadInt32();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.WinTop(); ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.roleName = text;
				}
				continue;
			case 3:
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.WinTop(); ProtoReader.NoteObject(obj, source); }
				obj.winNumber = source.ReadInt32();
				continue;
			default:
				if (obj == null) { obj = new rennotia.BI_PortContend_Mes.WinTop(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.BI_PortContend_Mes.WinTop(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Unlike the writers above, this one writes all four fields even when they are zero, so an
	/// all-zero request is eight bytes: 08 00 10 00 18 00 20 00. The reader below accepts this form
	/// and also one with fields left out.
	/// </summary>
	private static void WriteC2GS_Activity_Start_SPA_Req(rennotia.C2GS_Activity_Start_SPA_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Activity_Start_SPA_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Activity_Start_SPA_Req), obj.GetType());
		int activityId = obj.activityId;
		// Header 08 is field 1 as a Variant. buyPoseIndex and buyEnterIngot go out the same way
		// under headers 18 and 20.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(activityId, dest);
		// roleGirlId is a long written through WriteInt64. A value above the Int32 range, such as
		// 5000000000, still fits because the Variant grows to five bytes.
		long roleGirlId = obj.roleGirlId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(roleGirlId, dest);
		int buyPoseIndex = obj.buyPoseIndex;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(buyPoseIndex, dest);
		int buyEnterIngot = obj.buyEnterIngot;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(buyEnterIngot, dest);
	}

	/// <summary>
	/// Restores all four members by field number. A field absent from the stream leaves its member
	/// at its prior value.
	/// </summary>
	private static rennotia.C2GS_Activity_Start_SPA_Req ReadC2GS_Activity_Start_SPA_Req(rennotia.C2GS_Activity_Start_SPA_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.C2GS_Activity_Start_SPA_Req(); ProtoReader.NoteObject(obj, source); }
				obj.activityId = source.ReadInt32();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.C2GS_Activity_Start_SPA_Req(); ProtoReader.NoteObject(obj, source); }
				obj.roleGirlId = source.ReadInt64();
				continue;
			case 3:
				if (obj == null) { obj = new rennotia.C2GS_Activity_Start_SPA_Req(); ProtoReader.NoteObject(obj, source); }
				obj.buyPoseIndex = source.ReadInt32();
				continue;
			case 4:
				if (obj == null) { obj = new rennotia.C2GS_Activity_Start_SPA_Req(); ProtoReader.NoteObject(obj, source); }
				obj.buyEnterIngot = source.ReadInt32();
				continue;
			default:
				if (obj == null) { obj = new rennotia.C2GS_Activity_Start_SPA_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Activity_Start_SPA_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// roleName is skipped only when it is null, so an empty name is still sent as 0A 00. roleId is
	/// written unconditionally, so a zero id costs 10 00.
	/// </summary>
	private static void WriteC2GS_Add_Friend_Req(rennotia.C2GS_Add_Friend_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Add_Friend_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Add_Friend_Req), obj.GetType());
		string roleName = obj.roleName;
		// This check leaves out null but not an empty string, unlike BattlePublish, where both are
		// left out.
		if (roleName != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(roleName, dest);
		}
		long roleId = obj.roleId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(roleId, dest);
	}

	/// <summary>
	/// Reads back the name and id. With the writer above, an empty name round-trips as an empty
	/// string, while a null name leaves the member as the constructor set it.
	/// </summary>
	private static rennotia.C2GS_Add_Friend_Req ReadC2GS_Add_Friend_Req(rennotia.C2GS_Add_Friend_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.C2GS_Add_Friend_Req(); ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.roleName = text;
				}
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.C2GS_Add_Friend_Req(); ProtoReader.NoteObject(obj, source); }
				obj.roleId = source.ReadInt64();
				continue;
			default:
				if (obj == null) { obj = new rennotia.C2GS_Add_Friend_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Add_Friend_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes one Int32 unconditionally, so addType 0 yields the two bytes 08 00 rather than an
	/// empty body.
	/// </summary>
	private static void WriteC2GS_Add_Role_Current_Life_Req(rennotia.C2GS_Add_Role_Current_Life_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Add_Role_Current_Life_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Add_Role_Current_Life_Req), obj.GetType());
		int addType = obj.addType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(addType, dest);
	}

	/// <summary>
	/// Reads addType from field 1 and skips anything else.
	/// </summary>
	private static rennotia.C2GS_Add_Role_Current_Life_Req ReadC2GS_Add_Role_Current_Life_Req(rennotia.C2GS_Add_Role_Current_Life_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.C2GS_Add_Role_Current_Life_Req(); ProtoReader.NoteObject(obj, source); }
				obj.addType = source.ReadInt32();
				continue;
			default:
				if (obj == null) { obj = new rennotia.C2GS_Add_Role_Current_Life_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Add_Role_Current_Life_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes no members, so the body is empty. Only the subtype check runs, and that check still
	/// requires obj to be non-null.
	/// </summary>
	private static void WriteC2GS_Add_Role_Current_Life_Use_Req(rennotia.C2GS_Add_Role_Current_Life_Use_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Add_Role_Current_Life_Use_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Add_Role_Current_Life_Use_Req), obj.GetType());
	}

	/// <summary>
	/// Returns the given instance or a new one. Any fields that arrive are skipped, so the body's
	/// contents never change the result.
	/// </summary>
	private static rennotia.C2GS_Add_Role_Current_Life_Use_Req ReadC2GS_Add_Role_Current_Life_Use_Req(rennotia.C2GS_Add_Role_Current_Life_Use_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Add_Role_Current_Life_Use_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Add_Role_Current_Life_Use_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Encodes to zero bytes, so two instances of this type are indistinguishable on the wire.
	/// </summary>
	private static void WriteC2GS_Arena_Add_Battle_Num_Req(rennotia.C2GS_Arena_Add_Battle_Num_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Arena_Add_Battle_Num_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Add_Battle_Num_Req), obj.GetType());
	}

	/// <summary>
	/// Skips any field found, such as a stray 08 01, so with a null obj the result equals a freshly
	/// constructed instance.
	/// </summary>
	private static rennotia.C2GS_Arena_Add_Battle_Num_Req ReadC2GS_Arena_Add_Battle_Num_Req(rennotia.C2GS_Arena_Add_Battle_Num_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Arena_Add_Battle_Num_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Arena_Add_Battle_Num_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WriteC2GS_Arena_Attacked_Log_Req(rennotia.C2GS_Arena_Attacked_Log_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Arena_Attacked_Log_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Attacked_Log_Req), obj.GetType());
	}

	private static rennotia.C2GS_Arena_Attacked_Log_Req ReadC2GS_Arena_Attacked_Log_Req(rennotia.C2GS_Arena_Attacked_Log_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Arena_Attacked_Log_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Arena_Attacked_Log_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WriteC2GS_Arena_Battle_Log_Req(rennotia.C2GS_Arena_Battle_Log_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Arena_Battle_Log_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Battle_Log_Req), obj.GetType());
	}

	private static rennotia.C2GS_Arena_Battle_Log_Req ReadC2GS_Arena_Battle_Log_Req(rennotia.C2GS_Arena_Battle_Log_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Arena_Battle_Log_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Arena_Battle_Log_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes three scalars unconditionally, then the girlCloth list unpacked: one header per
	/// element, and none when the list is null or empty. Example: ranking 3, roleId 7, girlId 2 and
	/// girlCloth [1, 2] encode as 08 03 10 07 18 02 20 01 20 02.
	/// </summary>
	private static void WriteC2GS_Arena_Battle_Req(rennotia.C2GS_Arena_Battle_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Arena_Battle_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Battle_Req), obj.GetType());
		int ranking = obj.ranking;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(ranking, dest);
		long roleId = obj.roleId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(roleId, dest);
		int girlId = obj.girlId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(girlId, dest);
		List<int> girlCloth = obj.girlCloth;
		// A null list and an empty list both write nothing, so the reader cannot tell them apart.
		if (girlCloth != null)
		{
			foreach (int item in girlCloth)
			{
				// The header repeats for each item because the list is written unpacked. Header 20
				// is field 4 with wire type Variant.
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
		}
	}

	/// <summary>
	/// Reads the scalars and appends cloth ids. Elements are added to obj.girlCloth, so reading
	/// into an instance that already holds items extends that list instead of replacing it.
	/// </summary>
	private static rennotia.C2GS_Arena_Battle_Req ReadC2GS_Arena_Battle_Req(rennotia.C2GS_Arena_Battle_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.C2GS_Arena_Battle_Req(); ProtoReader.NoteObject(obj, source); }
				obj.ranking = source.ReadInt32();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.C2GS_Arena_Battle_Req(); ProtoReader.NoteObject(obj, source); }
				obj.roleId = source.ReadInt64();
				continue;
			case 3:
				if (obj == null) { obj = new rennotia.C2GS_Arena_Battle_Req(); ProtoReader.NoteObject(obj, source); }
				obj.girlId = source.ReadInt32();
				continue;
			case 4:
				if (obj == null) { obj = new rennotia.C2GS_Arena_Battle_Req(); ProtoReader.NoteObject(obj, source); }
				{
					// The list is taken from the object rather than created here, so it must exist
					// on the instance before reading. The Add calls then fill it in wire order.
					List<int> list = obj.girlCloth;
					// Wire type String means the packed form: one header, a length, then the
					// varints back to back, such as 22 02 01 02 for [1, 2]. Any other wire type
					// means the unpacked form that the writer above produces.
					if (source.WireType == WireType.String)
					{
						// StartSubItem reads the packed length and limits the reader to it.
						// HasSubValue stays true until those bytes are used up, and EndSubItem
						// then closes that limit.
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
						ProtoReader.EndSubItem(token, source);
					}
					else
					{
						// The first value belongs to the header already read, so do-while reads
						// before it checks. TryReadFieldHeader(4) consumes the next header only if
						// it is field 4 again, which gathers a run like 20 01 20 02 in one pass
						// and leaves any other header for the outer loop.
						do list.Add(source.ReadInt32());
						while (source.TryReadFieldHeader(4));
					}
				}
				continue;
			default:
				if (obj == null) { obj = new rennotia.C2GS_Arena_Battle_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Arena_Battle_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WriteC2GS_Arena_Buy_Battle_Num_Req(rennotia.C2GS_Arena_Buy_Battle_Num_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Arena_Buy_Battle_Num_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Buy_Battle_Num_Req), obj.GetType());
	}

	private static rennotia.C2GS_Arena_Buy_Battle_Num_Req ReadC2GS_Arena_Buy_Battle_Num_Req(rennotia.C2GS_Arena_Buy_Battle_Num_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Arena_Buy_Battle_Num_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Arena_Buy_Battle_Num_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// This request has no members, so an instance serializes to zero bytes.
	/// </summary>
	private static void WriteC2GS_Arena_Info_Req(rennotia.C2GS_Arena_Info_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Arena_Info_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Info_Req), obj.GetType());
	}

	/// <summary>
	/// Yields an instance on every normal return: a null obj with an empty body still produces a
	/// new, registered object at the end.
	/// </summary>
	private static rennotia.C2GS_Arena_Info_Req ReadC2GS_Arena_Info_Req(rennotia.C2GS_Arena_Info_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Arena_Info_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Arena_Info_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WriteC2GS_Arena_Ranking_Reward_Req(rennotia.C2GS_Arena_Ranking_Reward_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Arena_Ranking_Reward_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Ranking_Reward_Req), obj.GetType());
	}

	private static rennotia.C2GS_Arena_Ranking_Reward_Req ReadC2GS_Arena_Ranking_Reward_Req(rennotia.C2GS_Arena_Ranking_Reward_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Arena_Ranking_Reward_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Arena_Ranking_Reward_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WriteC2GS_Arena_Ranking_Top_Req(rennotia.C2GS_Arena_Ranking_Top_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Arena_Ranking_Top_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Ranking_Top_Req), obj.GetType());
	}

	private static rennotia.C2GS_Arena_Ranking_Top_Req ReadC2GS_Arena_Ranking_Top_Req(rennotia.C2GS_Arena_Ranking_Top_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Arena_Ranking_Top_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Arena_Ranking_Top_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WriteC2GS_Arena_Reduce_CD_Req(rennotia.C2GS_Arena_Reduce_CD_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Arena_Reduce_CD_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Reduce_CD_Req), obj.GetType());
	}

	private static rennotia.C2GS_Arena_Reduce_CD_Req ReadC2GS_Arena_Reduce_CD_Req(rennotia.C2GS_Arena_Reduce_CD_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Arena_Reduce_CD_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Arena_Reduce_CD_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WriteC2GS_Arena_Reward_Receive_Check_Req(rennotia.C2GS_Arena_Reward_Receive_Check_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Arena_Reward_Receive_Check_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Arena_Reward_Receive_Check_Req), obj.GetType());
	}

	private static rennotia.C2GS_Arena_Reward_Receive_Check_Req ReadC2GS_Arena_Reward_Receive_Check_Req(rennotia.C2GS_Arena_Reward_Receive_Check_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Arena_Reward_Receive_Check_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Arena_Reward_Receive_Check_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes another empty body. The matching reader below discards whatever fields arrive.
	/// </summary>
	private static void WriteC2GS_Battle_Log_PlayBack_Req(rennotia.C2GS_Battle_Log_PlayBack_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Battle_Log_PlayBack_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Battle_Log_PlayBack_Req), obj.GetType());
	}

	private static rennotia.C2GS_Battle_Log_PlayBack_Req ReadC2GS_Battle_Log_PlayBack_Req(rennotia.C2GS_Battle_Log_PlayBack_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Battle_Log_PlayBack_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Battle_Log_PlayBack_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WriteC2GS_Battle_Log_View_All_Req(rennotia.C2GS_Battle_Log_View_All_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Battle_Log_View_All_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Battle_Log_View_All_Req), obj.GetType());
	}

	private static rennotia.C2GS_Battle_Log_View_All_Req ReadC2GS_Battle_Log_View_All_Req(rennotia.C2GS_Battle_Log_View_All_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Battle_Log_View_All_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Battle_Log_View_All_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WriteC2GS_Battle_Log_View_Req(rennotia.C2GS_Battle_Log_View_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Battle_Log_View_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Battle_Log_View_Req), obj.GetType());
	}

	private static rennotia.C2GS_Battle_Log_View_Req ReadC2GS_Battle_Log_View_Req(rennotia.C2GS_Battle_Log_View_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Battle_Log_View_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Battle_Log_View_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WriteC2GS_Battle_Req(rennotia.C2GS_Battle_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Battle_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Battle_Req), obj.GetType());
	}

	private static rennotia.C2GS_Battle_Req ReadC2GS_Battle_Req(rennotia.C2GS_Battle_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Battle_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Battle_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes a zero-byte body, guarded only by the subtype check.
	/// </summary>
	private static void WriteC2GS_Beauty_Ask_Tickets_Req(rennotia.C2GS_Beauty_Ask_Tickets_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Beauty_Ask_Tickets_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Ask_Tickets_Req), obj.GetType());
	}

	private static rennotia.C2GS_Beauty_Ask_Tickets_Req ReadC2GS_Beauty_Ask_Tickets_Req(rennotia.C2GS_Beauty_Ask_Tickets_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Ask_Tickets_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Beauty_Ask_Tickets_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WriteC2GS_Beauty_BillBoard_Show_Req(rennotia.C2GS_Beauty_BillBoard_Show_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Beauty_BillBoard_Show_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_BillBoard_Show_Req), obj.GetType());
	}

	private static rennotia.C2GS_Beauty_BillBoard_Show_Req ReadC2GS_Beauty_BillBoard_Show_Req(rennotia.C2GS_Beauty_BillBoard_Show_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_BillBoard_Show_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Beauty_BillBoard_Show_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes boardId and bidMoney unconditionally. Example: boardId 4 and bidMoney 1000 give 08 04
	/// 10 E8 07, because 1000 is 104 plus 7 times 128 and the low group 104 carries the
	/// continuation bit.
	/// </summary>
	private static void WriteC2GS_Beauty_Buy_BillBoard_Req(rennotia.C2GS_Beauty_Buy_BillBoard_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Beauty_Buy_BillBoard_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Buy_BillBoard_Req), obj.GetType());
		int boardId = obj.boardId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(boardId, dest);
		int bidMoney = obj.bidMoney;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(bidMoney, dest);
	}

	/// <summary>
	/// Field 2 is read with ReadInt32 to match WriteInt32 in the writer, so both sides agree on the
	/// Variant encoding of bidMoney.
	/// </summary>
	private static rennotia.C2GS_Beauty_Buy_BillBoard_Req ReadC2GS_Beauty_Buy_BillBoard_Req(rennotia.C2GS_Beauty_Buy_BillBoard_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Buy_BillBoard_Req(); ProtoReader.NoteObject(obj, source); }
				obj.boardId = source.ReadInt32();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Buy_BillBoard_Req(); ProtoReader.NoteObject(obj, source); }
				obj.bidMoney = source.ReadInt32();
				continue;
			default:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Buy_BillBoard_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Beauty_Buy_BillBoard_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes a single Int32 unconditionally, so round 1 encodes to 08 01.
	/// </summary>
	private static void WriteC2GS_Beauty_Buy_Tcount_Req(rennotia.C2GS_Beauty_Buy_Tcount_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Beauty_Buy_Tcount_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Buy_Tcount_Req), obj.GetType());
		int round = obj.round;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(round, dest);
	}

	private static rennotia.C2GS_Beauty_Buy_Tcount_Req ReadC2GS_Beauty_Buy_Tcount_Req(rennotia.C2GS_Beauty_Buy_Tcount_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Buy_Tcount_Req(); ProtoReader.NoteObject(obj, source); }
				obj.round = source.ReadInt32();
				continue;
			default:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Buy_Tcount_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Beauty_Buy_Tcount_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WriteC2GS_Beauty_Enter_BillBoard_Info_Req(rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req), obj.GetType());
	}

	private static rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req ReadC2GS_Beauty_Enter_BillBoard_Info_Req(rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Beauty_Enter_BillBoard_Info_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// girlId is a long written unconditionally, while girlClothes is left out only when it is
	/// null. An empty string goes out as 12 00.
	/// </summary>
	private static void WriteC2GS_Beauty_Finals_Ready_Req(rennotia.C2GS_Beauty_Finals_Ready_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Beauty_Finals_Ready_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Finals_Ready_Req), obj.GetType());
		long girlId = obj.girlId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(girlId, dest);
		string girlClothes = obj.girlClothes;
		if (girlClothes != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
			ProtoWriter.WriteString(girlClothes, dest);
		}
	}

	/// <summary>
	/// The clothes value is read as a single string and stored as received. Nothing at this level
	/// splits or parses it.
	/// </summary>
	private static rennotia.C2GS_Beauty_Finals_Ready_Req ReadC2GS_Beauty_Finals_Ready_Req(rennotia.C2GS_Beauty_Finals_Ready_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Finals_Ready_Req(); ProtoReader.NoteObject(obj, source); }
				obj.girlId = source.ReadInt64();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Finals_Ready_Req(); ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.girlClothes = text;
				}
				continue;
			default:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Finals_Ready_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Beauty_Finals_Ready_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes an empty body. Nested use would still get a zero length prefix from the enclosing
	/// frame.
	/// </summary>
	private static void WriteC2GS_Beauty_First_Final_Image_Req(rennotia.C2GS_Beauty_First_Final_Image_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Beauty_First_Final_Image_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_First_Final_Image_Req), obj.GetType());
	}

	private static rennotia.C2GS_Beauty_First_Final_Image_Req ReadC2GS_Beauty_First_Final_Image_Req(rennotia.C2GS_Beauty_First_Final_Image_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_First_Final_Image_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Beauty_First_Final_Image_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes one long unconditionally, so roleGirlId 0 still gives 08 00.
	/// </summary>
	private static void WriteC2GS_Beauty_First_Stage_Ready_Req(rennotia.C2GS_Beauty_First_Stage_Ready_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Beauty_First_Stage_Ready_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_First_Stage_Ready_Req), obj.GetType());
		long roleGirlId = obj.roleGirlId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(roleGirlId, dest);
	}

	private static rennotia.C2GS_Beauty_First_Stage_Ready_Req ReadC2GS_Beauty_First_Stage_Ready_Req(rennotia.C2GS_Beauty_First_Stage_Ready_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_First_Stage_Ready_Req(); ProtoReader.NoteObject(obj, source); }
				obj.roleGirlId = source.ReadInt64();
				continue;
			default:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_First_Stage_Ready_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Beauty_First_Stage_Ready_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes four members unconditionally: auditionNum, contestNumber and rewardType as Int32, and
	/// voteRoleId as a 64-bit Variant under header 18.
	/// </summary>
	private static void WriteC2GS_Beauty_Fourth_Receive_Reward_Req(rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req), obj.GetType());
		int auditionNum = obj.auditionNum;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(auditionNum, dest);
		int contestNumber = obj.contestNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(contestNumber, dest);
		long voteRoleId = obj.voteRoleId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt64(voteRoleId, dest);
		int rewardType = obj.rewardType;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(rewardType, dest);
	}

	/// <summary>
	/// Each case assigns its member directly, so if field 4 appears twice in one stream, the later
	/// rewardType remains.
	/// </summary>
	private static rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req ReadC2GS_Beauty_Fourth_Receive_Reward_Req(rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req(); ProtoReader.NoteObject(obj, source); }
				obj.auditionNum = source.ReadInt32();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req(); ProtoReader.NoteObject(obj, source); }
				obj.contestNumber = source.ReadInt32();
				continue;
			case 3:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req(); ProtoReader.NoteObject(obj, source); }
				obj.voteRoleId = source.ReadInt64();
				continue;
			case 4:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req(); ProtoReader.NoteObject(obj, source); }
				obj.rewardType = source.ReadInt32();
				continue;
			default:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Beauty_Fourth_Receive_Reward_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// The bool is written even when false, as 10 00, and true gives 10 01. With themeNumber 2 and
	/// roleGirlId 9, a true request encodes to 08 02 10 01 18 09.
	/// </summary>
	private static void WriteC2GS_Beauty_Go_TShow_Req(rennotia.C2GS_Beauty_Go_TShow_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Beauty_Go_TShow_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Go_TShow_Req), obj.GetType());
		int themeNumber = obj.themeNumber;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(themeNumber, dest);
		bool isAgain = obj.isAgain;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(isAgain, dest);
		long roleGirlId = obj.roleGirlId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt64(roleGirlId, dest);
	}

	/// <summary>
	/// Reads the three fields by number, with ReadBoolean pairing with WriteBoolean on field 2.
	/// </summary>
	private static rennotia.C2GS_Beauty_Go_TShow_Req ReadC2GS_Beauty_Go_TShow_Req(rennotia.C2GS_Beauty_Go_TShow_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Go_TShow_Req(); ProtoReader.NoteObject(obj, source); }
				obj.themeNumber = source.ReadInt32();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Go_TShow_Req(); ProtoReader.NoteObject(obj, source); }
				obj.isAgain = source.ReadBoolean();
				continue;
			case 3:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Go_TShow_Req(); ProtoReader.NoteObject(obj, source); }
				obj.roleGirlId = source.ReadInt64();
				continue;
			default:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_Go_TShow_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Beauty_Go_TShow_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	private static void WriteC2GS_Beauty_History_Record_Req(rennotia.C2GS_Beauty_History_Record_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Beauty_History_Record_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_History_Record_Req), obj.GetType());
	}

	private static rennotia.C2GS_Beauty_History_Record_Req ReadC2GS_Beauty_History_Record_Req(rennotia.C2GS_Beauty_History_Record_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_Beauty_History_Record_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_Beauty_History_Record_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes isAgain and round unconditionally, in field order 1 then 2. A false flag with round 0
	/// still gives 08 00 10 00.
	/// </summary>
	private static void WriteC2GS_Beauty_Join_First_Req(rennotia.C2GS_Beauty_Join_First_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_Beauty_Join_First_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_Beauty_Join_First_Req), obj.GetType());
		bool isAgain = obj.isAgain;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(isAgain, dest);
		int round = obj.round;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(round, dest);
	}

	/// <summary>
	/// Writes an empty body; only the subtype check runs.
	/// </summary>
	private static void WriteC2GS_First_Stage_Challenge_Req(rennotia.C2GS_First_Stage_Challenge_Req obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.C2GS_First_Stage_Challenge_Req)) ThrowUnexpectedSubtype(typeof(rennotia.C2GS_First_Stage_Challenge_Req), obj.GetType());
	}

	/// <summary>
	/// Skips any fields and returns the given instance or a new one.
	/// </summary>
	private static rennotia.C2GS_First_Stage_Challenge_Req ReadC2GS_First_Stage_Challenge_Req(rennotia.C2GS_First_Stage_Challenge_Req obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			default:
				if (obj == null) { obj = new rennotia.C2GS_First_Stage_Challenge_Req(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.C2GS_First_Stage_Challenge_Req(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes the top-level role: the scalars roleId, portId, modifyTon and buildingId
	/// unconditionally, and each nested part only when it is non-null. Fields are written in
	/// ascending number, with scalar field 8 placed between nested parts 7 and 9.
	/// </summary>
	private static void WritePlayer_Role(rennotia.Player_Role obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.Player_Role)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role), obj.GetType());
		long roleId = obj.roleId;
		// roleId and portId are written even when zero, giving 08 00 10 00 for a blank role.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(roleId, dest);
		int portId = obj.portId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(portId, dest);
		rennotia.Player_Role.Player_Role_Base playerRoleBase = obj.playerRoleBase;
		if (playerRoleBase != null)
		{
			// Header 1A marks field 3 as length-delimited. The nested Player_Role_Base bytes
			// follow inside the frame opened next.
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			// StartSubItem opens a length-prefixed frame for the nested object. The nested writer
			// fills it, and EndSubItem with the same token closes it and settles the length.
			// Without EndSubItem the frame would stay open and the following fields would be
			// framed wrongly.
			SubItemToken token = ProtoWriter.StartSubItem(playerRoleBase, dest);
			WritePlayer_Role_Base(playerRoleBase, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		rennotia.Player_Role.Player_Role_Wealth playerRoleWealth = obj.playerRoleWealth;
		if (playerRoleWealth != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(playerRoleWealth, dest);
			WritePlayer_Role_Wealth(playerRoleWealth, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		rennotia.Player_Role.Player_Role_Degree playerRoleDegree = obj.playerRoleDegree;
		if (playerRoleDegree != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(playerRoleDegree, dest);
			WritePlayer_Role_Degree(playerRoleDegree, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		rennotia.Player_Role.Player_Role_Vip playerRoleVip = obj.playerRoleVip;
		if (playerRoleVip != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(playerRoleVip, dest);
			WritePlayer_Role_Vip(playerRoleVip, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		rennotia.Player_Role.Player_Role_Rank playerRoleRank = obj.playerRoleRank;
		if (playerRoleRank != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(playerRoleRank, dest);
			WritePlayer_Role_Rank(playerRoleRank, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// modifyTon is a plain Int32 written unconditionally between the nested parts; as field 8
		// Variant its header is 40.
		int modifyTon = obj.modifyTon;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteInt32(modifyTon, dest);
		// Field 9 goes through WritePlayer_Role_Girl in its own frame under header 4A.
		rennotia.Player_Role.Player_Role_Girl playerRoleGirl = obj.playerRoleGirl;
		if (playerRoleGirl != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(playerRoleGirl, dest);
			WritePlayer_Role_Girl(playerRoleGirl, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// buildingId closes the message as field 10 with header 50, written even when zero.
		int buildingId = obj.buildingId;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
		ProtoWriter.WriteInt32(buildingId, dest);
	}

	/// <summary>
	/// Reads the role. Each nested part is decoded inside a sub-item bounded by its length prefix.
	/// The current child object is passed in, so a second occurrence of the same field merges into
	/// it instead of replacing it.
	/// </summary>
	private static rennotia.Player_Role ReadPlayer_Role(rennotia.Player_Role obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.Player_Role(); ProtoReader.NoteObject(obj, source); }
				obj.roleId = source.ReadInt64();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.Player_Role(); ProtoReader.NoteObject(obj, source); }
				obj.portId = source.ReadInt32();
				continue;
			case 3:
				if (obj == null) { obj = new rennotia.Player_Role(); ProtoReader.NoteObject(obj, source); }
				{
					// StartSubItem bounds the reader to the nested length, so the nested
					// ReadFieldHeader returns 0 at that boundary. ReadPlayer_Role_Base then stops
					// there instead of consuming the parent's next fields.
					SubItemToken token = ProtoReader.StartSubItem(source);
					// Passing obj.playerRoleBase lets the nested reader fill the existing object.
					// When that member is null, a new object is created and assigned back.
					obj.playerRoleBase = ReadPlayer_Role_Base(obj.playerRoleBase, source);
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 4:
				if (obj == null) { obj = new rennotia.Player_Role(); ProtoReader.NoteObject(obj, source); }
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					obj.playerRoleWealth = ReadPlayer_Role_Wealth(obj.playerRoleWealth, source);
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 5:
				if (obj == null) { obj = new rennotia.Player_Role(); ProtoReader.NoteObject(obj, source); }
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					obj.playerRoleDegree = ReadPlayer_Role_Degree(obj.playerRoleDegree, source);
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 6:
				if (obj == null) { obj = new rennotia.Player_Role(); ProtoReader.NoteObject(obj, source); }
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					obj.playerRoleVip = ReadPlayer_Role_Vip(obj.playerRoleVip, source);
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 7:
				if (obj == null) { obj = new rennotia.Player_Role(); ProtoReader.NoteObject(obj, source); }
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					obj.playerRoleRank = ReadPlayer_Role_Rank(obj.playerRoleRank, source);
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 8:
				if (obj == null) { obj = new rennotia.Player_Role(); ProtoReader.NoteObject(obj, source); }
				// Field 8 is a scalar among nested fields, so it is read directly without a
				// sub-item.
				obj.modifyTon = source.ReadInt32();
				continue;
			case 9:
				if (obj == null) { obj = new rennotia.Player_Role(); ProtoReader.NoteObject(obj, source); }
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					obj.playerRoleGirl = ReadPlayer_Role_Girl(obj.playerRoleGirl, source);
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 10:
				if (obj == null) { obj = new rennotia.Player_Role(); ProtoReader.NoteObject(obj, source); }
				obj.buildingId = source.ReadInt32();
				continue;
			default:
				if (obj == null) { obj = new rennotia.Player_Role(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.Player_Role(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes the base part: campId, countryId and admiralGender unconditionally; admiralName,
	/// admiralAvatar and roleName whenever they are non-null, even if empty; and cyUserId only when
	/// it is neither null nor empty.
	/// </summary>
	private static void WritePlayer_Role_Base(rennotia.Player_Role.Player_Role_Base obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.Player_Role.Player_Role_Base)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Base), obj.GetType());
		int campId = obj.campId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(campId, dest);
		int countryId = obj.countryId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(countryId, dest);
		string admiralName = obj.admiralName;
		if (admiralName != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(admiralName, dest);
		}
		string admiralAvatar = obj.admiralAvatar;
		if (admiralAvatar != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
			ProtoWriter.WriteString(admiralAvatar, dest);
		}
		int admiralGender = obj.admiralGender;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(admiralGender, dest);
		string roleName = obj.roleName;
		if (roleName != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			ProtoWriter.WriteString(roleName, dest);
		}
		string cyUserId = obj.cyUserId;
		// This check is stricter than the other string checks in this writer: an empty cyUserId is
		// left out, so it reads back as the constructor default.
		if (cyUserId != null && cyUserId != "")
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(cyUserId, dest);
		}
	}

	/// <summary>
	/// Reads seven fields by number into the base part. Each string case keeps the old value if
	/// ReadString yields null.
	/// </summary>
	private static rennotia.Player_Role.Player_Role_Base ReadPlayer_Role_Base(rennotia.Player_Role.Player_Role_Base obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Base(); ProtoReader.NoteObject(obj, source); }
				obj.campId = source.ReadInt32();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Base(); ProtoReader.NoteObject(obj, source); }
				obj.countryId = source.ReadInt32();
				continue;
			case 3:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Base(); ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.admiralName = text;
				}
				continue;
			case 4:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Base(); ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.admiralAvatar = text;
				}
				continue;
			case 5:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Base(); ProtoReader.NoteObject(obj, source); }
				obj.admiralGender = source.ReadInt32();
				continue;
			case 6:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Base(); ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.roleName = text;
				}
				continue;
			case 7:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Base(); ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.cyUserId = text;
				}
				continue;
			default:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Base(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Base(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes three Int32 values unconditionally, so an all-zero part encodes to six bytes, 08 00
	/// 10 00 18 00, inside its parent's frame.
	/// </summary>
	private static void WritePlayer_Role_Degree(rennotia.Player_Role.Player_Role_Degree obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.Player_Role.Player_Role_Degree)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Degree), obj.GetType());
		int generalDegree = obj.generalDegree;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(generalDegree, dest);
		int generalExp = obj.generalExp;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(generalExp, dest);
		int nextLevelExp = obj.nextLevelExp;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(nextLevelExp, dest);
	}

	/// <summary>
	/// Restores generalDegree, generalExp and nextLevelExp by field number.
	/// </summary>
	private static rennotia.Player_Role.Player_Role_Degree ReadPlayer_Role_Degree(rennotia.Player_Role.Player_Role_Degree obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Degree(); ProtoReader.NoteObject(obj, source); }
				obj.generalDegree = source.ReadInt32();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Degree(); ProtoReader.NoteObject(obj, source); }
				obj.generalExp = source.ReadInt32();
				continue;
			case 3:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Degree(); ProtoReader.NoteObject(obj, source); }
				obj.nextLevelExp = source.ReadInt32();
				continue;
			default:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Degree(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Degree(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Reads sixteen fields: fifteen Int32 values from fields 1 to 15, and School_Name as a string
	/// from field 16. Field 16 needs a two-byte header, 82 01, because numbers above 15 no longer
	/// fit beside the wire type in one byte.
	/// </summary>
	private static rennotia.Player_Role.Player_Role_Girl ReadPlayer_Role_Girl(rennotia.Player_Role.Player_Role_Girl obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Girl(); ProtoReader.NoteObject(obj, source); }
				obj.Faculty_ID = source.ReadInt32();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Girl(); ProtoReader.NoteObject(obj, source); }
				obj.Study_Literature = source.ReadInt32();
				continue;
			case 3:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Girl(); ProtoReader.NoteObject(obj, source); }
				obj.Study_Math = source.ReadInt32();
				continue;
			case 4:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Girl(); ProtoReader.NoteObject(obj, source); }
				obj.Study_Language = source.ReadInt32();
				continue;
			case 5:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Girl(); ProtoReader.NoteObject(obj, source); }
				obj.Study_Technology = source.ReadInt32();
				continue;
			case 6:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Girl(); ProtoReader.NoteObject(obj, source); }
				obj.Study_Sports = source.ReadInt32();
				continue;
			case 7:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Girl(); ProtoReader.NoteObject(obj, source); }
				obj.Study_Art = source.ReadInt32();
				continue;
			case 8:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Girl(); ProtoReader.NoteObject(obj, source); }
				obj.Girl_Charm = source.ReadInt32();
				continue;
			case 9:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Girl(); ProtoReader.NoteObject(obj, source); }
				obj.Girl_Connection = source.ReadInt32();
				continue;
			case 10:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Girl(); ProtoReader.NoteObject(obj, source); }
				obj.Girl_Min_Fortune = source.ReadInt32();
				continue;
			case 11:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Girl(); ProtoReader.NoteObject(obj, source); }
				obj.Girl_Now_Fortune = source.ReadInt32();
				continue;
			case 12:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Girl(); ProtoReader.NoteObject(obj, source); }
				obj.Girl_Dating = source.ReadInt32();
				continue;
			case 13:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Girl(); ProtoReader.NoteObject(obj, source); }
				obj.Girl_Consequence = source.ReadInt32();
				continue;
			case 14:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Girl(); ProtoReader.NoteObject(obj, source); }
				obj.Family = source.ReadInt32();
				continue;
			case 15:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Girl(); ProtoReader.NoteObject(obj, source); }
				obj.Term_ID = source.ReadInt32();
				continue;
			case 16:
				// This is the only string in the part. As elsewhere, a null from ReadString leaves
				// School_Name unchanged.
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Girl(); ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.School_Name = text;
				}
				continue;
			default:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Girl(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Girl(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes rank, feat and next-level feat unconditionally, then skills and nextSkills unpacked
	/// under headers 20 and 28, one per element. Example: roleRank 1, roleFeat 0, nextLevelFeat 10,
	/// skills [5] and an empty nextSkills give 08 01 10 00 18 0A 20 05.
	/// </summary>
	private static void WritePlayer_Role_Rank(rennotia.Player_Role.Player_Role_Rank obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.Player_Role.Player_Role_Rank)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Rank), obj.GetType());
		int roleRank = obj.roleRank;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleRank, dest);
		int roleFeat = obj.roleFeat;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleFeat, dest);
		int nextLevelFeat = obj.nextLevelFeat;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(nextLevelFeat, dest);
		// A null or empty skills list writes nothing for field 4.
		List<int> skills = obj.skills;
		if (skills != null)
		{
			foreach (int item in skills)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
		}
		List<int> nextSkills = obj.nextSkills;
		if (nextSkills != null)
		{
			foreach (int item in nextSkills)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(item, dest);
			}
		}
	}

	/// <summary>
	/// Reads the scalars and appends to both lists, accepting packed and unpacked list encodings.
	/// Elements accumulate onto whatever the lists already hold.
	/// </summary>
	private static rennotia.Player_Role.Player_Role_Rank ReadPlayer_Role_Rank(rennotia.Player_Role.Player_Role_Rank obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Rank(); ProtoReader.NoteObject(obj, source); }
				obj.roleRank = source.ReadInt32();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Rank(); ProtoReader.NoteObject(obj, source); }
				obj.roleFeat = source.ReadInt32();
				continue;
			case 3:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Rank(); ProtoReader.NoteObject(obj, source); }
				obj.nextLevelFeat = source.ReadInt32();
				continue;
			case 4:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Rank(); ProtoReader.NoteObject(obj, source); }
				{
					// Handles the list the same way as girlCloth in the arena request, so skills
					// must already exist on the object.
					List<int> list = obj.skills;
					if (source.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
						ProtoReader.EndSubItem(token, source);
					}
					else
					{
						// TryReadFieldHeader(4) gathers a run of consecutive field 4 values. A
						// field 4 that reappears after another field is caught by the outer loop
						// and appended the same way.
						do list.Add(source.ReadInt32());
						while (source.TryReadFieldHeader(4));
					}
				}
				continue;
			case 5:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Rank(); ProtoReader.NoteObject(obj, source); }
				{
					// nextSkills mirrors skills under field 5, with header 28 for each unpacked
					// element or 2A for the packed form.
					List<int> list = obj.nextSkills;
					if (source.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
						ProtoReader.EndSubItem(token, source);
					}
					else
					{
						do list.Add(source.ReadInt32());
						while (source.TryReadFieldHeader(5));
					}
				}
				continue;
			default:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Rank(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Rank(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes three Int32 values unconditionally. Example: vipDegree 2, rechargeIngot 500 and
	/// nextLevelRequireIngot 1000 give 08 02 10 F4 03 18 E8 07, since 500 is 116 plus 3 times 128.
	/// </summary>
	private static void WritePlayer_Role_Vip(rennotia.Player_Role.Player_Role_Vip obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.Player_Role.Player_Role_Vip)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Vip), obj.GetType());
		int vipDegree = obj.vipDegree;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(vipDegree, dest);
		int rechargeIngot = obj.rechargeIngot;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(rechargeIngot, dest);
		int nextLevelRequireIngot = obj.nextLevelRequireIngot;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(nextLevelRequireIngot, dest);
	}

	/// <summary>
	/// Restores the three values; absent fields keep their prior values.
	/// </summary>
	private static rennotia.Player_Role.Player_Role_Vip ReadPlayer_Role_Vip(rennotia.Player_Role.Player_Role_Vip obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Vip(); ProtoReader.NoteObject(obj, source); }
				obj.vipDegree = source.ReadInt32();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Vip(); ProtoReader.NoteObject(obj, source); }
				obj.rechargeIngot = source.ReadInt32();
				continue;
			case 3:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Vip(); ProtoReader.NoteObject(obj, source); }
				obj.nextLevelRequireIngot = source.ReadInt32();
				continue;
			default:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Vip(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Vip(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes twelve Int32 members unconditionally, in field order 1 to 12. An all-zero part still
	/// takes 24 bytes: a one-byte header and a one-byte zero for each field.
	/// </summary>
	private static void WritePlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.Player_Role.Player_Role_Wealth)) ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Wealth), obj.GetType());
		int roleIngot = obj.roleIngot;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleIngot, dest);
		int roleMoney = obj.roleMoney;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleMoney, dest);
		int roleEnergy = obj.roleEnergy;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleEnergy, dest);
		int roleMostEnergy = obj.roleMostEnergy;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleMostEnergy, dest);
		// roleTechnology is field 5 with header 28. The members that follow continue the sequence
		// up to field 12, whose header is 60.
		int roleTechnology = obj.roleTechnology;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleTechnology, dest);
		int changeValue = obj.changeValue;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(changeValue, dest);
		int honour = obj.honour;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
		ProtoWriter.WriteInt32(honour, dest);
		int lovePoint = obj.lovePoint;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteInt32(lovePoint, dest);
		int incEnergy = obj.incEnergy;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
		ProtoWriter.WriteInt32(incEnergy, dest);
		// incLovepoint is field 10 with header 50, one byte like every header up to field 15.
		int incLovepoint = obj.incLovepoint;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
		ProtoWriter.WriteInt32(incLovepoint, dest);
		int roleMostLovePoint = obj.roleMostLovePoint;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleMostLovePoint, dest);
		int rankScore = obj.rankScore;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
		ProtoWriter.WriteInt32(rankScore, dest);
	}

	/// <summary>
	/// Reads the twelve fields back by number. A missing field keeps its prior value, though the
	/// writer above sends all twelve.
	/// </summary>
	private static rennotia.Player_Role.Player_Role_Wealth ReadPlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(obj, source); }
				obj.roleIngot = source.ReadInt32();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(obj, source); }
				obj.roleMoney = source.ReadInt32();
				continue;
			case 3:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(obj, source); }
				obj.roleEnergy = source.ReadInt32();
				continue;
			case 4:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(obj, source); }
				obj.roleMostEnergy = source.ReadInt32();
				continue;
			case 5:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(obj, source); }
				obj.roleTechnology = source.ReadInt32();
				continue;
			case 6:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(obj, source); }
				obj.changeValue = source.ReadInt32();
				continue;
			case 7:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(obj, source); }
				obj.honour = source.ReadInt32();
				continue;
			case 8:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(obj, source); }
				obj.lovePoint = source.ReadInt32();
				continue;
			case 9:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(obj, source); }
				obj.incEnergy = source.ReadInt32();
				continue;
			case 10:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(obj, source); }
				obj.incLovepoint = source.ReadInt32();
				continue;
			case 11:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(obj, source); }
				obj.roleMostLovePoint = source.ReadInt32();
				continue;
			case 12:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(obj, source); }
				obj.rankScore = source.ReadInt32();
				continue;
			default:
				if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes a role girl: roleGirlId unconditionally, two counters when nonzero, generalListId
	/// unless it is -1, then the nested parts and two repeated nested lists. Field numbers run 1 to
	/// 7 and then 9; this writer writes no field 8.
	/// </summary>
	private static void WriteRole_Girl(rennotia.Role_Girl obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.Role_Girl)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl), obj.GetType());
		long roleGirlId = obj.roleGirlId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt64(roleGirlId, dest);
		// Zero counters are left out, so a girl with both counters at zero sends only her id and
		// any non-default parts.
		int roleCurrentLife = obj.roleCurrentLife;
		if (roleCurrentLife != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(roleCurrentLife, dest);
		}
		int evolutionLevel = obj.evolutionLevel;
		if (evolutionLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(evolutionLevel, dest);
		}
		long generalListId = obj.generalListId;
		// The skipped value here is -1, not 0. A generalListId of 0 is written as 20 00, while -1
		// writes nothing and reads back as the constructor default.
		if (generalListId != -1L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt64(generalListId, dest);
		}
		rennotia.Role_Girl.Role_Girl_Base roleGirlBase = obj.roleGirlBase;
		if (roleGirlBase != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
			// Each nested part gets its own frame from StartSubItem, which EndSubItem closes
			// before the next field begins.
			SubItemToken token = ProtoWriter.StartSubItem(roleGirlBase, dest);
			WriteRole_Girl_Base(roleGirlBase, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		rennotia.Role_Girl.Role_Girl_Property roleGirlProperty = obj.roleGirlProperty;
		if (roleGirlProperty != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(roleGirlProperty, dest);
			WriteRole_Girl_Property(roleGirlProperty, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		// Each Item_Pack in the list gets its own header 3A and its own length-prefixed frame, so
		// a list of three items writes three framed entries. A null list writes none.
		List<rennotia.Item_Pack> roleGirlEquipmentList = obj.roleGirlEquipmentList;
		if (roleGirlEquipmentList != null)
		{
			foreach (rennotia.Item_Pack item in roleGirlEquipmentList)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteItem_Pack(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		List<rennotia.Role_Girl.Role_Girl_Suit> suits = obj.suits;
		if (suits != null)
		{
			foreach (rennotia.Role_Girl.Role_Girl_Suit item in suits)
			{
				// Suits repeat under field 9 with header 4A, and each is framed separately like
				// the equipment list.
				ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item, dest);
				WriteRole_Girl_Suit(item, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
	}
}
