/*
 * Reads the Role_WarShip message, and writes and reads the Sell_Role_Warship_Req and
 * Team_Member_Info messages, using protobuf-net's ProtoReader and ProtoWriter. Each Read method
 * loops on ReadFieldHeader until it returns 0 at the end of the current message, dispatches on the
 * field number and skips unknown fields. Each Write method checks that the object is exactly the
 * expected type, then writes fields in ascending field-number order. Nested and repeated message
 * fields go through StartSubItem/EndSubItem, so each one is bracketed with its own length prefix.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize10 : TypeModel
{
	/// <summary>
	/// Merges the wire fields into a, or into a new instance when a is null. Each case creates the
	/// instance, including the skip case, and so does the check after the loop, so the result is
	/// never null even for a zero-length message. Fields 5 and 6 pass the current nested objects to
	/// their readers, so a repeated occurrence of those fields merges into the same nested object.
	/// </summary>
	private static rennotia.Role_WarShip ReadRole_WarShip(rennotia.Role_WarShip a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Role_WarShip(); ProtoReader.NoteObject(a, b); }
				a.roleWarShipId = b.ReadInt64();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Role_WarShip(); ProtoReader.NoteObject(a, b); }
				a.roleCurrentLife = b.ReadInt32();
				continue;
			case 3:
				if (a == null) { a = new rennotia.Role_WarShip(); ProtoReader.NoteObject(a, b); }
				a.evolutionLevel = b.ReadInt32();
				continue;
			case 4:
				if (a == null) { a = new rennotia.Role_WarShip(); ProtoReader.NoteObject(a, b); }
				a.generalListId = b.ReadInt64();
				continue;
			case 5:
				if (a == null) { a = new rennotia.Role_WarShip(); ProtoReader.NoteObject(a, b); }
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.roleWarShipBase = ReadRole_WarShip_Base(a.roleWarShipBase, b);
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			case 6:
				if (a == null) { a = new rennotia.Role_WarShip(); ProtoReader.NoteObject(a, b); }
				{
					SubItemToken token = ProtoReader.StartSubItem(b);
					a.roleWarShipProperty = ReadRole_WarShip_Property(a.roleWarShipProperty, b);
					ProtoReader.EndSubItem(token, b);
				}
				continue;
			case 7:
				if (a == null) { a = new rennotia.Role_WarShip(); ProtoReader.NoteObject(a, b); }
				{
					// Field 7 arrives as one length-delimited entry per item. The do-while reads
					// the first entry, then TryReadFieldHeader(7) consumes the next header only if
					// it is field 7 again, so a consecutive run is appended in one pass. Items are
					// added to the object's existing list, which is not cleared first.
					List<rennotia.Item_Pack> list = a.roleWarShipEquipmentList;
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
				if (a == null) { a = new rennotia.Role_WarShip(); ProtoReader.NoteObject(a, b); }
				{
					List<rennotia.Item_Pack> list = a.roleWarShipDoctrineList;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(b);
						list.Add(ReadItem_Pack(null, b));
						ProtoReader.EndSubItem(token, b);
					}
					while (b.TryReadFieldHeader(8));
				}
				continue;
			default:
				if (a == null) { a = new rennotia.Role_WarShip(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		if (a == null) { a = new rennotia.Role_WarShip(); ProtoReader.NoteObject(a, b); }
		return a;
	}

	private static void WriteSell_Role_Warship_Req(rennotia.Sell_Role_Warship_Req a, ProtoWriter b)
	{
		// A subclass instance throws here, because this writer knows only the exact type's fields.
		if (a.GetType() != typeof(rennotia.Sell_Role_Warship_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sell_Role_Warship_Req), a.GetType());
		long roleWarshipId = a.roleWarshipId;
		// This field is written even when zero, as tag byte (1 << 3) | 0 = 8 followed by varint 0.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
		ProtoWriter.WriteInt64(roleWarshipId, b);
	}

	private static void WriteTeam_Member_Info(rennotia.Team_Member_Info a, ProtoWriter b)
	{
		if (a.GetType() != typeof(rennotia.Team_Member_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Team_Member_Info), a.GetType());
		int id = a.id;
		// Zero, false and null-or-empty values are left out, so on read those fields keep whatever
		// the target instance already holds.
		if (id != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
			ProtoWriter.WriteInt32(id, b);
		}
		int role_ID = a.Role_ID;
		if (role_ID != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
			ProtoWriter.WriteInt32(role_ID, b);
		}
		string admiral_Name = a.Admiral_Name;
		if (admiral_Name != null && admiral_Name != "")
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, b);
			ProtoWriter.WriteString(admiral_Name, b);
		}
		string admiral_Avatar = a.Admiral_Avatar;
		if (admiral_Avatar != null && admiral_Avatar != "")
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, b);
			ProtoWriter.WriteString(admiral_Avatar, b);
		}
		bool is_Team_Leader = a.Is_Team_Leader;
		if (is_Team_Leader != false)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
			ProtoWriter.WriteBoolean(is_Team_Leader, b);
		}
		int admiral_Degree = a.Admiral_Degree;
		if (admiral_Degree != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
			ProtoWriter.WriteInt32(admiral_Degree, b);
		}
	}

	private static rennotia.Team_Member_Info ReadTeam_Member_Info(rennotia.Team_Member_Info a, ProtoReader b)
	{
		int num;
		while ((num = b.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				if (a == null) { a = new rennotia.Team_Member_Info(); ProtoReader.NoteObject(a, b); }
				a.id = b.ReadInt32();
				continue;
			case 2:
				if (a == null) { a = new rennotia.Team_Member_Info(); ProtoReader.NoteObject(a, b); }
				a.Role_ID = b.ReadInt32();
				continue;
			case 3:
				if (a == null) { a = new rennotia.Team_Member_Info(); ProtoReader.NoteObject(a, b); }
				{
					string text = b.ReadString();
					// The null check means that a null result from ReadString leaves the existing
					// value in place.
					if (text != null) a.Admiral_Name = text;
				}
				continue;
			case 4:
				if (a == null) { a = new rennotia.Team_Member_Info(); ProtoReader.NoteObject(a, b); }
				{
					string text = b.ReadString();
					if (text != null) a.Admiral_Avatar = text;
				}
				continue;
			case 5:
				if (a == null) { a = new rennotia.Team_Member_Info(); ProtoReader.NoteObject(a, b); }
				a.Is_Team_Leader = b.ReadBoolean();
				continue;
			case 6:
				if (a == null) { a = new rennotia.Team_Member_Info(); ProtoReader.NoteObject(a, b); }
				a.Admiral_Degree = b.ReadInt32();
				continue;
			default:
				if (a == null) { a = new rennotia.Team_Member_Info(); ProtoReader.NoteObject(a, b); }
				b.SkipField();
				continue;
			}
		}
		if (a == null) { a = new rennotia.Team_Member_Info(); ProtoReader.NoteObject(a, b); }
		return a;
	}
}
