/*
 * Encodes and decodes protobuf messages for defense teams, item packs, player items and roles,
 * role generals with their nested parts, girl parts, formation entries and several request and
 * response types. Each Write method takes a non-null object, rejects subclasses, and emits fields
 * in ascending number order, nesting child objects as length-prefixed sub-items. Each Read method
 * loops over field headers, creates its object on the first field, and calls the child Read method
 * between StartSubItem and EndSubItem. Which fields a writer drops at their default differs per
 * type, and a reader overwrites only the members that appear in the data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize10 : TypeModel
{
	/// <summary>
	/// Writes a Defense_Team as fields 1 to 8. Team_ID is always written. The other ints are left
	/// out at 0, Port_Name at null or "", and teamStatus at ALLOW_JOIN. Each teamMemberInfo entry
	/// becomes its own field-8 sub-message.
	/// </summary>
	private static void WriteDefense_Team(rennotia.Defense_Team a, ProtoWriter b)
	{
		// Throws for any derived type, so an instance whose runtime type is not exactly
		// Defense_Team is never written as if it were one.
		if (a.GetType() != typeof(rennotia.Defense_Team)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Defense_Team), a.GetType());
		// Team_ID is the one scalar written even at 0 (bytes 0x08 0x00), so a reader always
		// overwrites it.
		int team_ID = a.Team_ID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(team_ID, b);
		int port_ID = a.Port_ID;
		// From here on, a zero int writes nothing, and the reader keeps its instance's value for
		// that field.
		if (port_ID != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(port_ID, b);
		}
		string port_Name = a.Port_Name;
		// Both null and "" are skipped here, unlike the girl name in Role_Girl_Base. A reader
		// therefore cannot tell an empty Port_Name from a missing one and keeps its instance's
		// value.
		if (port_Name != null && port_Name != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(port_Name, b);
		}
		int fort_Degree = a.Fort_Degree;
		if (fort_Degree != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(fort_Degree, b);
		}
		int attack_Addition = a.Attack_Addition;
		if (attack_Addition != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(attack_Addition, b);
		}
		int team_Member = a.Team_Member;
		if (team_Member != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(team_Member, b);
		}
		rennotia.Defense_Team.Team_Status teamStatus = a.teamStatus;
		// The ALLOW_JOIN value is not written, so a reader keeps its instance's teamStatus. On a
		// new Defense_Team that is the type's initial value.
		if (teamStatus != rennotia.Defense_Team.Team_Status.ALLOW_JOIN)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			// The enum is written as its underlying int, not through WriteTeam_Status.
			// ReadDefense_Team decodes field 7 through ReadTeam_Status, which accepts only wire
			// values 0 to 4.
			ProtoWriter.WriteInt32((int)teamStatus, b);
		}
		List<rennotia.Team_Member_Info> teamMemberInfo = a.teamMemberInfo;
		// A null list writes nothing, the same as an empty one.
		if (teamMemberInfo != null)
		{
			foreach (rennotia.Team_Member_Info item in teamMemberInfo)
			{
				// Each element is framed separately: header 0x42 (field 8, length-delimited), a
				// length, then the member's own fields. Two members give two such blocks in list
				// order.
				ProtoWriter.WriteFieldHeader(8, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				// WriteTeam_Member_Info writes between StartSubItem and EndSubItem. The token
				// pairs those two calls so the writer can fill in the length of this element.
				WriteTeam_Member_Info(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
	}

	/// <summary>
	/// Reads the fields WriteDefense_Team writes. Scalars and Port_Name overwrite members when
	/// present, field 7 goes through ReadTeam_Status, and field-8 entries are appended to
	/// teamMemberInfo. Absent fields leave the instance as it was.
	/// </summary>
	private static rennotia.Defense_Team ReadDefense_Team(rennotia.Defense_Team a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// Creates and registers the Defense_Team on its first field, the same way as every
				// other case.
				if (a == null) { a = new rennotia.Defense_Team(); ProtoReader.NoteObject(a, b); }
				a.Team_ID = b.ReadInt32();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Defense_Team(); ProtoReader.NoteObject(a, b); }
				a.Port_ID = b.ReadInt32();
				continue;
			case 3:
				if (a == null) { a = new rennotia.Defense_Team(); ProtoReader.NoteObject(a, b); }
				{
					string text = b.ReadString();
					// A null string keeps the existing Port_Name.
					if (text != null) a.Port_Name = text;
				}
				continue;
			case 4:
				if (a == null) { a = new rennotia.Defense_Team(); ProtoReader.NoteObject(a, b); }
				a.Fort_Degree = b.ReadInt32();
				continue;
			case 5:
				if (a == null) { a = new rennotia.Defense_Team(); ProtoReader.NoteObject(a, b); }
				a.Attack_Addition = b.ReadInt32();
				continue;
			case 6:
				if (a == null) { a = new rennotia.Defense_Team(); ProtoReader.NoteObject(a, b); }
				a.Team_Member = b.ReadInt32();
				continue;
			case 7:
				if (a == null) { a = new rennotia.Defense_Team(); ProtoReader.NoteObject(a, b); }
				// The current teamStatus is passed so ReadTeam_Status has a value to return after
				// its error call. For wire values 0 to 4 that argument is ignored.
				a.teamStatus = ReadTeam_Status(a.teamStatus, b);
				continue;
			case 8:
				if (a == null) { a = new rennotia.Defense_Team(); ProtoReader.NoteObject(a, b); }
				{
					// Appends to the existing teamMemberInfo list, which must be non-null. Reading
					// into an instance that already has members adds to them rather than replacing
					// them.
					List<rennotia.Team_Member_Info> list = a.teamMemberInfo;
					// One pass takes a whole run of field-8 entries, because TryReadFieldHeader(8)
					// consumes the next header only when it is field 8 again. If other fields sit
					// between entries, the outer loop comes back here and appends the rest.
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(b);
						// Null is passed so each member is read into a fresh Team_Member_Info.
						list.Add(ReadTeam_Member_Info(null, b));
						ProtoReader.EndSubItem(token, b);
					}
					while (b.TryReadFieldHeader(8));
				}
				continue;
			default:
				if (a == null) { a = new rennotia.Defense_Team(); ProtoReader.NoteObject(a, b); }
				// Any field number other than 1 to 8 is skipped by its wire type.
				b.SkipField();
				continue;
			}
		}
		// An empty message gives a default Defense_Team, never null.
		if (a == null) { a = new rennotia.Defense_Team(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes a Team_Status as field 1, mapping each of the five named members explicitly to wire
	/// values 0 to 4. For example, TEAM_FULL becomes 0x08 0x01.
	/// </summary>
	private static void WriteTeam_Status(rennotia.Defense_Team.Team_Status value, ProtoWriter b)
	{
		// The header is written before the value is checked, so on the throw path a header without
		// a value has already reached the writer.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		switch (value)
		{
		case rennotia.Defense_Team.Team_Status.ALLOW_JOIN:
			ProtoWriter.WriteInt32(0, b);
			break;
		case rennotia.Defense_Team.Team_Status.TEAM_FULL:
			ProtoWriter.WriteInt32(1, b);
			break;
		case rennotia.Defense_Team.Team_Status.NOT_ALLOW_JOIN:
			ProtoWriter.WriteInt32(2, b);
			break;
		case rennotia.Defense_Team.Team_Status.IS_IN_TEAM:
			ProtoWriter.WriteInt32(3, b);
			break;
		case rennotia.Defense_Team.Team_Status.TEAM_REMOVE:
			ProtoWriter.WriteInt32(4, b);
			break;
		default:
			// A value outside the five named members throws through ThrowEnumException instead of
			// writing a number the reader could not map back.
			ProtoWriter.ThrowEnumException(b, value);
			break;
		}
	}

	/// <summary>
	/// Reads one int and maps 0 to 4 back to the five members, the inverse of WriteTeam_Status. The
	/// caller has already read the field header, so this method reads only the value.
	/// </summary>
	private static rennotia.Defense_Team.Team_Status ReadTeam_Status(rennotia.Defense_Team.Team_Status value, ProtoReader b)
	{
		// The value is read as a plain Int32 varint, matching both the cast-int write in
		// WriteDefense_Team and WriteTeam_Status.
		int num = b.ReadInt32();
		switch (num)
		{
		case 0:
			return rennotia.Defense_Team.Team_Status.ALLOW_JOIN;
		case 1:
			return rennotia.Defense_Team.Team_Status.TEAM_FULL;
		case 2:
			return rennotia.Defense_Team.Team_Status.NOT_ALLOW_JOIN;
		case 3:
			return rennotia.Defense_Team.Team_Status.IS_IN_TEAM;
		case 4:
			return rennotia.Defense_Team.Team_Status.TEAM_REMOVE;
		default:
			// Any other number, such as 5 or -1, goes to ThrowEnumException along with the enum
			// type and the number read.
			b.ThrowEnumException(typeof(rennotia.Defense_Team.Team_Status), num);
			return value;
		}
	}

	/// <summary>
	/// Writes an Item_Pack. packType and serialNumber are always written as fields 1 and 2;
	/// playerItem is written as a field-3 sub-message only when non-null.
	/// </summary>
	private static void WriteItem_Pack(rennotia.Item_Pack a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Item_Pack)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Item_Pack), a.GetType());
		// Both ints go out even at 0, so every Item_Pack encodes at least four bytes: 0x08 0x00
		// 0x10 0x00.
		int packType = a.packType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(packType, b);
		int serialNumber = a.serialNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(serialNumber, b);
		rennotia.Player_Item playerItem = a.playerItem;
		// A null playerItem writes nothing. On reading, playerItem then keeps whatever the new
		// Item_Pack starts with.
		if (playerItem != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(playerItem, b);
			WritePlayer_Item(playerItem, b);
			ProtoWriter.EndSubItem(token, b);
		}
	}

	/// <summary>
	/// Reads fields 1 to 3. Field 3 is parsed by ReadPlayer_Item into the current playerItem, so
	/// repeated field-3 entries merge into one player item.
	/// </summary>
	private static rennotia.Item_Pack ReadItem_Pack(rennotia.Item_Pack a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Item_Pack(); ProtoReader.NoteObject(a, b); }
				a.packType = b.ReadInt32();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Item_Pack(); ProtoReader.NoteObject(a, b); }
				a.serialNumber = b.ReadInt32();
				continue;
			case 3:
				if (a == null) { a = new rennotia.Item_Pack(); ProtoReader.NoteObject(a, b); }
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					// The nested reader gets the current playerItem and returns the instance to
					// keep, which replaces the member.
					a.playerItem = ReadPlayer_Item(a.playerItem, b);
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			default:
				if (a == null) { a = new rennotia.Item_Pack(); ProtoReader.NoteObject(a, b); }
				// Unknown fields are skipped, and an empty Item_Pack message still yields an
				// instance through the check after the loop.
				b.SkipField();
				continue;
			}
		}
		if (a == null) { a = new rennotia.Item_Pack(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes a Player_Item. Player_Item_ID is always written as an Int64 varint in field 1;
	/// playerItemBase is written as a field-2 sub-message only when non-null.
	/// </summary>
	private static void WritePlayer_Item(rennotia.Player_Item a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Player_Item)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item), a.GetType());
		long player_Item_ID = a.Player_Item_ID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		// As a 64-bit varint, an ID of 300 follows header 0x08 as the two bytes 0xAC 0x02. A
		// negative ID takes ten bytes.
		ProtoWriter.WriteInt64(player_Item_ID, b);
		rennotia.Player_Item.Player_Item_Base playerItemBase = a.playerItemBase;
		if (playerItemBase != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(playerItemBase, b);
			WritePlayer_Item_Base(playerItemBase, b);
			ProtoWriter.EndSubItem(token, b);
		}
	}

	/// <summary>
	/// Reads Player_Item_ID from field 1 and merges field 2 into the current playerItemBase through
	/// ReadPlayer_Item_Base.
	/// </summary>
	private static rennotia.Player_Item ReadPlayer_Item(rennotia.Player_Item a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Player_Item(); ProtoReader.NoteObject(a, b); }
				// Read as Int64 to match the writer. Reading it as Int32 would misread IDs outside
				// the 32-bit range.
				a.Player_Item_ID = b.ReadInt64();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Player_Item(); ProtoReader.NoteObject(a, b); }
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.playerItemBase = ReadPlayer_Item_Base(a.playerItemBase, b);
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			default:
				if (a == null) { a = new rennotia.Player_Item(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		if (a == null) { a = new rennotia.Player_Item(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes a Player_Role in field order 1 to 10. roleId, portId, modifyTon and buildingId are
	/// always written. The five role parts (base, wealth, degree, vip, rank) and playerRoleGirl are
	/// each written as a length-delimited sub-message only when non-null, so a null part simply has
	/// no field in the output.
	/// </summary>
	private static void WritePlayer_Role(rennotia.Player_Role a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Player_Role)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role), a.GetType());
		// roleId is the 64-bit key and goes out first as field 1.
		long roleId = a.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt64(roleId, b);
		int portId = a.portId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(portId, b);
		rennotia.Player_Role.Player_Role_Base playerRoleBase = a.playerRoleBase;
		// Each nested part is framed the same way: header, StartSubItem, that part's own writer,
		// then EndSubItem to close the length.
		if (playerRoleBase != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(playerRoleBase, b);
			WritePlayer_Role_Base(playerRoleBase, b);
			ProtoWriter.EndSubItem(token, b);
		}
		rennotia.Player_Role.Player_Role_Wealth playerRoleWealth = a.playerRoleWealth;
		if (playerRoleWealth != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(playerRoleWealth, b);
			WritePlayer_Role_Wealth(playerRoleWealth, b);
			ProtoWriter.EndSubItem(token, b);
		}
		rennotia.Player_Role.Player_Role_Degree playerRoleDegree = a.playerRoleDegree;
		if (playerRoleDegree != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(playerRoleDegree, b);
			WritePlayer_Role_Degree(playerRoleDegree, b);
			ProtoWriter.EndSubItem(token, b);
		}
		rennotia.Player_Role.Player_Role_Vip playerRoleVip = a.playerRoleVip;
		if (playerRoleVip != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(playerRoleVip, b);
			WritePlayer_Role_Vip(playerRoleVip, b);
			ProtoWriter.EndSubItem(token, b);
		}
		rennotia.Player_Role.Player_Role_Rank playerRoleRank = a.playerRoleRank;
		if (playerRoleRank != null)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(playerRoleRank, b);
			WritePlayer_Role_Rank(playerRoleRank, b);
			ProtoWriter.EndSubItem(token, b);
		}
		// modifyTon sits between the nested parts in number order and is written even when 0.
		int modifyTon = a.modifyTon;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
		ProtoWriter.WriteInt32(modifyTon, b);
		rennotia.Player_Role.Player_Role_Girl playerRoleGirl = a.playerRoleGirl;
		if (playerRoleGirl != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(playerRoleGirl, b);
			WritePlayer_Role_Girl(playerRoleGirl, b);
			ProtoWriter.EndSubItem(token, b);
		}
		// buildingId is the last field and is always written, so it is present even when every
		// optional part is null.
		int buildingId = a.buildingId;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
		ProtoWriter.WriteInt32(buildingId, b);
	}

	/// <summary>
	/// Reads a Player_Role. For each sub-message field, the part the instance already holds is
	/// passed to its reader and the result stored back. Scalar fields are simply overwritten.
	/// Fields the data lacks leave the member unchanged.
	/// </summary>
	private static rennotia.Player_Role ReadPlayer_Role(rennotia.Player_Role a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Player_Role(); ProtoReader.NoteObject(a, b); }
				a.roleId = b.ReadInt64();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Player_Role(); ProtoReader.NoteObject(a, b); }
				a.portId = b.ReadInt32();
				continue;
			case 3:
				if (a == null) { a = new rennotia.Player_Role(); ProtoReader.NoteObject(a, b); }
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					// Here and in the other nested cases, the token from StartSubItem limits the
					// inner read to that sub-message's length. EndSubItem checks the inner reader
					// stopped there before the outer loop continues.
					a.playerRoleBase = ReadPlayer_Role_Base(a.playerRoleBase, b);
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			case 4:
				if (a == null) { a = new rennotia.Player_Role(); ProtoReader.NoteObject(a, b); }
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.playerRoleWealth = ReadPlayer_Role_Wealth(a.playerRoleWealth, b);
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			case 5:
				if (a == null) { a = new rennotia.Player_Role(); ProtoReader.NoteObject(a, b); }
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.playerRoleDegree = ReadPlayer_Role_Degree(a.playerRoleDegree, b);
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			case 6:
				if (a == null) { a = new rennotia.Player_Role(); ProtoReader.NoteObject(a, b); }
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.playerRoleVip = ReadPlayer_Role_Vip(a.playerRoleVip, b);
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			case 7:
				if (a == null) { a = new rennotia.Player_Role(); ProtoReader.NoteObject(a, b); }
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.playerRoleRank = ReadPlayer_Role_Rank(a.playerRoleRank, b);
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			case 8:
				if (a == null) { a = new rennotia.Player_Role(); ProtoReader.NoteObject(a, b); }
				a.modifyTon = b.ReadInt32();
				continue;
			case 9:
				if (a == null) { a = new rennotia.Player_Role(); ProtoReader.NoteObject(a, b); }
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.playerRoleGirl = ReadPlayer_Role_Girl(a.playerRoleGirl, b);
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			case 10:
				if (a == null) { a = new rennotia.Player_Role(); ProtoReader.NoteObject(a, b); }
				// buildingId is read as Int32, matching the writer's field 10.
				a.buildingId = b.ReadInt32();
				continue;
			default:
				if (a == null) { a = new rennotia.Player_Role(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		// An empty message still produces a Player_Role, so callers never get null from this
		// method.
		if (a == null) { a = new rennotia.Player_Role(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Decodes a Player_Short_Other_Info_Res. Fields 1 to 11 hold ints, a 64-bit roleId and three
	/// strings; field 12 holds a nested roleFormation; fields 13 and 14 hold repeated roleGirls and
	/// roleGenerals. Fields the data lacks leave the response's members at their current values.
	/// </summary>
	private static rennotia.Player_Short_Other_Info_Res ReadPlayer_Short_Other_Info_Res(rennotia.Player_Short_Other_Info_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Player_Short_Other_Info_Res(); ProtoReader.NoteObject(a, b); }
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Player_Short_Other_Info_Res(); ProtoReader.NoteObject(a, b); }
				// roleId is the one 64-bit field in this response; the others in 1 to 11 are Int32
				// or strings.
				a.roleId = b.ReadInt64();
				continue;
			case 3:
				if (a == null) { a = new rennotia.Player_Short_Other_Info_Res(); ProtoReader.NoteObject(a, b); }
				a.campId = b.ReadInt32();
				continue;
			case 4:
				if (a == null) { a = new rennotia.Player_Short_Other_Info_Res(); ProtoReader.NoteObject(a, b); }
				{
					string text = b.ReadString();
					// String fields 4, 5 and 10 all keep the current member when ReadString yields
					// null.
					if (text != null) a.admiralName = text;
				}
				continue;
			case 5:
				if (a == null) { a = new rennotia.Player_Short_Other_Info_Res(); ProtoReader.NoteObject(a, b); }
				{
					string text = b.ReadString();
					if (text != null) a.roleFleetName = text;
				}
				continue;
			case 6:
				if (a == null) { a = new rennotia.Player_Short_Other_Info_Res(); ProtoReader.NoteObject(a, b); }
				a.admiralDegree = b.ReadInt32();
				continue;
			case 7:
				if (a == null) { a = new rennotia.Player_Short_Other_Info_Res(); ProtoReader.NoteObject(a, b); }
				a.roleRank = b.ReadInt32();
				continue;
			case 8:
				if (a == null) { a = new rennotia.Player_Short_Other_Info_Res(); ProtoReader.NoteObject(a, b); }
				a.vipDegree = b.ReadInt32();
				continue;
			case 9:
				if (a == null) { a = new rennotia.Player_Short_Other_Info_Res(); ProtoReader.NoteObject(a, b); }
				a.deviceModel = b.ReadInt32();
				continue;
			case 10:
				if (a == null) { a = new rennotia.Player_Short_Other_Info_Res(); ProtoReader.NoteObject(a, b); }
				{
					string text = b.ReadString();
					if (text != null) a.location = text;
				}
				continue;
			case 11:
				if (a == null) { a = new rennotia.Player_Short_Other_Info_Res(); ProtoReader.NoteObject(a, b); }
				a.arenaRankingId = b.ReadInt32();
				continue;
			case 12:
				if (a == null) { a = new rennotia.Player_Short_Other_Info_Res(); ProtoReader.NoteObject(a, b); }
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					// The current roleFormation goes to ReadRole_Formation, and its return value
					// replaces the member.
					a.roleFormation = ReadRole_Formation(a.roleFormation, b);
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			case 13:
				if (a == null) { a = new rennotia.Player_Short_Other_Info_Res(); ProtoReader.NoteObject(a, b); }
				{
					// Field-13 entries append new Role_Girl instances to roleGirls, which must be
					// non-null. The do-while reads a run of adjacent entries at once, so three
					// consecutive 0x6A blocks add three girls.
					List<rennotia.Role_Girl> list = a.roleGirls;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(b);
						list.Add(ReadRole_Girl(null, b));
						ProtoReader.EndSubItem(token, b);
					}
					while (b.TryReadFieldHeader(13));
				}
				continue;
			case 14:
				if (a == null) { a = new rennotia.Player_Short_Other_Info_Res(); ProtoReader.NoteObject(a, b); }
				{
					// Field 14 works the same way for roleGenerals. Each element is read by
					// ReadRole_General into a new instance, because null is passed.
					List<rennotia.Role_General> list = a.roleGenerals;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(b);
						list.Add(ReadRole_General(null, b));
						ProtoReader.EndSubItem(token, b);
					}
					while (b.TryReadFieldHeader(14));
				}
				continue;
			default:
				if (a == null) { a = new rennotia.Player_Short_Other_Info_Res(); ProtoReader.NoteObject(a, b); }
				// Fields numbered 15 and above, or any other unknown number, are skipped.
				b.SkipField();
				continue;
			}
		}
		if (a == null) { a = new rennotia.Player_Short_Other_Info_Res(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes all five Preferential_Package_Res fields on every call, with no default skipping.
	/// Even a zeroed response encodes as ten bytes: 08 00 10 00 18 00 20 00 28 00.
	/// </summary>
	private static void WritePreferential_Package_Res(rennotia.Preferential_Package_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Preferential_Package_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Preferential_Package_Res), a.GetType());
		int errorCode = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(errorCode, b);
		int packageId = a.packageId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(packageId, b);
		// Booleans go out as varint 0 or 1 under a varint header, the same wire form as an int.
		bool packageStatus = a.packageStatus;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteBoolean(packageStatus, b);
		long countTime = a.countTime;
		// countTime is written as Int64, so the reader must use ReadInt64 for field 4.
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt64(countTime, b);
		bool openStatus = a.openStatus;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteBoolean(openStatus, b);
	}

	/// <summary>
	/// Reads the five fields with the writer's types: Int32 for 1 and 2, Boolean for 3 and 5, Int64
	/// for 4.
	/// </summary>
	private static rennotia.Preferential_Package_Res ReadPreferential_Package_Res(rennotia.Preferential_Package_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Preferential_Package_Res(); ProtoReader.NoteObject(a, b); }
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Preferential_Package_Res(); ProtoReader.NoteObject(a, b); }
				a.packageId = b.ReadInt32();
				continue;
			case 3:
				if (a == null) { a = new rennotia.Preferential_Package_Res(); ProtoReader.NoteObject(a, b); }
				a.packageStatus = b.ReadBoolean();
				continue;
			case 4:
				if (a == null) { a = new rennotia.Preferential_Package_Res(); ProtoReader.NoteObject(a, b); }
				a.countTime = b.ReadInt64();
				continue;
			case 5:
				if (a == null) { a = new rennotia.Preferential_Package_Res(); ProtoReader.NoteObject(a, b); }
				a.openStatus = b.ReadBoolean();
				continue;
			default:
				if (a == null) { a = new rennotia.Preferential_Package_Res(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		if (a == null) { a = new rennotia.Preferential_Package_Res(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes the three request fields on every call: rankType as Int32 in field 1, then roleId and
	/// roleGirlId as Int64 in fields 2 and 3.
	/// </summary>
	private static void WriteRank_Girl_Cloths_Req(rennotia.Rank_Girl_Cloths_Req a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Rank_Girl_Cloths_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Rank_Girl_Cloths_Req), a.GetType());
		int rankType = a.rankType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(rankType, b);
		long roleId = a.roleId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt64(roleId, b);
		long roleGirlId = a.roleGirlId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt64(roleGirlId, b);
	}

	/// <summary>
	/// Reads the request back. Each field overwrites its member, and unknown numbers are skipped.
	/// </summary>
	private static rennotia.Rank_Girl_Cloths_Req ReadRank_Girl_Cloths_Req(rennotia.Rank_Girl_Cloths_Req a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Rank_Girl_Cloths_Req(); ProtoReader.NoteObject(a, b); }
				a.rankType = b.ReadInt32();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Rank_Girl_Cloths_Req(); ProtoReader.NoteObject(a, b); }
				a.roleId = b.ReadInt64();
				continue;
			case 3:
				if (a == null) { a = new rennotia.Rank_Girl_Cloths_Req(); ProtoReader.NoteObject(a, b); }
				a.roleGirlId = b.ReadInt64();
				continue;
			default:
				if (a == null) { a = new rennotia.Rank_Girl_Cloths_Req(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		if (a == null) { a = new rennotia.Rank_Girl_Cloths_Req(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes errorCode always, rankType and girlId only when non-zero, and itemId as one field-3
	/// varint per element, not in packed form.
	/// </summary>
	private static void WriteRank_Girl_Cloths_Res(rennotia.Rank_Girl_Cloths_Res a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Rank_Girl_Cloths_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Rank_Girl_Cloths_Res), a.GetType());
		int errorCode = a.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(errorCode, b);
		int rankType = a.rankType;
		if (rankType != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(rankType, b);
		}
		List<int> itemId = a.itemId;
		// For example, itemId [5, 300] is written as 0x18 0x05 0x18 0xAC 0x02. A null or empty
		// list writes nothing for field 3.
		if (itemId != null)
		{
			foreach (int item in itemId)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
				ProtoWriter.WriteInt32(item, b);
			}
		}
		int girlId = a.girlId;
		// girlId comes after the list in field order, so a reader sees field 4 only after all
		// field-3 values.
		if (girlId != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(girlId, b);
		}
	}

	/// <summary>
	/// Reads the response. Field 3 is accepted in both packed and unpacked form, and its values are
	/// appended to itemId in wire order.
	/// </summary>
	private static rennotia.Rank_Girl_Cloths_Res ReadRank_Girl_Cloths_Res(rennotia.Rank_Girl_Cloths_Res a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Rank_Girl_Cloths_Res(); ProtoReader.NoteObject(a, b); }
				a.errorCode = b.ReadInt32();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Rank_Girl_Cloths_Res(); ProtoReader.NoteObject(a, b); }
				a.rankType = b.ReadInt32();
				continue;
			case 3:
				if (a == null) { a = new rennotia.Rank_Girl_Cloths_Res(); ProtoReader.NoteObject(a, b); }
				{
					// itemId must already be non-null. Values are appended, so reading into a used
					// instance keeps its old items in front.
					List<int> list = a.itemId;
					// A length-delimited field 3 means packed form: one header, a length, then
					// bare varints. For [5, 300] that is 0x1A 0x03 0x05 0xAC 0x02, and HasSubValue
					// keeps reading until the 3 bytes are used up.
					if (b.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(WireType.Variant, b)) list.Add(b.ReadInt32());
						ProtoReader.EndSubItem(token, b);
					}
					else
					{
						// Otherwise each value carries its own field-3 header, as
						// WriteRank_Girl_Cloths_Res writes it. The loop keeps taking values while
						// the next header is field 3.
						do list.Add(b.ReadInt32());
						while (b.TryReadFieldHeader(3));
					}
				}
				continue;
			case 4:
				if (a == null) { a = new rennotia.Rank_Girl_Cloths_Res(); ProtoReader.NoteObject(a, b); }
				a.girlId = b.ReadInt32();
				continue;
			default:
				if (a == null) { a = new rennotia.Rank_Girl_Cloths_Res(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		if (a == null) { a = new rennotia.Rank_Girl_Cloths_Res(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes both Role_Formation_Location fields on every call: the location id as Int32 in field
	/// 1 and the warship id as Int64 in field 2.
	/// </summary>
	private static void WriteRole_Formation_Location(rennotia.Role_Formation_Location a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Role_Formation_Location)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Formation_Location), a.GetType());
		int roleFormationLocationId = a.roleFormationLocationId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(roleFormationLocationId, b);
		long roleWarShipId = a.roleWarShipId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt64(roleWarShipId, b);
	}

	/// <summary>
	/// Reads the two fields back with the same widths. Unknown fields are skipped, and an empty
	/// message yields a default instance.
	/// </summary>
	private static rennotia.Role_Formation_Location ReadRole_Formation_Location(rennotia.Role_Formation_Location a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Role_Formation_Location(); ProtoReader.NoteObject(a, b); }
				a.roleFormationLocationId = b.ReadInt32();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Role_Formation_Location(); ProtoReader.NoteObject(a, b); }
				a.roleWarShipId = b.ReadInt64();
				continue;
			default:
				if (a == null) { a = new rennotia.Role_Formation_Location(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		if (a == null) { a = new rennotia.Role_Formation_Location(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes roleFormationPointId, bufferId and bufferValue on every call. bufferType is written
	/// in field 3 only when it is neither null nor "".
	/// </summary>
	private static void WriteRole_Formation_Point(rennotia.Role_Formation_Point a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Role_Formation_Point)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Formation_Point), a.GetType());
		int roleFormationPointId = a.roleFormationPointId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(roleFormationPointId, b);
		int bufferId = a.bufferId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(bufferId, b);
		string bufferType = a.bufferType;
		// An empty bufferType is dropped like null, so the reader keeps its instance's value for
		// it.
		if (bufferType != null && bufferType != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(bufferType, b);
		}
		int bufferValue = a.bufferValue;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(bufferValue, b);
	}

	/// <summary>
	/// Reads the four point fields. A null string for field 3 leaves bufferType unchanged.
	/// </summary>
	private static rennotia.Role_Formation_Point ReadRole_Formation_Point(rennotia.Role_Formation_Point a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Role_Formation_Point(); ProtoReader.NoteObject(a, b); }
				a.roleFormationPointId = b.ReadInt32();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Role_Formation_Point(); ProtoReader.NoteObject(a, b); }
				a.bufferId = b.ReadInt32();
				continue;
			case 3:
				if (a == null) { a = new rennotia.Role_Formation_Point(); ProtoReader.NoteObject(a, b); }
				{
					string text = b.ReadString();
					if (text != null) a.bufferType = text;
				}
				continue;
			case 4:
				if (a == null) { a = new rennotia.Role_Formation_Point(); ProtoReader.NoteObject(a, b); }
				a.bufferValue = b.ReadInt32();
				continue;
			default:
				if (a == null) { a = new rennotia.Role_Formation_Point(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		if (a == null) { a = new rennotia.Role_Formation_Point(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes a Role_General. generalListId is always written. The six nested parts (base, degree,
	/// property, skill, culture, pharmacy) go out as sub-messages only when non-null. The two
	/// Item_Pack lists each emit one sub-message per element. usedPotionNumList is skipped when
	/// null or "", and armySoulPoint when zero.
	/// </summary>
	private static void WriteRole_General(rennotia.Role_General a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Role_General)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General), a.GetType());
		long generalListId = a.generalListId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		// generalListId is a 64-bit varint written even at 0.
		ProtoWriter.WriteInt64(generalListId, b);
		rennotia.Role_General.Role_General_Base roleGeneralBase = a.roleGeneralBase;
		if (roleGeneralBase != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(roleGeneralBase, b);
			WriteRole_General_Base(roleGeneralBase, b);
			ProtoWriter.EndSubItem(token, b);
		}
		rennotia.Role_General.Role_General_Degree roleGeneralDegree = a.roleGeneralDegree;
		if (roleGeneralDegree != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(roleGeneralDegree, b);
			WriteRole_General_Degree(roleGeneralDegree, b);
			ProtoWriter.EndSubItem(token, b);
		}
		rennotia.Role_General.Role_General_Property roleGeneralProperty = a.roleGeneralProperty;
		if (roleGeneralProperty != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(roleGeneralProperty, b);
			WriteRole_General_Property(roleGeneralProperty, b);
			ProtoWriter.EndSubItem(token, b);
		}
		rennotia.Role_General.Role_General_Skill roleGeneralSkill = a.roleGeneralSkill;
		if (roleGeneralSkill != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(roleGeneralSkill, b);
			WriteRole_General_Skill(roleGeneralSkill, b);
			ProtoWriter.EndSubItem(token, b);
		}
		// Equipment and army-soul items share the Item_Pack type and encoding. Only the field
		// number, 6 or 7, tells the reader which list an element belongs to.
		List<rennotia.Item_Pack> roleGeneralEquipmentList = a.roleGeneralEquipmentList;
		if (roleGeneralEquipmentList != null)
		{
			foreach (rennotia.Item_Pack item in roleGeneralEquipmentList)
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				WriteItem_Pack(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		List<rennotia.Item_Pack> roleGeneralArmySoulList = a.roleGeneralArmySoulList;
		if (roleGeneralArmySoulList != null)
		{
			foreach (rennotia.Item_Pack item in roleGeneralArmySoulList)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				WriteItem_Pack(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		// Culture and pharmacy come after the two lists in field order (8 and 9), although the
		// property and skill parts come before them.
		rennotia.Role_General.Role_General_Culture roleGeneralCulture = a.roleGeneralCulture;
		if (roleGeneralCulture != null)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(roleGeneralCulture, b);
			WriteRole_General_Culture(roleGeneralCulture, b);
			ProtoWriter.EndSubItem(token, b);
		}
		rennotia.Role_General.Role_General_Pharmacy roleGeneralPharmacy = a.roleGeneralPharmacy;
		if (roleGeneralPharmacy != null)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(roleGeneralPharmacy, b);
			WriteRole_General_Pharmacy(roleGeneralPharmacy, b);
			ProtoWriter.EndSubItem(token, b);
		}
		string usedPotionNumList = a.usedPotionNumList;
		// usedPotionNumList is a plain string, written as is under field 10, and is dropped when
		// null or "".
		if (usedPotionNumList != null && usedPotionNumList != "")
		{
			ProtoWriter.WriteFieldHeader(10, WireType.String, b);
			ProtoWriter.WriteString(usedPotionNumList, b);
		}
		int armySoulPoint = a.armySoulPoint;
		// A zero armySoulPoint writes nothing, so the reader keeps its instance's value.
		if (armySoulPoint != 0)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
			ProtoWriter.WriteInt32(armySoulPoint, b);
		}
	}

	/// <summary>
	/// Reads a Role_General. Nested parts are read through their own readers with the current
	/// member passed in. Fields 6 and 7 append new Item_Pack instances to roleGeneralEquipmentList
	/// and roleGeneralArmySoulList, which must both be non-null.
	/// </summary>
	private static rennotia.Role_General ReadRole_General(rennotia.Role_General a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Role_General(); ProtoReader.NoteObject(a, b); }
				a.generalListId = b.ReadInt64();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Role_General(); ProtoReader.NoteObject(a, b); }
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.roleGeneralBase = ReadRole_General_Base(a.roleGeneralBase, b);
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			case 3:
				if (a == null) { a = new rennotia.Role_General(); ProtoReader.NoteObject(a, b); }
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.roleGeneralDegree = ReadRole_General_Degree(a.roleGeneralDegree, b);
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			case 4:
				if (a == null) { a = new rennotia.Role_General(); ProtoReader.NoteObject(a, b); }
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.roleGeneralProperty = ReadRole_General_Property(a.roleGeneralProperty, b);
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			case 5:
				if (a == null) { a = new rennotia.Role_General(); ProtoReader.NoteObject(a, b); }
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.roleGeneralSkill = ReadRole_General_Skill(a.roleGeneralSkill, b);
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			case 6:
				if (a == null) { a = new rennotia.Role_General(); ProtoReader.NoteObject(a, b); }
				{
					// Equipment entries are appended in wire order. The do-while takes adjacent
					// field-6 entries in one pass.
					List<rennotia.Item_Pack> list = a.roleGeneralEquipmentList;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(b);
						list.Add(ReadItem_Pack(null, b));
						ProtoReader.EndSubItem(token, b);
					}
					while (b.TryReadFieldHeader(6));
				}
				continue;
			case 7:
				if (a == null) { a = new rennotia.Role_General(); ProtoReader.NoteObject(a, b); }
				{
					// Army-soul entries use the same Item_Pack reader but land in the other list,
					// because their field number is 7.
					List<rennotia.Item_Pack> list = a.roleGeneralArmySoulList;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(b);
						list.Add(ReadItem_Pack(null, b));
						ProtoReader.EndSubItem(token, b);
					}
					while (b.TryReadFieldHeader(7));
				}
				continue;
			case 8:
				if (a == null) { a = new rennotia.Role_General(); ProtoReader.NoteObject(a, b); }
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.roleGeneralCulture = ReadRole_General_Culture(a.roleGeneralCulture, b);
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			case 9:
				if (a == null) { a = new rennotia.Role_General(); ProtoReader.NoteObject(a, b); }
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.roleGeneralPharmacy = ReadRole_General_Pharmacy(a.roleGeneralPharmacy, b);
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			case 10:
				if (a == null) { a = new rennotia.Role_General(); ProtoReader.NoteObject(a, b); }
				{
					string text = b.ReadString();
					// A null string leaves usedPotionNumList unchanged.
					if (text != null) a.usedPotionNumList = text;
				}
				continue;
			case 11:
				if (a == null) { a = new rennotia.Role_General(); ProtoReader.NoteObject(a, b); }
				a.armySoulPoint = b.ReadInt32();
				continue;
			default:
				if (a == null) { a = new rennotia.Role_General(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		// An empty message gives a default Role_General whose nested parts are whatever the
		// constructor provides.
		if (a == null) { a = new rennotia.Role_General(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes generalId, isAdmiral and profession on every call. admiralName and admiralAvatar are
	/// written only when neither is null nor "".
	/// </summary>
	private static void WriteRole_General_Base(rennotia.Role_General.Role_General_Base a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Role_General.Role_General_Base)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Base), a.GetType());
		int generalId = a.generalId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(generalId, b);
		// isAdmiral is written even when false, as 0x10 0x00.
		bool isAdmiral = a.isAdmiral;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteBoolean(isAdmiral, b);
		int profession = a.profession;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(profession, b);
		string admiralName = a.admiralName;
		if (admiralName != null && admiralName != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(admiralName, b);
		}
		string admiralAvatar = a.admiralAvatar;
		if (admiralAvatar != null && admiralAvatar != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			ProtoWriter.WriteString(admiralAvatar, b);
		}
	}

	/// <summary>
	/// Reads the five base fields. For fields 4 and 5, a null string keeps the current admiralName
	/// or admiralAvatar.
	/// </summary>
	private static rennotia.Role_General.Role_General_Base ReadRole_General_Base(rennotia.Role_General.Role_General_Base a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Role_General.Role_General_Base(); ProtoReader.NoteObject(a, b); }
				a.generalId = b.ReadInt32();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Role_General.Role_General_Base(); ProtoReader.NoteObject(a, b); }
				a.isAdmiral = b.ReadBoolean();
				continue;
			case 3:
				if (a == null) { a = new rennotia.Role_General.Role_General_Base(); ProtoReader.NoteObject(a, b); }
				a.profession = b.ReadInt32();
				continue;
			case 4:
				if (a == null) { a = new rennotia.Role_General.Role_General_Base(); ProtoReader.NoteObject(a, b); }
				{
					string text = b.ReadString();
					if (text != null) a.admiralName = text;
				}
				continue;
			case 5:
				if (a == null) { a = new rennotia.Role_General.Role_General_Base(); ProtoReader.NoteObject(a, b); }
				{
					string text = b.ReadString();
					if (text != null) a.admiralAvatar = text;
				}
				continue;
			default:
				if (a == null) { a = new rennotia.Role_General.Role_General_Base(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		if (a == null) { a = new rennotia.Role_General.Role_General_Base(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes all seven Role_General_Culture ints as fields 1 to 7, zeros included, so the reader
	/// always overwrites every member.
	/// </summary>
	private static void WriteRole_General_Culture(rennotia.Role_General.Role_General_Culture a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Role_General.Role_General_Culture)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Culture), a.GetType());
		int cultureNum = a.cultureNum;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(cultureNum, b);
		int baseCommandMod = a.baseCommandMod;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(baseCommandMod, b);
		int baseIntelligenceMod = a.baseIntelligenceMod;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(baseIntelligenceMod, b);
		int baseChivalrousMod = a.baseChivalrousMod;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(baseChivalrousMod, b);
		int tempCommandMod = a.tempCommandMod;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(tempCommandMod, b);
		int tempIntelligenceMod = a.tempIntelligenceMod;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteInt32(tempIntelligenceMod, b);
		int tempChivalrousMod = a.tempChivalrousMod;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
		ProtoWriter.WriteInt32(tempChivalrousMod, b);
	}

	/// <summary>
	/// Reads the seven culture ints back by field number. Unknown numbers are skipped.
	/// </summary>
	private static rennotia.Role_General.Role_General_Culture ReadRole_General_Culture(rennotia.Role_General.Role_General_Culture a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Role_General.Role_General_Culture(); ProtoReader.NoteObject(a, b); }
				a.cultureNum = b.ReadInt32();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Role_General.Role_General_Culture(); ProtoReader.NoteObject(a, b); }
				a.baseCommandMod = b.ReadInt32();
				continue;
			case 3:
				if (a == null) { a = new rennotia.Role_General.Role_General_Culture(); ProtoReader.NoteObject(a, b); }
				a.baseIntelligenceMod = b.ReadInt32();
				continue;
			case 4:
				if (a == null) { a = new rennotia.Role_General.Role_General_Culture(); ProtoReader.NoteObject(a, b); }
				a.baseChivalrousMod = b.ReadInt32();
				continue;
			case 5:
				if (a == null) { a = new rennotia.Role_General.Role_General_Culture(); ProtoReader.NoteObject(a, b); }
				a.tempCommandMod = b.ReadInt32();
				continue;
			case 6:
				if (a == null) { a = new rennotia.Role_General.Role_General_Culture(); ProtoReader.NoteObject(a, b); }
				a.tempIntelligenceMod = b.ReadInt32();
				continue;
			case 7:
				if (a == null) { a = new rennotia.Role_General.Role_General_Culture(); ProtoReader.NoteObject(a, b); }
				a.tempChivalrousMod = b.ReadInt32();
				continue;
			default:
				if (a == null) { a = new rennotia.Role_General.Role_General_Culture(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		if (a == null) { a = new rennotia.Role_General.Role_General_Culture(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes generalDegree, generalExp and nextLevelExp as fields 1 to 3 on every call.
	/// </summary>
	private static void WriteRole_General_Degree(rennotia.Role_General.Role_General_Degree a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Role_General.Role_General_Degree)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Degree), a.GetType());
		int generalDegree = a.generalDegree;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(generalDegree, b);
		int generalExp = a.generalExp;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(generalExp, b);
		int nextLevelExp = a.nextLevelExp;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(nextLevelExp, b);
	}

	/// <summary>
	/// Reads the three degree ints back; each present field overwrites its member.
	/// </summary>
	private static rennotia.Role_General.Role_General_Degree ReadRole_General_Degree(rennotia.Role_General.Role_General_Degree a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Role_General.Role_General_Degree(); ProtoReader.NoteObject(a, b); }
				a.generalDegree = b.ReadInt32();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Role_General.Role_General_Degree(); ProtoReader.NoteObject(a, b); }
				a.generalExp = b.ReadInt32();
				continue;
			case 3:
				if (a == null) { a = new rennotia.Role_General.Role_General_Degree(); ProtoReader.NoteObject(a, b); }
				a.nextLevelExp = b.ReadInt32();
				continue;
			default:
				if (a == null) { a = new rennotia.Role_General.Role_General_Degree(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		if (a == null) { a = new rennotia.Role_General.Role_General_Degree(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes all eighteen pharmacy counters with no default skipping, in three groups of six:
	/// command in fields 1 to 6, intelligence in 11 to 16, chivalrous in 21 to 26. The gaps in
	/// numbering take no space on the wire, because the reader matches values by field number.
	/// </summary>
	private static void WriteRole_General_Pharmacy(rennotia.Role_General.Role_General_Pharmacy a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Role_General.Role_General_Pharmacy)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Pharmacy), a.GetType());
		int pharmacyCommand1Num = a.pharmacyCommand1Num;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt32(pharmacyCommand1Num, b);
		int pharmacyCommand2Num = a.pharmacyCommand2Num;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(pharmacyCommand2Num, b);
		int pharmacyCommand3Num = a.pharmacyCommand3Num;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(pharmacyCommand3Num, b);
		int pharmacyCommand4Num = a.pharmacyCommand4Num;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(pharmacyCommand4Num, b);
		int pharmacyCommand5Num = a.pharmacyCommand5Num;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(pharmacyCommand5Num, b);
		int pharmacyCommand6Num = a.pharmacyCommand6Num;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteInt32(pharmacyCommand6Num, b);
		int pharmacyIntelligence1Num = a.pharmacyIntelligence1Num;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
		ProtoWriter.WriteInt32(pharmacyIntelligence1Num, b);
		int pharmacyIntelligence2Num = a.pharmacyIntelligence2Num;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
		ProtoWriter.WriteInt32(pharmacyIntelligence2Num, b);
		int pharmacyIntelligence3Num = a.pharmacyIntelligence3Num;
		ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
		ProtoWriter.WriteInt32(pharmacyIntelligence3Num, b);
		int pharmacyIntelligence4Num = a.pharmacyIntelligence4Num;
		ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
		ProtoWriter.WriteInt32(pharmacyIntelligence4Num, b);
		int pharmacyIntelligence5Num = a.pharmacyIntelligence5Num;
		ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
		ProtoWriter.WriteInt32(pharmacyIntelligence5Num, b);
		int pharmacyIntelligence6Num = a.pharmacyIntelligence6Num;
		// Field numbers from 16 up need two-byte headers. Field 16 as a varint header is 128,
		// encoded 0x80 0x01, and field 21 is 0xA8 0x01, while fields 11 to 15 still fit in one
		// byte.
		ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
		ProtoWriter.WriteInt32(pharmacyIntelligence6Num, b);
		int pharmacyChivalrous1Num = a.pharmacyChivalrous1Num;
		ProtoWriter.WriteFieldHeader(21, WireType.Variant, b);
		ProtoWriter.WriteInt32(pharmacyChivalrous1Num, b);
		int pharmacyChivalrous2Num = a.pharmacyChivalrous2Num;
		ProtoWriter.WriteFieldHeader(22, WireType.Variant, b);
		ProtoWriter.WriteInt32(pharmacyChivalrous2Num, b);
		int pharmacyChivalrous3Num = a.pharmacyChivalrous3Num;
		ProtoWriter.WriteFieldHeader(23, WireType.Variant, b);
		ProtoWriter.WriteInt32(pharmacyChivalrous3Num, b);
		int pharmacyChivalrous4Num = a.pharmacyChivalrous4Num;
		ProtoWriter.WriteFieldHeader(24, WireType.Variant, b);
		ProtoWriter.WriteInt32(pharmacyChivalrous4Num, b);
		int pharmacyChivalrous5Num = a.pharmacyChivalrous5Num;
		ProtoWriter.WriteFieldHeader(25, WireType.Variant, b);
		ProtoWriter.WriteInt32(pharmacyChivalrous5Num, b);
		int pharmacyChivalrous6Num = a.pharmacyChivalrous6Num;
		ProtoWriter.WriteFieldHeader(26, WireType.Variant, b);
		ProtoWriter.WriteInt32(pharmacyChivalrous6Num, b);
	}

	/// <summary>
	/// Reads the eighteen counters by field number. Any other number, such as 7 or 17, is skipped.
	/// </summary>
	private static rennotia.Role_General.Role_General_Pharmacy ReadRole_General_Pharmacy(rennotia.Role_General.Role_General_Pharmacy a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				a.pharmacyCommand1Num = b.ReadInt32();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				a.pharmacyCommand2Num = b.ReadInt32();
				continue;
			case 3:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				a.pharmacyCommand3Num = b.ReadInt32();
				continue;
			case 4:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				a.pharmacyCommand4Num = b.ReadInt32();
				continue;
			case 5:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				a.pharmacyCommand5Num = b.ReadInt32();
				continue;
			case 6:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				a.pharmacyCommand6Num = b.ReadInt32();
				continue;
			case 11:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				a.pharmacyIntelligence1Num = b.ReadInt32();
				continue;
			case 12:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				a.pharmacyIntelligence2Num = b.ReadInt32();
				continue;
			case 13:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				a.pharmacyIntelligence3Num = b.ReadInt32();
				continue;
			case 14:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				a.pharmacyIntelligence4Num = b.ReadInt32();
				continue;
			case 15:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				a.pharmacyIntelligence5Num = b.ReadInt32();
				continue;
			case 16:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				a.pharmacyIntelligence6Num = b.ReadInt32();
				continue;
			case 21:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				a.pharmacyChivalrous1Num = b.ReadInt32();
				continue;
			case 22:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				a.pharmacyChivalrous2Num = b.ReadInt32();
				continue;
			case 23:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				a.pharmacyChivalrous3Num = b.ReadInt32();
				continue;
			case 24:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				a.pharmacyChivalrous4Num = b.ReadInt32();
				continue;
			case 25:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				a.pharmacyChivalrous5Num = b.ReadInt32();
				continue;
			case 26:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				a.pharmacyChivalrous6Num = b.ReadInt32();
				continue;
			default:
				if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		if (a == null) { a = new rennotia.Role_General.Role_General_Pharmacy(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes the fifteen Role_General_Property ints, fields 1 to 8 and 21 to 27, each only when it
	/// is not -1. A value of -1 therefore leaves no trace, and the reader keeps its instance's own
	/// value for that field. Leaving -1 out also avoids its ten-byte varint, since a negative int
	/// is sign-extended to 64 bits on the wire.
	/// </summary>
	private static void WriteRole_General_Property(rennotia.Role_General.Role_General_Property a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Role_General.Role_General_Property)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Property), a.GetType());
		int maxSeaAttack = a.maxSeaAttack;
		// The test is against -1, not 0: maxSeaAttack 0 is written as 0x08 0x00, and only -1 is
		// left out.
		if (maxSeaAttack != -1)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(maxSeaAttack, b);
		}
		int minSeaAttack = a.minSeaAttack;
		if (minSeaAttack != -1)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(minSeaAttack, b);
		}
		int maxSubmarineAttack = a.maxSubmarineAttack;
		if (maxSubmarineAttack != -1)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(maxSubmarineAttack, b);
		}
		int minSubmarineAttack = a.minSubmarineAttack;
		if (minSubmarineAttack != -1)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(minSubmarineAttack, b);
		}
		int warShipDefense = a.warShipDefense;
		if (warShipDefense != -1)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(warShipDefense, b);
		}
		int skillAddition = a.skillAddition;
		if (skillAddition != -1)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(skillAddition, b);
		}
		int maxLife = a.maxLife;
		if (maxLife != -1)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(maxLife, b);
		}
		int range = a.range;
		if (range != -1)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteInt32(range, b);
		}
		int generalChivalrous = a.generalChivalrous;
		if (generalChivalrous != -1)
		{
			// The second group starts at 21, so these headers are two bytes each: field 21 is 0xA8
			// 0x01.
			ProtoWriter.WriteFieldHeader(21, WireType.Variant, b);
			ProtoWriter.WriteInt32(generalChivalrous, b);
		}
		int generalCommand = a.generalCommand;
		if (generalCommand != -1)
		{
			ProtoWriter.WriteFieldHeader(22, WireType.Variant, b);
			ProtoWriter.WriteInt32(generalCommand, b);
		}
		int generalIntelligence = a.generalIntelligence;
		if (generalIntelligence != -1)
		{
			ProtoWriter.WriteFieldHeader(23, WireType.Variant, b);
			ProtoWriter.WriteInt32(generalIntelligence, b);
		}
		int powerInitial = a.powerInitial;
		if (powerInitial != -1)
		{
			ProtoWriter.WriteFieldHeader(24, WireType.Variant, b);
			ProtoWriter.WriteInt32(powerInitial, b);
		}
		int powerTimeUp = a.powerTimeUp;
		if (powerTimeUp != -1)
		{
			ProtoWriter.WriteFieldHeader(25, WireType.Variant, b);
			ProtoWriter.WriteInt32(powerTimeUp, b);
		}
		int powerAttackedUp = a.powerAttackedUp;
		if (powerAttackedUp != -1)
		{
			ProtoWriter.WriteFieldHeader(26, WireType.Variant, b);
			ProtoWriter.WriteInt32(powerAttackedUp, b);
		}
		int powerAttackUp = a.powerAttackUp;
		if (powerAttackUp != -1)
		{
			ProtoWriter.WriteFieldHeader(27, WireType.Variant, b);
			ProtoWriter.WriteInt32(powerAttackUp, b);
		}
	}

	/// <summary>
	/// Reads each present field into its member. A field that was absent because its value was -1
	/// leaves the member at whatever the instance holds.
	/// </summary>
	private static rennotia.Role_General.Role_General_Property ReadRole_General_Property(rennotia.Role_General.Role_General_Property a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(a, b); }
				a.maxSeaAttack = b.ReadInt32();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(a, b); }
				a.minSeaAttack = b.ReadInt32();
				continue;
			case 3:
				if (a == null) { a = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(a, b); }
				a.maxSubmarineAttack = b.ReadInt32();
				continue;
			case 4:
				if (a == null) { a = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(a, b); }
				a.minSubmarineAttack = b.ReadInt32();
				continue;
			case 5:
				if (a == null) { a = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(a, b); }
				a.warShipDefense = b.ReadInt32();
				continue;
			case 6:
				if (a == null) { a = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(a, b); }
				a.skillAddition = b.ReadInt32();
				continue;
			case 7:
				if (a == null) { a = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(a, b); }
				a.maxLife = b.ReadInt32();
				continue;
			case 8:
				if (a == null) { a = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(a, b); }
				a.range = b.ReadInt32();
				continue;
			case 21:
				if (a == null) { a = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(a, b); }
				a.generalChivalrous = b.ReadInt32();
				continue;
			case 22:
				if (a == null) { a = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(a, b); }
				a.generalCommand = b.ReadInt32();
				continue;
			case 23:
				if (a == null) { a = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(a, b); }
				a.generalIntelligence = b.ReadInt32();
				continue;
			case 24:
				if (a == null) { a = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(a, b); }
				a.powerInitial = b.ReadInt32();
				continue;
			case 25:
				if (a == null) { a = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(a, b); }
				a.powerTimeUp = b.ReadInt32();
				continue;
			case 26:
				if (a == null) { a = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(a, b); }
				a.powerAttackedUp = b.ReadInt32();
				continue;
			case 27:
				if (a == null) { a = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(a, b); }
				a.powerAttackUp = b.ReadInt32();
				continue;
			default:
				if (a == null) { a = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		if (a == null) { a = new rennotia.Role_General.Role_General_Property(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes each skill id as its own field-1 varint in list order. A null or empty skillIds
	/// writes nothing, so the sub-message has length 0.
	/// </summary>
	private static void WriteRole_General_Skill(rennotia.Role_General.Role_General_Skill a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Role_General.Role_General_Skill)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_General.Role_General_Skill), a.GetType());
		List<int> skillIds = a.skillIds;
		if (skillIds != null)
		{
			foreach (int item in skillIds)
			{
				// Duplicates in skillIds are written as often as they occur; nothing here removes
				// them.
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
				ProtoWriter.WriteInt32(item, b);
			}
		}
	}

	/// <summary>
	/// Appends field-1 values to skillIds, accepting packed and unpacked forms like field 3 of
	/// ReadRank_Girl_Cloths_Res. The list must be non-null.
	/// </summary>
	private static rennotia.Role_General.Role_General_Skill ReadRole_General_Skill(rennotia.Role_General.Role_General_Skill a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Role_General.Role_General_Skill(); ProtoReader.NoteObject(a, b); }
				{
					List<int> list = a.skillIds;
					// The packed form arrives as one length-delimited field 1. For ids [2, 3],
					// that is 0x0A 0x02 0x02 0x03, read until the 2 bytes run out.
					if (b.WireType == WireType.String)
					{
						SubItemToken token = ProtoReader.StartSubItem(b);
						while (ProtoReader.HasSubValue(WireType.Variant, b)) list.Add(b.ReadInt32());
						ProtoReader.EndSubItem(token, b);
					}
					else
					{
						// The unpacked form, as WriteRole_General_Skill writes it, gives one
						// header per id. The loop keeps going while the next header is field 1.
						do list.Add(b.ReadInt32());
						while (b.TryReadFieldHeader(1));
					}
				}
				continue;
			default:
				if (a == null) { a = new rennotia.Role_General.Role_General_Skill(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		// An empty skill sub-message still yields an instance, so roleGeneralSkill is not set to
		// null by an empty part.
		if (a == null) { a = new rennotia.Role_General.Role_General_Skill(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes the same layout as WriteRole_Girl_Base in MySerialize1: the name in field 1 when
	/// non-null (even ""), fields 2 to 6 always, field 7 when non-zero, field 8 only when true.
	/// Data written by either method is read the same way by either reader.
	/// </summary>
	private static void WriteRole_Girl_Base(rennotia.Role_Girl.Role_Girl_Base a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Role_Girl.Role_Girl_Base)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.Role_Girl_Base), a.GetType());
		string girlName = a.GirlName;
		if (girlName != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, b);
			ProtoWriter.WriteString(girlName, b);
		}
		int girlId = a.GirlId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(girlId, b);
		int girlTypeId = a.GirlTypeId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
		ProtoWriter.WriteInt32(girlTypeId, b);
		int girlTon = a.GirlTon;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
		ProtoWriter.WriteInt32(girlTon, b);
		int girlRank = a.GirlRank;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
		ProtoWriter.WriteInt32(girlRank, b);
		int girlExp = a.GirlExp;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
		ProtoWriter.WriteInt32(girlExp, b);
		int girlNextExp = a.GirlNextExp;
		if (girlNextExp != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(girlNextExp, b);
		}
		bool expLock = a.ExpLock;
		// A false ExpLock writes nothing, so the reader keeps its instance's value for field 8.
		if (expLock != false)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
			ProtoWriter.WriteBoolean(expLock, b);
		}
	}

	/// <summary>
	/// Reads fields 1 to 8 of a girl base into the matching members. A null name keeps GirlName,
	/// and unknown fields are skipped.
	/// </summary>
	private static rennotia.Role_Girl.Role_Girl_Base ReadRole_Girl_Base(rennotia.Role_Girl.Role_Girl_Base a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(a, b); }
				{
					string text = b.ReadString();
					if (text != null) a.GirlName = text;
				}
				continue;
			case 2:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(a, b); }
				a.GirlId = b.ReadInt32();
				continue;
			case 3:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(a, b); }
				a.GirlTypeId = b.ReadInt32();
				continue;
			case 4:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(a, b); }
				a.GirlTon = b.ReadInt32();
				continue;
			case 5:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(a, b); }
				a.GirlRank = b.ReadInt32();
				continue;
			case 6:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(a, b); }
				a.GirlExp = b.ReadInt32();
				continue;
			case 7:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(a, b); }
				a.GirlNextExp = b.ReadInt32();
				continue;
			case 8:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(a, b); }
				a.ExpLock = b.ReadBoolean();
				continue;
			default:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes Role_Girl_Property fields 1 to 7 only when non-zero and isDating in field 8 always,
	/// matching the method of this name in MySerialize1.
	/// </summary>
	private static void WriteRole_Girl_Property(rennotia.Role_Girl.Role_Girl_Property a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Role_Girl.Role_Girl_Property)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.Role_Girl_Property), a.GetType());
		int knowledge = a.knowledge;
		if (knowledge != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(knowledge, b);
		}
		int charm = a.charm;
		if (charm != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(charm, b);
		}
		int contact = a.contact;
		if (contact != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(contact, b);
		}
		int fate = a.fate;
		if (fate != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt32(fate, b);
		}
		int dreamId = a.dreamId;
		if (dreamId != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteInt32(dreamId, b);
		}
		int addFate = a.addFate;
		if (addFate != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(addFate, b);
		}
		int addContact = a.addContact;
		if (addContact != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
			ProtoWriter.WriteInt32(addContact, b);
		}
		bool isDating = a.isDating;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
		ProtoWriter.WriteBoolean(isDating, b);
	}

	/// <summary>
	/// Reads the eight property fields back, with isDating read as a boolean.
	/// </summary>
	private static rennotia.Role_Girl.Role_Girl_Property ReadRole_Girl_Property(rennotia.Role_Girl.Role_Girl_Property a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(a, b); }
				a.knowledge = b.ReadInt32();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(a, b); }
				a.charm = b.ReadInt32();
				continue;
			case 3:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(a, b); }
				a.contact = b.ReadInt32();
				continue;
			case 4:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(a, b); }
				a.fate = b.ReadInt32();
				continue;
			case 5:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(a, b); }
				a.dreamId = b.ReadInt32();
				continue;
			case 6:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(a, b); }
				a.addFate = b.ReadInt32();
				continue;
			case 7:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(a, b); }
				a.addContact = b.ReadInt32();
				continue;
			case 8:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(a, b); }
				a.isDating = b.ReadBoolean();
				continue;
			default:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes suitId and status only when non-zero, so an all-zero suit gives an empty sub-message.
	/// </summary>
	private static void WriteRole_Girl_Suit(rennotia.Role_Girl.Role_Girl_Suit a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Role_Girl.Role_Girl_Suit)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.Role_Girl_Suit), a.GetType());
		int suitId = a.suitId;
		if (suitId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(suitId, b);
		}
		int status = a.status;
		if (status != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(status, b);
		}
	}

	/// <summary>
	/// Reads a suit's two fields. An empty sub-message still returns a new instance through the
	/// final check.
	/// </summary>
	private static rennotia.Role_Girl.Role_Girl_Suit ReadRole_Girl_Suit(rennotia.Role_Girl.Role_Girl_Suit a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Suit(); ProtoReader.NoteObject(a, b); }
				a.suitId = b.ReadInt32();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Suit(); ProtoReader.NoteObject(a, b); }
				a.status = b.ReadInt32();
				continue;
			default:
				if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Suit(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		if (a == null) { a = new rennotia.Role_Girl.Role_Girl_Suit(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	/// <summary>
	/// Writes a Role_WarShip. roleWarShipId and roleCurrentLife are always written, evolutionLevel
	/// only when non-zero, and generalListId only when not -1. The base and property parts go out
	/// as sub-messages when non-null, followed by the equipment (field 7) and doctrine (field 8)
	/// Item_Pack lists, one sub-message per element.
	/// </summary>
	private static void WriteRole_WarShip(rennotia.Role_WarShip a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Role_WarShip)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_WarShip), a.GetType());
		long roleWarShipId = a.roleWarShipId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt64(roleWarShipId, b);
		int roleCurrentLife = a.roleCurrentLife;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
		ProtoWriter.WriteInt32(roleCurrentLife, b);
		int evolutionLevel = a.evolutionLevel;
		if (evolutionLevel != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
			ProtoWriter.WriteInt32(evolutionLevel, b);
		}
		long generalListId = a.generalListId;
		// Here the dropped value is -1L, not 0. A generalListId of 0 is written as 0x20 0x00,
		// while -1 writes nothing and the reader keeps its instance's value.
		if (generalListId != -1L)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
			ProtoWriter.WriteInt64(generalListId, b);
		}
		rennotia.Role_WarShip.Role_WarShip_Base roleWarShipBase = a.roleWarShipBase;
		// A null base writes nothing, so a reader keeps whatever roleWarShipBase its instance
		// holds.
		if (roleWarShipBase != null)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(roleWarShipBase, b);
			WriteRole_WarShip_Base(roleWarShipBase, b);
			ProtoWriter.EndSubItem(token, b);
		}
		rennotia.Role_WarShip.Role_WarShip_Property roleWarShipProperty = a.roleWarShipProperty;
		if (roleWarShipProperty != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, b);
			SubItemToken token = ProtoWriter.StartSubItem(roleWarShipProperty, b);
			WriteRole_WarShip_Property(roleWarShipProperty, b);
			ProtoWriter.EndSubItem(token, b);
		}
		// Equipment and doctrine lists both hold Item_Pack. On reading back, only the field
		// number, 7 or 8, keeps the two apart.
		List<rennotia.Item_Pack> roleWarShipEquipmentList = a.roleWarShipEquipmentList;
		if (roleWarShipEquipmentList != null)
		{
			foreach (rennotia.Item_Pack item in roleWarShipEquipmentList)
			{
				ProtoWriter.WriteFieldHeader(7, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				WriteItem_Pack(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
		List<rennotia.Item_Pack> roleWarShipDoctrineList = a.roleWarShipDoctrineList;
		if (roleWarShipDoctrineList != null)
		{
			foreach (rennotia.Item_Pack item in roleWarShipDoctrineList)
			{
				ProtoWriter.WriteFieldHeader(8, WireType.String, b);
				SubItemToken token = ProtoWriter.StartSubItem(item, b);
				WriteItem_Pack(item, b);
				ProtoWriter.EndSubItem(token, b);
			}
		}
	}
}
