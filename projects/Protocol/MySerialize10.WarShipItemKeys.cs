/*
 * Converts a few nested game message types to and from the protobuf wire format with
 * protobuf-net's low-level reader and writer, and sends each writable type to its own write
 * routine. Each read method loops over field headers and creates its target object when the first
 * field arrives, registering it with the reader. It then assigns each known field number, skips
 * unknown ones, and never returns null. Each write method rejects subclasses, then emits its
 * fields in a fixed order, some always and some only when they differ from a default. GetKeyImpl
 * makes a type's key its index in knownTypes, and Serialize switches on that key, so the list
 * order and the case numbers must agree.
 */
using System;
using System.Collections;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;
public sealed partial class MySerialize10 : TypeModel {
	/// <summary>
	/// Fills obj from the stream, or a new Player_Role_Girl when obj is null, and returns the
	/// filled instance. Fields 1 to 15 are varint integers and field 16 is a string. A field number
	/// that appears twice keeps the later value, because each case assigns without checking what
	/// was there before.
	/// </summary>
	private static rennotia.Player_Role.Player_Role_Girl ReadPlayer_Role_Girl(rennotia.Player_Role.Player_Role_Girl obj, ProtoReader source) {
		int num;
		// ReadFieldHeader returns zero at the end of the current message, which ends the loop, so
		// any positive field number enters the switch.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
			{
				// The object is created on demand, so a caller-supplied instance is updated in
				// place rather than replaced. NoteObject registers a newly built instance with the
				// reader before any field is assigned to it.
				if (obj == null)
				{
					rennotia.Player_Role.Player_Role_Girl obj5 = new rennotia.Player_Role.Player_Role_Girl();
					ProtoReader.NoteObject(obj5, source);
					obj = obj5;
				}
				// ReadInt32 decodes the varint payload for this field number and overwrites the
				// property.
				obj.Faculty_ID = source.ReadInt32();
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					rennotia.Player_Role.Player_Role_Girl obj6 = new rennotia.Player_Role.Player_Role_Girl();
					ProtoReader.NoteObject(obj6, source);
					obj = obj6;
				}
				obj.Study_Literature = source.ReadInt32();
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					rennotia.Player_Role.Player_Role_Girl obj7 = new rennotia.Player_Role.Player_Role_Girl();
					ProtoReader.NoteObject(obj7, source);
					obj = obj7;
				}
				obj.Study_Math = source.ReadInt32();
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					rennotia.Player_Role.Player_Role_Girl obj8 = new rennotia.Player_Role.Player_Role_Girl();
					ProtoReader.NoteObject(obj8, source);
					obj = obj8;
				}
				obj.Study_Language = source.ReadInt32();
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					rennotia.Player_Role.Player_Role_Girl obj9 = new rennotia.Player_Role.Player_Role_Girl();
					ProtoReader.NoteObject(obj9, source);
					obj = obj9;
				}
				obj.Study_Technology = source.ReadInt32();
				continue;
			}
			case 6:
			{
				if (obj == null)
				{
					rennotia.Player_Role.Player_Role_Girl obj10 = new rennotia.Player_Role.Player_Role_Girl();
					ProtoReader.NoteObject(obj10, source);
					obj = obj10;
				}
				obj.Study_Sports = source.ReadInt32();
				continue;
			}
			case 7:
			{
				if (obj == null)
				{
					rennotia.Player_Role.Player_Role_Girl obj11 = new rennotia.Player_Role.Player_Role_Girl();
					ProtoReader.NoteObject(obj11, source);
					obj = obj11;
				}
				obj.Study_Art = source.ReadInt32();
				continue;
			}
			case 8:
			{
				if (obj == null)
				{
					rennotia.Player_Role.Player_Role_Girl obj12 = new rennotia.Player_Role.Player_Role_Girl();
					ProtoReader.NoteObject(obj12, source);
					obj = obj12;
				}
				obj.Girl_Charm = source.ReadInt32();
				continue;
			}
			case 9:
			{
				if (obj == null)
				{
					rennotia.Player_Role.Player_Role_Girl obj13 = new rennotia.Player_Role.Player_Role_Girl();
					ProtoReader.NoteObject(obj13, source);
					obj = obj13;
				}
				obj.Girl_Connection = source.ReadInt32();
				continue;
			}
			case 10:
			{
				if (obj == null)
				{
					rennotia.Player_Role.Player_Role_Girl obj14 = new rennotia.Player_Role.Player_Role_Girl();
					ProtoReader.NoteObject(obj14, source);
					obj = obj14;
				}
				obj.Girl_Min_Fortune = source.ReadInt32();
				continue;
			}
			case 11:
			{
				if (obj == null)
				{
					rennotia.Player_Role.Player_Role_Girl obj15 = new rennotia.Player_Role.Player_Role_Girl();
					ProtoReader.NoteObject(obj15, source);
					obj = obj15;
				}
				obj.Girl_Now_Fortune = source.ReadInt32();
				continue;
			}
			case 12:
			{
				if (obj == null)
				{
					rennotia.Player_Role.Player_Role_Girl obj16 = new rennotia.Player_Role.Player_Role_Girl();
					ProtoReader.NoteObject(obj16, source);
					obj = obj16;
				}
				obj.Girl_Dating = source.ReadInt32();
				continue;
			}
			case 13:
			{
				if (obj == null)
				{
					rennotia.Player_Role.Player_Role_Girl obj17 = new rennotia.Player_Role.Player_Role_Girl();
					ProtoReader.NoteObject(obj17, source);
					obj = obj17;
				}
				obj.Girl_Consequence = source.ReadInt32();
				continue;
			}
			case 14:
			{
				if (obj == null)
				{
					rennotia.Player_Role.Player_Role_Girl obj18 = new rennotia.Player_Role.Player_Role_Girl();
					ProtoReader.NoteObject(obj18, source);
					obj = obj18;
				}
				obj.Family = source.ReadInt32();
				continue;
			}
			case 15:
			{
				if (obj == null)
				{
					rennotia.Player_Role.Player_Role_Girl obj19 = new rennotia.Player_Role.Player_Role_Girl();
					ProtoReader.NoteObject(obj19, source);
					obj = obj19;
				}
				obj.Term_ID = source.ReadInt32();
				continue;
			}
			case 16:
			{
				if (obj == null)
				{
					rennotia.Player_Role.Player_Role_Girl obj20 = new rennotia.Player_Role.Player_Role_Girl();
					ProtoReader.NoteObject(obj20, source);
					obj = obj20;
				}
				// The string field uses a local alias, and the null check leaves School_Name
				// unchanged when ReadString yields null instead of clearing it.
				rennotia.Player_Role.Player_Role_Girl obj19 = obj;
				var baseValue = source.ReadString();
				if (baseValue != null)
					obj19.School_Name = baseValue;
				continue;
			}
			}
			// Field numbers outside 1 to 16 fall out of the switch. The instance is still created
			// here, so a message that holds only unknown fields still yields an object.
			if (obj == null)
			{
				rennotia.Player_Role.Player_Role_Girl obj21 = new rennotia.Player_Role.Player_Role_Girl();
				ProtoReader.NoteObject(obj21, source);
				obj = obj21;
			}
			// SkipField consumes the unknown field's payload according to its wire type, so the
			// next ReadFieldHeader starts on a real header instead of inside leftover bytes.
			source.SkipField();
		}
		// On an empty message the loop never runs. This block then supplies a fresh instance, so
		// callers get a non-null result even for zero bytes of input.
		if (obj == null)
		{
			rennotia.Player_Role.Player_Role_Girl obj22 = new rennotia.Player_Role.Player_Role_Girl();
			ProtoReader.NoteObject(obj22, source);
			obj = obj22;
		}
		return obj;
	}
	/// <summary>
	/// Writes a Role_WarShip_Base as fields 1 to 8. Field 1 is a length-prefixed string written
	/// only when not null. Fields 2 to 6 and 8 are written even when zero. Field 7 is written only
	/// when it is nonzero. obj must be non-null, since the type check calls GetType on it first.
	/// </summary>
	private static void WriteRole_WarShip_Base(rennotia.Role_WarShip.Role_WarShip_Base obj, ProtoWriter dest)
	{
		// Only the exact type is accepted, because this writer knows only the base type's fields.
		// A derived instance would lose its extra data, so it raises an error instead.
		if (((object)obj).GetType() != typeof(rennotia.Role_WarShip.Role_WarShip_Base)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_WarShip.Role_WarShip_Base), ((object)obj).GetType());

		var baseValue = obj.warShipName;
		// A null name writes no bytes at all. On read, field 1 is then absent and warShipName is
		// left as the instance already had it.
		if (baseValue != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			ProtoWriter.WriteString(baseValue, dest);
		}
		int num = obj.warShipId;
		// Variant is the varint wire type, matching the ReadInt32 call in the reader for field 2.
		// The header and the payload must be written as a pair in this order.
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.warShipTypeId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		int num3 = obj.warShipTon;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num3, dest);
		int num4 = obj.warShipRank;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num4, dest);
		int num5 = obj.warShipExp;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num5, dest);
		// Zero is treated as the default here. For example, warShipNextExp equal to 0 emits
		// nothing for field 7, while 150 emits the header for field 7 followed by the varint 150.
		// The reader then leaves the property untouched when the field is missing.
		var defaultValue = obj.warShipNextExp;
		if (defaultValue != default(int))
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(defaultValue, dest);
		}
		// isDating is written unconditionally, so even 0 appears on the wire as header 8 followed
		// by a zero varint.
		int num7 = obj.isDating;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num7, dest);
	}
	/// <summary>
	/// Mirrors WriteRole_WarShip_Base field for field, with the same numbers 1 to 8 and the same
	/// string-versus-varint split, so data written by one round-trips through the other.
	/// </summary>
	private static rennotia.Role_WarShip.Role_WarShip_Base ReadRole_WarShip_Base(rennotia.Role_WarShip.Role_WarShip_Base obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Base obj9 = new rennotia.Role_WarShip.Role_WarShip_Base();
					ProtoReader.NoteObject(obj9, source);
					obj = obj9;
				}
				// As with School_Name above, a null string read keeps the existing warShipName
				// rather than overwriting it.
				rennotia.Role_WarShip.Role_WarShip_Base obj8 = obj;
				var baseValue = source.ReadString();
				if (baseValue != null)
					obj8.warShipName = baseValue;
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Base obj10 = new rennotia.Role_WarShip.Role_WarShip_Base();
					ProtoReader.NoteObject(obj10, source);
					obj = obj10;
				}
				obj.warShipId = source.ReadInt32();
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Base obj11 = new rennotia.Role_WarShip.Role_WarShip_Base();
					ProtoReader.NoteObject(obj11, source);
					obj = obj11;
				}
				obj.warShipTypeId = source.ReadInt32();
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Base obj12 = new rennotia.Role_WarShip.Role_WarShip_Base();
					ProtoReader.NoteObject(obj12, source);
					obj = obj12;
				}
				obj.warShipTon = source.ReadInt32();
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Base obj13 = new rennotia.Role_WarShip.Role_WarShip_Base();
					ProtoReader.NoteObject(obj13, source);
					obj = obj13;
				}
				obj.warShipRank = source.ReadInt32();
				continue;
			}
			case 6:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Base obj14 = new rennotia.Role_WarShip.Role_WarShip_Base();
					ProtoReader.NoteObject(obj14, source);
					obj = obj14;
				}
				obj.warShipExp = source.ReadInt32();
				continue;
			}
			case 7:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Base obj15 = new rennotia.Role_WarShip.Role_WarShip_Base();
					ProtoReader.NoteObject(obj15, source);
					obj = obj15;
				}
				obj.warShipNextExp = source.ReadInt32();
				continue;
			}
			case 8:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Base obj16 = new rennotia.Role_WarShip.Role_WarShip_Base();
					ProtoReader.NoteObject(obj16, source);
					obj = obj16;
				}
				obj.isDating = source.ReadInt32();
				continue;
			}
			}
			// Unknown field numbers still create the instance before the payload is skipped, so
			// the stream stays aligned and the return value stays non-null.
			if (obj == null)
			{
				rennotia.Role_WarShip.Role_WarShip_Base obj17 = new rennotia.Role_WarShip.Role_WarShip_Base();
				ProtoReader.NoteObject(obj17, source);
				obj = obj17;
			}
			source.SkipField();
		}
		// An empty message returns a new Role_WarShip_Base rather than null.
		if (obj == null)
		{
			rennotia.Role_WarShip.Role_WarShip_Base obj18 = new rennotia.Role_WarShip.Role_WarShip_Base();
			ProtoReader.NoteObject(obj18, source);
			obj = obj18;
		}
		return obj;
	}
	/// <summary>
	/// Writes Role_WarShip_Property, using -1 as the value that means "omit this field" for every
	/// member. Field numbers run 1 to 8 and then jump to 41 to 44, and ReadRole_WarShip_Property
	/// uses the same numbers. For example, maxLife equal to -1 writes nothing for field 7, while
	/// maxLife equal to 0 writes header 7 followed by a zero varint.
	/// </summary>
	private static void WriteRole_WarShip_Property(rennotia.Role_WarShip.Role_WarShip_Property obj, ProtoWriter dest)
	{
		// Same exact-type guard as the other writers: a subclass instance raises an error instead
		// of being written with only these fields.
		if (((object)obj).GetType() != typeof(rennotia.Role_WarShip.Role_WarShip_Property)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_WarShip.Role_WarShip_Property), ((object)obj).GetType());

		var defaultValue = obj.maxSeaAttack;
		// Any negative value other than -1 is still written. In protobuf varint encoding a
		// negative int32 is sign-extended and takes ten bytes, whereas a small positive value fits
		// in one.
		if (defaultValue != -1)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(defaultValue, dest);
		}
		var defaultValue2 = obj.minSeaAttack;
		if (defaultValue2 != -1)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(defaultValue2, dest);
		}
		var defaultValue3 = obj.maxSubmarineAttack;
		if (defaultValue3 != -1)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(defaultValue3, dest);
		}
		var defaultValue4 = obj.minSubmarineAttack;
		if (defaultValue4 != -1)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(defaultValue4, dest);
		}
		var defaultValue5 = obj.warShipDefense;
		if (defaultValue5 != -1)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(defaultValue5, dest);
		}
		var defaultValue6 = obj.skillAddition;
		if (defaultValue6 != -1)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(defaultValue6, dest);
		}
		var defaultValue7 = obj.maxLife;
		if (defaultValue7 != -1)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(defaultValue7, dest);
		}
		var defaultValue8 = obj.range;
		if (defaultValue8 != -1)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(defaultValue8, dest);
		}
		var defaultValue9 = obj.hitRate;
		if (defaultValue9 != -1)
		{
			// hitRate uses field number 41, not 9. A reader has to match on 41, and the gap from 9
			// to 40 is simply never written here.
			ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest);
			ProtoWriter.WriteInt32(defaultValue9, dest);
		}
		var defaultValue10 = obj.critRate;
		if (defaultValue10 != -1)
		{
			ProtoWriter.WriteFieldHeader(42, WireType.Variant, dest);
			ProtoWriter.WriteInt32(defaultValue10, dest);
		}
		var defaultValue11 = obj.dodgeRate;
		if (defaultValue11 != -1)
		{
			ProtoWriter.WriteFieldHeader(43, WireType.Variant, dest);
			ProtoWriter.WriteInt32(defaultValue11, dest);
		}
		var defaultValue12 = obj.fillSpeed;
		if (defaultValue12 != -1)
		{
			ProtoWriter.WriteFieldHeader(44, WireType.Variant, dest);
			ProtoWriter.WriteInt32(defaultValue12, dest);
		}
	}
	/// <summary>
	/// Reads the fields written by WriteRole_WarShip_Property, with cases for 1 to 8 and 41 to 44.
	/// Only fields present on the wire are assigned, so a value omitted because it was -1 keeps
	/// whatever the instance already held.
	/// </summary>
	private static rennotia.Role_WarShip.Role_WarShip_Property ReadRole_WarShip_Property(rennotia.Role_WarShip.Role_WarShip_Property obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			// Each case creates and registers the instance on demand, then assigns one int
			// property from the varint payload.
			case 1:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Property obj10 = new rennotia.Role_WarShip.Role_WarShip_Property();
					ProtoReader.NoteObject(obj10, source);
					obj = obj10;
				}
				obj.maxSeaAttack = source.ReadInt32();
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Property obj11 = new rennotia.Role_WarShip.Role_WarShip_Property();
					ProtoReader.NoteObject(obj11, source);
					obj = obj11;
				}
				obj.minSeaAttack = source.ReadInt32();
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Property obj12 = new rennotia.Role_WarShip.Role_WarShip_Property();
					ProtoReader.NoteObject(obj12, source);
					obj = obj12;
				}
				obj.maxSubmarineAttack = source.ReadInt32();
				continue;
			}
			case 4:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Property obj13 = new rennotia.Role_WarShip.Role_WarShip_Property();
					ProtoReader.NoteObject(obj13, source);
					obj = obj13;
				}
				obj.minSubmarineAttack = source.ReadInt32();
				continue;
			}
			case 5:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Property obj14 = new rennotia.Role_WarShip.Role_WarShip_Property();
					ProtoReader.NoteObject(obj14, source);
					obj = obj14;
				}
				obj.warShipDefense = source.ReadInt32();
				continue;
			}
			case 6:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Property obj15 = new rennotia.Role_WarShip.Role_WarShip_Property();
					ProtoReader.NoteObject(obj15, source);
					obj = obj15;
				}
				obj.skillAddition = source.ReadInt32();
				continue;
			}
			case 7:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Property obj16 = new rennotia.Role_WarShip.Role_WarShip_Property();
					ProtoReader.NoteObject(obj16, source);
					obj = obj16;
				}
				obj.maxLife = source.ReadInt32();
				continue;
			}
			case 8:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Property obj17 = new rennotia.Role_WarShip.Role_WarShip_Property();
					ProtoReader.NoteObject(obj17, source);
					obj = obj17;
				}
				obj.range = source.ReadInt32();
				continue;
			}
			// Case 41 pairs with the hitRate header written by the writer. Changing either number
			// alone would send hitRate through the unknown-field skip path.
			case 41:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Property obj18 = new rennotia.Role_WarShip.Role_WarShip_Property();
					ProtoReader.NoteObject(obj18, source);
					obj = obj18;
				}
				obj.hitRate = source.ReadInt32();
				continue;
			}
			case 42:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Property obj19 = new rennotia.Role_WarShip.Role_WarShip_Property();
					ProtoReader.NoteObject(obj19, source);
					obj = obj19;
				}
				obj.critRate = source.ReadInt32();
				continue;
			}
			case 43:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Property obj20 = new rennotia.Role_WarShip.Role_WarShip_Property();
					ProtoReader.NoteObject(obj20, source);
					obj = obj20;
				}
				obj.dodgeRate = source.ReadInt32();
				continue;
			}
			case 44:
			{
				if (obj == null)
				{
					rennotia.Role_WarShip.Role_WarShip_Property obj21 = new rennotia.Role_WarShip.Role_WarShip_Property();
					ProtoReader.NoteObject(obj21, source);
					obj = obj21;
				}
				obj.fillSpeed = source.ReadInt32();
				continue;
			}
			}
			// Field numbers from 9 to 40, or above 44, land here and are skipped without changing
			// any property.
			if (obj == null)
			{
				rennotia.Role_WarShip.Role_WarShip_Property obj22 = new rennotia.Role_WarShip.Role_WarShip_Property();
				ProtoReader.NoteObject(obj22, source);
				obj = obj22;
			}
			source.SkipField();
		}
		// An empty message still produces a fresh Role_WarShip_Property instance.
		if (obj == null)
		{
			rennotia.Role_WarShip.Role_WarShip_Property obj23 = new rennotia.Role_WarShip.Role_WarShip_Property();
			ProtoReader.NoteObject(obj23, source);
			obj = obj23;
		}
		return obj;
	}
	/// <summary>
	/// Writes a Player_Item_Base as three varint fields, 1 to 3, always in that order and always
	/// present. A zero amount or level is still put on the wire, unlike the defaulted fields in the
	/// other writers.
	/// </summary>
	private static void WritePlayer_Item_Base(rennotia.Player_Item.Player_Item_Base obj, ProtoWriter dest)
	{
		// A subclass of Player_Item_Base raises an error here rather than being written as its
		// base type.
		if (((object)obj).GetType() != typeof(rennotia.Player_Item.Player_Item_Base)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Base), ((object)obj).GetType());

		int num = obj.itemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.amount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		int num3 = obj.strengthenLevel;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num3, dest);
	}
	/// <summary>
	/// Reads the three fields written by WritePlayer_Item_Base. A missing field leaves its property
	/// as the instance already had it, and an unknown field is skipped.
	/// </summary>
	private static rennotia.Player_Item.Player_Item_Base ReadPlayer_Item_Base(rennotia.Player_Item.Player_Item_Base obj, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch (num) {
			case 1:
			{
				if (obj == null)
				{
					rennotia.Player_Item.Player_Item_Base obj6 = new rennotia.Player_Item.Player_Item_Base();
					ProtoReader.NoteObject(obj6, source);
					obj = obj6;
				}
				obj.itemId = source.ReadInt32();
				continue;
			}
			case 2:
			{
				if (obj == null)
				{
					rennotia.Player_Item.Player_Item_Base obj7 = new rennotia.Player_Item.Player_Item_Base();
					ProtoReader.NoteObject(obj7, source);
					obj = obj7;
				}
				obj.amount = source.ReadInt32();
				continue;
			}
			case 3:
			{
				if (obj == null)
				{
					rennotia.Player_Item.Player_Item_Base obj8 = new rennotia.Player_Item.Player_Item_Base();
					ProtoReader.NoteObject(obj8, source);
					obj = obj8;
				}
				obj.strengthenLevel = source.ReadInt32();
				continue;
			}
			}
			// Unknown field numbers still force creation of the instance before the payload is
			// skipped.
			if (obj == null)
			{
				rennotia.Player_Item.Player_Item_Base obj9 = new rennotia.Player_Item.Player_Item_Base();
				ProtoReader.NoteObject(obj9, source);
				obj = obj9;
			}
			source.SkipField();
		}
		// An empty message returns a new Player_Item_Base, never null.
		if (obj == null)
		{
			rennotia.Player_Item.Player_Item_Base obj10 = new rennotia.Player_Item.Player_Item_Base();
			ProtoReader.NoteObject(obj10, source);
			obj = obj10;
		}
		return obj;
	}
	/// <summary>
	/// The key for a type is its position in knownTypes, found through the non-generic
	/// IList.IndexOf, which returns -1 for a type not in the list. Serialize relies on these
	/// positions. For example, Player_Item_Base must sit at index 43 for case 43 to handle it, so
	/// inserting a type into the list shifts every later key.
	/// </summary>
	protected override int GetKeyImpl(Type type) {
		return ((IList)this.knownTypes).IndexOf((object)type);
	}
	/// <summary>
	/// Dispatches on the key from GetKeyImpl: it casts value to the type for that key and calls the
	/// matching writer. A value whose runtime type does not fit the cast raises an
	/// InvalidCastException. A key outside 0 to 43 matches no case and writes nothing.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter dest) {
		switch (key)
		{
		case 0:
		{
			// Each case performs the same steps: an explicit cast, then the writer for that exact
			// type, which repeats its own subtype check.
			rennotia.Player_Short_Info_Req obj = (rennotia.Player_Short_Info_Req)value;
			WritePlayer_Short_Info_Req(obj, dest);
			break;
		}
		case 1:
		{
			rennotia.Player_Short_Info_Res.Player_Study_Attr obj2 = (rennotia.Player_Short_Info_Res.Player_Study_Attr)value;
			WritePlayer_Study_Attr(obj2, dest);
			break;
		}
		case 2:
		{
			rennotia.Player_Short_Info_Res obj3 = (rennotia.Player_Short_Info_Res)value;
			WritePlayer_Short_Info_Res(obj3, dest);
			break;
		}
		case 3:
		{
			rennotia.Player_Short_Other_Info_Req obj4 = (rennotia.Player_Short_Other_Info_Req)value;
			WritePlayer_Short_Other_Info_Req(obj4, dest);
			break;
		}
		case 4:
		{
			rennotia.Player_Short_Other_Info_Res obj5 = (rennotia.Player_Short_Other_Info_Res)value;
			WritePlayer_Short_Other_Info_Res(obj5, dest);
			break;
		}
		case 5:
		{
			rennotia.Defense_Team obj6 = (rennotia.Defense_Team)value;
			WriteDefense_Team(obj6, dest);
			break;
		}
		case 6:
		{
			rennotia.Team_Member_Info obj7 = (rennotia.Team_Member_Info)value;
			WriteTeam_Member_Info(obj7, dest);
			break;
		}
		case 7:
		{
			rennotia.Preferential_Package_Res obj8 = (rennotia.Preferential_Package_Res)value;
			WritePreferential_Package_Res(obj8, dest);
			break;
		}
		case 8:
		{
			rennotia.Rank_Girl_Cloths_Req obj9 = (rennotia.Rank_Girl_Cloths_Req)value;
			WriteRank_Girl_Cloths_Req(obj9, dest);
			break;
		}
		case 9:
		{
			rennotia.Rank_Girl_Cloths_Res obj10 = (rennotia.Rank_Girl_Cloths_Res)value;
			WriteRank_Girl_Cloths_Res(obj10, dest);
			break;
		}
		case 10:
		{
			rennotia.Sell_Role_Warship_Req obj11 = (rennotia.Sell_Role_Warship_Req)value;
			WriteSell_Role_Warship_Req(obj11, dest);
			break;
		}
		case 11:
		{
			rennotia.Sell_Role_Warship_Res obj12 = (rennotia.Sell_Role_Warship_Res)value;
			WriteSell_Role_Warship_Res(obj12, dest);
			break;
		}
		case 12:
		{
			rennotia.Send_Item_Pack obj13 = (rennotia.Send_Item_Pack)value;
			WriteSend_Item_Pack(obj13, dest);
			break;
		}
		case 13:
		{
			rennotia.Send_Player_Role obj14 = (rennotia.Send_Player_Role)value;
			WriteSend_Player_Role(obj14, dest);
			break;
		}
		case 14:
		{
			rennotia.Send_Role_Girl obj15 = (rennotia.Send_Role_Girl)value;
			WriteSend_Role_Girl(obj15, dest);
			break;
		}
		case 15:
		{
			rennotia.WarShip_Info_Res obj16 = (rennotia.WarShip_Info_Res)value;
			WriteWarShip_Info_Res(obj16, dest);
			break;
		}
		case 16:
		{
			rennotia.Role_Formation obj17 = (rennotia.Role_Formation)value;
			WriteRole_Formation(obj17, dest);
			break;
		}
		case 17:
		{
			rennotia.Role_Girl obj18 = (rennotia.Role_Girl)value;
			WriteRole_Girl(obj18, dest);
			break;
		}
		case 18:
		{
			rennotia.Role_General obj19 = (rennotia.Role_General)value;
			WriteRole_General(obj19, dest);
			break;
		}
		case 19:
		{
			rennotia.Defense_Team.Team_Status obj20 = (rennotia.Defense_Team.Team_Status)value;
			WriteTeam_Status(obj20, dest);
			break;
		}
		case 20:
		{
			rennotia.Item_Pack obj21 = (rennotia.Item_Pack)value;
			WriteItem_Pack(obj21, dest);
			break;
		}
		case 21:
		{
			rennotia.Player_Role obj22 = (rennotia.Player_Role)value;
			WritePlayer_Role(obj22, dest);
			break;
		}
		case 22:
		{
			rennotia.Role_WarShip obj23 = (rennotia.Role_WarShip)value;
			WriteRole_WarShip(obj23, dest);
			break;
		}
		case 23:
		{
			rennotia.Role_Formation_Location obj24 = (rennotia.Role_Formation_Location)value;
			WriteRole_Formation_Location(obj24, dest);
			break;
		}
		case 24:
		{
			rennotia.Role_Formation_Point obj25 = (rennotia.Role_Formation_Point)value;
			WriteRole_Formation_Point(obj25, dest);
			break;
		}
		case 25:
		{
			rennotia.Role_Girl.Role_Girl_Base obj26 = (rennotia.Role_Girl.Role_Girl_Base)value;
			WriteRole_Girl_Base(obj26, dest);
			break;
		}
		case 26:
		{
			rennotia.Role_Girl.Role_Girl_Property obj27 = (rennotia.Role_Girl.Role_Girl_Property)value;
			WriteRole_Girl_Property(obj27, dest);
			break;
		}
		case 27:
		{
			rennotia.Role_Girl.Role_Girl_Suit obj28 = (rennotia.Role_Girl.Role_Girl_Suit)value;
			WriteRole_Girl_Suit(obj28, dest);
			break;
		}
		case 28:
		{
			rennotia.Role_General.Role_General_Base obj29 = (rennotia.Role_General.Role_General_Base)value;
			WriteRole_General_Base(obj29, dest);
			break;
		}
		case 29:
		{
			rennotia.Role_General.Role_General_Degree obj30 = (rennotia.Role_General.Role_General_Degree)value;
			WriteRole_General_Degree(obj30, dest);
			break;
		}
		case 30:
		{
			rennotia.Role_General.Role_General_Property obj31 = (rennotia.Role_General.Role_General_Property)value;
			WriteRole_General_Property(obj31, dest);
			break;
		}
		case 31:
		{
			rennotia.Role_General.Role_General_Skill obj32 = (rennotia.Role_General.Role_General_Skill)value;
			WriteRole_General_Skill(obj32, dest);
			break;
		}
		case 32:
		{
			rennotia.Role_General.Role_General_Culture obj33 = (rennotia.Role_General.Role_General_Culture)value;
			WriteRole_General_Culture(obj33, dest);
			break;
		}
		case 33:
		{
			rennotia.Role_General.Role_General_Pharmacy obj34 = (rennotia.Role_General.Role_General_Pharmacy)value;
			WriteRole_General_Pharmacy(obj34, dest);
			break;
		}
		case 34:
		{
			rennotia.Player_Item obj35 = (rennotia.Player_Item)value;
			WritePlayer_Item(obj35, dest);
			break;
		}
		case 35:
		{
			rennotia.Player_Role.Player_Role_Base obj36 = (rennotia.Player_Role.Player_Role_Base)value;
			WritePlayer_Role_Base(obj36, dest);
			break;
		}
		case 36:
		{
			rennotia.Player_Role.Player_Role_Wealth obj37 = (rennotia.Player_Role.Player_Role_Wealth)value;
			WritePlayer_Role_Wealth(obj37, dest);
			break;
		}
		case 37:
		{
			rennotia.Player_Role.Player_Role_Degree obj38 = (rennotia.Player_Role.Player_Role_Degree)value;
			WritePlayer_Role_Degree(obj38, dest);
			break;
		}
		case 38:
		{
			rennotia.Player_Role.Player_Role_Vip obj39 = (rennotia.Player_Role.Player_Role_Vip)value;
			WritePlayer_Role_Vip(obj39, dest);
			break;
		}
		case 39:
		{
			rennotia.Player_Role.Player_Role_Rank obj40 = (rennotia.Player_Role.Player_Role_Rank)value;
			WritePlayer_Role_Rank(obj40, dest);
			break;
		}
		case 40:
		{
			// Key 40 writes Player_Role_Girl, whose reader, ReadPlayer_Role_Girl, fills the same
			// type from field numbers 1 to 16.
			rennotia.Player_Role.Player_Role_Girl obj41 = (rennotia.Player_Role.Player_Role_Girl)value;
			WritePlayer_Role_Girl(obj41, dest);
			break;
		}
		case 41:
		{
			// Key 41 reaches WriteRole_WarShip_Base. Its warShipName is written only when not null
			// and warShipNextExp only when nonzero.
			rennotia.Role_WarShip.Role_WarShip_Base obj42 = (rennotia.Role_WarShip.Role_WarShip_Base)value;
			WriteRole_WarShip_Base(obj42, dest);
			break;
		}
		case 42:
		{
			// Key 42 reaches WriteRole_WarShip_Property, where every field equal to -1 is omitted
			// and the later fields use numbers 41 to 44.
			rennotia.Role_WarShip.Role_WarShip_Property obj43 = (rennotia.Role_WarShip.Role_WarShip_Property)value;
			WriteRole_WarShip_Property(obj43, dest);
			break;
		}
		case 43:
		{
			// Key 43 is the last case, so 43 is the highest key this method writes for, and
			// knownTypes must hold Player_Item_Base at that index.
			rennotia.Player_Item.Player_Item_Base obj44 = (rennotia.Player_Item.Player_Item_Base)value;
			WritePlayer_Item_Base(obj44, dest);
			break;
		}
		}
	}
}
