/*
 * Reads protobuf wire data into Role_Girl objects and their nested base, property and suit parts,
 * and writes those parts back out. Role_WarShip_Base gets the same pair of methods. Each Read
 * method loops over field headers until the current message or sub-message ends and switches on
 * the field number. Nested messages go to the matching Read method, framed by StartSubItem and
 * EndSubItem. Each Write method emits fields in ascending number order and leaves some out when
 * they hold a default. Field numbers and wire types in a Write method must match its Read
 * counterpart, or a round trip misreads data.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : TypeModel
{
	/// <summary>
	/// Fills obj from the reader and returns it, or builds a new Role_Girl when obj is null. Fields
	/// 1 to 4 are scalars. Fields 5 and 6 are single nested messages. Fields 7 and 9 are repeated
	/// nested messages, appended to the object's lists. Any other number, 8 included, is skipped.
	/// Fields missing from the data leave the object's current values alone, so passing an existing
	/// instance merges the data into it.
	/// </summary>
	private static rennotia.Role_Girl ReadRole_Girl(rennotia.Role_Girl obj, ProtoReader source)
	{
		int fieldNumber;
		// ReadFieldHeader returns 0 when the current message or sub-item has no fields left, and
		// that ends the loop. Inside a sub-item it stops at the sub-item's declared length, not at
		// the end of the whole stream, which is what lets nested reads return to their caller.
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				// The instance is created on the first field seen and registered with NoteObject
				// at once, before anything is read into it. The same two steps are repeated in
				// every case, so whichever field happens to come first in the data creates the
				// object.
				if (obj == null) { obj = new rennotia.Role_Girl(); ProtoReader.NoteObject(obj, source); }
				// The id is read as a 64-bit varint, so it must be written with a 64-bit write for
				// the value to survive above the Int32 range.
				obj.roleGirlId = source.ReadInt64();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.Role_Girl(); ProtoReader.NoteObject(obj, source); }
				obj.roleCurrentLife = source.ReadInt32();
				continue;
			case 3:
				if (obj == null) { obj = new rennotia.Role_Girl(); ProtoReader.NoteObject(obj, source); }
				obj.evolutionLevel = source.ReadInt32();
				continue;
			case 4:
				if (obj == null) { obj = new rennotia.Role_Girl(); ProtoReader.NoteObject(obj, source); }
				obj.generalListId = source.ReadInt64();
				continue;
			case 5:
				if (obj == null) { obj = new rennotia.Role_Girl(); ProtoReader.NoteObject(obj, source); }
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The current roleGirlBase is passed in rather than null. If field 5 appears
					// twice, the second occurrence is read into the instance returned by the
					// first, and the result is stored back.
					obj.roleGirlBase = ReadRole_Girl_Base(obj.roleGirlBase, source);
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 6:
				if (obj == null) { obj = new rennotia.Role_Girl(); ProtoReader.NoteObject(obj, source); }
				{
					SubItemToken token = ProtoReader.StartSubItem(source);
					// The same merge rule as field 5 applies to roleGirlProperty: repeated field 6
					// entries feed the same instance.
					obj.roleGirlProperty = ReadRole_Girl_Property(obj.roleGirlProperty, source);
					ProtoReader.EndSubItem(token, source);
				}
				continue;
			case 7:
				if (obj == null) { obj = new rennotia.Role_Girl(); ProtoReader.NoteObject(obj, source); }
				{
					// Elements are added to the list the object already holds, and nothing here
					// creates that list. A null roleGirlEquipmentList makes the Add call throw
					// NullReferenceException. Reading into an object that already has equipment
					// appends after the existing items.
					List<rennotia.Item_Pack> list = obj.roleGirlEquipmentList;
					// The do-while reads one element per field-7 entry. TryReadFieldHeader(7)
					// consumes the next header only if it is field 7 again, so three adjacent
					// entries, each starting with header byte 0x3A, become three list items in one
					// pass. A different header is left for the outer loop.
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						// Null is passed, so each element is a new Item_Pack instead of merging
						// into the one read before it.
						list.Add(ReadItem_Pack(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(7));
				}
				continue;
			case 9:
				if (obj == null) { obj = new rennotia.Role_Girl(); ProtoReader.NoteObject(obj, source); }
				{
					// Suits follow the same rule as equipment: the list must already exist,
					// entries are appended, and a run of adjacent field-9 entries is taken in one
					// pass by the do-while.
					List<rennotia.Role_Girl.Role_Girl_Suit> list = obj.suits;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						list.Add(ReadRole_Girl_Suit(null, source));
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(9));
				}
				continue;
			default:
				if (obj == null) { obj = new rennotia.Role_Girl(); ProtoReader.NoteObject(obj, source); }
				// Unknown numbers, 8 among them, are skipped according to their wire type, so data
				// carrying extra fields still parses. The object is created first even here, so a
				// message holding only unknown fields returns a default instance, not null.
				source.SkipField();
				continue;
			}
		}
		// Reached when no field was read at all. This makes the method return a non-null default
		// Role_Girl even for an empty sub-message.
		if (obj == null) { obj = new rennotia.Role_Girl(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes a Role_Girl_Base as protobuf fields 1 to 8, the numbers ReadRole_Girl_Base reads. The
	/// layout is the same as the method of this name in MySerialize10. obj must be non-null, since
	/// GetType is called on it first.
	/// </summary>
	private static void WriteRole_Girl_Base(rennotia.Role_Girl.Role_Girl_Base obj, ProtoWriter dest)
	{
		// Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype raise
		// an error, rather than writing only the base type's members and losing the rest.
		if (obj.GetType() != typeof(rennotia.Role_Girl.Role_Girl_Base)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.Role_Girl_Base), obj.GetType());
		string girlName = obj.GirlName;
		// Only null is left out. An empty name is still written as field 1 with length 0, so a
		// reader sets GirlName to "" instead of keeping its old value.
		if (girlName != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(girlName, dest);
		}
		// Fields 2 to 6 are written on every call, zeros included, so a reader always overwrites
		// those members. For example, GirlId 0 goes out as the two bytes 0x10 0x00.
		int girlId = obj.GirlId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(girlId, dest);
		int girlTypeId = obj.GirlTypeId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(girlTypeId, dest);
		int girlTon = obj.GirlTon;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(girlTon, dest);
		int girlRank = obj.GirlRank;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(girlRank, dest);
		int girlExp = obj.GirlExp;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(girlExp, dest);
		int girlNextExp = obj.GirlNextExp;
		// A zero GirlNextExp produces no bytes, so the reader keeps whatever value its instance
		// already holds. On a freshly created instance that is the type's own initial value.
		if (girlNextExp != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(girlNextExp, dest);
		}
		bool expLock = obj.ExpLock;
		// Only true is written, as 0x40 0x01; false writes nothing for field 8.
		if (expLock != false)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(expLock, dest);
		}
	}

	/// <summary>
	/// Assigns each of fields 1 to 8 to its member as it arrives, in whatever order the data holds
	/// them. If a field is repeated, the last value wins.
	/// </summary>
	private static rennotia.Role_Girl.Role_Girl_Base ReadRole_Girl_Base(rennotia.Role_Girl.Role_Girl_Base obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					// A null result leaves the previous GirlName in place rather than clearing it.
					if (text != null) obj.GirlName = text;
				}
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(obj, source); }
				obj.GirlId = source.ReadInt32();
				continue;
			case 3:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(obj, source); }
				obj.GirlTypeId = source.ReadInt32();
				continue;
			case 4:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(obj, source); }
				obj.GirlTon = source.ReadInt32();
				continue;
			case 5:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(obj, source); }
				obj.GirlRank = source.ReadInt32();
				continue;
			case 6:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(obj, source); }
				obj.GirlExp = source.ReadInt32();
				continue;
			case 7:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(obj, source); }
				obj.GirlNextExp = source.ReadInt32();
				continue;
			case 8:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(obj, source); }
				obj.ExpLock = source.ReadBoolean();
				continue;
			default:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Base(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes the eight Role_Girl_Property members as fields 1 to 8. Fields 1 to 7 are left out
	/// when zero, so a property with all counters at zero encodes as two bytes: header 0x40 and the
	/// isDating value.
	/// </summary>
	private static void WriteRole_Girl_Property(rennotia.Role_Girl.Role_Girl_Property obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.Role_Girl.Role_Girl_Property)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.Role_Girl_Property), obj.GetType());
		int knowledge = obj.knowledge;
		if (knowledge != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(knowledge, dest);
		}
		int charm = obj.charm;
		if (charm != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(charm, dest);
		}
		int contact = obj.contact;
		if (contact != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(contact, dest);
		}
		int fate = obj.fate;
		if (fate != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(fate, dest);
		}
		int dreamId = obj.dreamId;
		if (dreamId != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(dreamId, dest);
		}
		int addFate = obj.addFate;
		if (addFate != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(addFate, dest);
		}
		int addContact = obj.addContact;
		if (addContact != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(addContact, dest);
		}
		bool isDating = obj.isDating;
		// isDating is written on every call, false included, so a reader always gets an explicit
		// value for field 8.
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(isDating, dest);
	}

	/// <summary>
	/// Reads fields 1 to 8 into the matching members, creating the instance on the first field.
	/// Members the writer left out because they were zero keep the instance's current values.
	/// </summary>
	private static rennotia.Role_Girl.Role_Girl_Property ReadRole_Girl_Property(rennotia.Role_Girl.Role_Girl_Property obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(obj, source); }
				obj.knowledge = source.ReadInt32();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(obj, source); }
				obj.charm = source.ReadInt32();
				continue;
			case 3:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(obj, source); }
				obj.contact = source.ReadInt32();
				continue;
			case 4:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(obj, source); }
				obj.fate = source.ReadInt32();
				continue;
			case 5:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(obj, source); }
				obj.dreamId = source.ReadInt32();
				continue;
			case 6:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(obj, source); }
				obj.addFate = source.ReadInt32();
				continue;
			case 7:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(obj, source); }
				obj.addContact = source.ReadInt32();
				continue;
			case 8:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(obj, source); }
				obj.isDating = source.ReadBoolean();
				continue;
			default:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Property(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Writes suitId and status as fields 1 and 2, each only when non-zero. A suit with both at
	/// zero writes no bytes, so the enclosing sub-message has length 0.
	/// </summary>
	private static void WriteRole_Girl_Suit(rennotia.Role_Girl.Role_Girl_Suit obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.Role_Girl.Role_Girl_Suit)) ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.Role_Girl_Suit), obj.GetType());
		int suitId = obj.suitId;
		if (suitId != 0)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(suitId, dest);
		}
		int status = obj.status;
		if (status != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(status, dest);
		}
	}

	/// <summary>
	/// Fills a Role_Girl_Suit from fields 1 and 2. An empty sub-message, as written for an all-zero
	/// suit, still yields a new instance through the final null check.
	/// </summary>
	private static rennotia.Role_Girl.Role_Girl_Suit ReadRole_Girl_Suit(rennotia.Role_Girl.Role_Girl_Suit obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Suit(); ProtoReader.NoteObject(obj, source); }
				obj.suitId = source.ReadInt32();
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Suit(); ProtoReader.NoteObject(obj, source); }
				obj.status = source.ReadInt32();
				continue;
			default:
				if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Suit(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.Role_Girl.Role_Girl_Suit(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}

	/// <summary>
	/// Mirrors WriteRole_Girl_Base for the warship type: the name is field 1 when non-null, fields
	/// 2 to 6 are always written, and field 7 only when non-zero. Field 8 differs, because isDating
	/// here is an int.
	/// </summary>
	private static void WriteRole_WarShip_Base(rennotia.Role_WarShip.Role_WarShip_Base obj, ProtoWriter dest)
	{
		if (obj.GetType() != typeof(rennotia.Role_WarShip.Role_WarShip_Base)) ThrowUnexpectedSubtype(typeof(rennotia.Role_WarShip.Role_WarShip_Base), obj.GetType());
		string warShipName = obj.warShipName;
		if (warShipName != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(warShipName, dest);
		}
		int warShipId = obj.warShipId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(warShipId, dest);
		int warShipTypeId = obj.warShipTypeId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(warShipTypeId, dest);
		int warShipTon = obj.warShipTon;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(warShipTon, dest);
		int warShipRank = obj.warShipRank;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(warShipRank, dest);
		int warShipExp = obj.warShipExp;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(warShipExp, dest);
		int warShipNextExp = obj.warShipNextExp;
		if (warShipNextExp != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(warShipNextExp, dest);
		}
		// Unlike the girl types, isDating is an int here. It is always written with WriteInt32, so
		// 0 goes out as 0x40 0x00 and the reader must use ReadInt32 for field 8.
		int isDating = obj.isDating;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteInt32(isDating, dest);
	}

	/// <summary>
	/// Reads Role_WarShip_Base fields 1 to 8, with field 8 read by ReadInt32 to match the int
	/// encoding above. Unknown fields are skipped, and an empty message yields a new default
	/// instance.
	/// </summary>
	private static rennotia.Role_WarShip.Role_WarShip_Base ReadRole_WarShip_Base(rennotia.Role_WarShip.Role_WarShip_Base obj, ProtoReader source)
	{
		int fieldNumber;
		while ((fieldNumber = source.ReadFieldHeader()) > 0)
		{
			switch (fieldNumber)
			{
			case 1:
				if (obj == null) { obj = new rennotia.Role_WarShip.Role_WarShip_Base(); ProtoReader.NoteObject(obj, source); }
				{
					string text = source.ReadString();
					if (text != null) obj.warShipName = text;
				}
				continue;
			case 2:
				if (obj == null) { obj = new rennotia.Role_WarShip.Role_WarShip_Base(); ProtoReader.NoteObject(obj, source); }
				obj.warShipId = source.ReadInt32();
				continue;
			case 3:
				if (obj == null) { obj = new rennotia.Role_WarShip.Role_WarShip_Base(); ProtoReader.NoteObject(obj, source); }
				obj.warShipTypeId = source.ReadInt32();
				continue;
			case 4:
				if (obj == null) { obj = new rennotia.Role_WarShip.Role_WarShip_Base(); ProtoReader.NoteObject(obj, source); }
				obj.warShipTon = source.ReadInt32();
				continue;
			case 5:
				if (obj == null) { obj = new rennotia.Role_WarShip.Role_WarShip_Base(); ProtoReader.NoteObject(obj, source); }
				obj.warShipRank = source.ReadInt32();
				continue;
			case 6:
				if (obj == null) { obj = new rennotia.Role_WarShip.Role_WarShip_Base(); ProtoReader.NoteObject(obj, source); }
				obj.warShipExp = source.ReadInt32();
				continue;
			case 7:
				if (obj == null) { obj = new rennotia.Role_WarShip.Role_WarShip_Base(); ProtoReader.NoteObject(obj, source); }
				obj.warShipNextExp = source.ReadInt32();
				continue;
			case 8:
				if (obj == null) { obj = new rennotia.Role_WarShip.Role_WarShip_Base(); ProtoReader.NoteObject(obj, source); }
				obj.isDating = source.ReadInt32();
				continue;
			default:
				if (obj == null) { obj = new rennotia.Role_WarShip.Role_WarShip_Base(); ProtoReader.NoteObject(obj, source); }
				source.SkipField();
				continue;
			}
		}
		if (obj == null) { obj = new rennotia.Role_WarShip.Role_WarShip_Base(); ProtoReader.NoteObject(obj, source); }
		return obj;
	}
}
