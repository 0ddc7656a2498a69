/*
 * Serializes six message types, a girl role record and five sea port records, to and from the
 * protobuf wire format through protobuf-net's ProtoWriter and ProtoReader, as part of the
 * MySerialize5 type model. Each type has a Write method that rejects subclasses and then emits its
 * fields in ascending field-number order. Each type also has a Read method that loops over field
 * headers until the reader returns zero or less, merging values into a supplied object or into one
 * it creates on first need. The field numbers and wire types in each Write must match the cases in
 * the paired Read, or values land in the wrong members or get skipped as unknown.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;
using static rennotia.Player_Role;
using static rennotia.Sea_Port;

public sealed partial class MySerialize5 : TypeModel
{
	/// <summary>
	/// Fields 1 to 15 are written as varint ints every time, so a zero is still sent. Field 16 is
	/// written only when the school name is neither null nor empty; a reader that then sees no
	/// field 16 keeps whatever name its target object already holds.
	/// </summary>
	private static void WritePlayer_Role_Girl(Player_Role_Girl value, ProtoWriter writer)
	{
		// Exact-type check: a subclass instance would have any extra members dropped without
		// notice, so it is rejected through the TypeModel helper before anything is written.
		if (value.GetType() != typeof(Player_Role_Girl))
		{
			ThrowUnexpectedSubtype(typeof(Player_Role_Girl), value.GetType());
		}
		int faculty_ID = value.Faculty_ID;
		// Field number 1 with the Variant wire type pairs with case 1 in ReadPlayer_Role_Girl,
		// which reads it back with ReadInt32; renumbering one side without the other breaks the
		// round trip.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(faculty_ID, writer);
		int study_Literature = value.Study_Literature;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(study_Literature, writer);
		int study_Math = value.Study_Math;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(study_Math, writer);
		int study_Language = value.Study_Language;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(study_Language, writer);
		int study_Technology = value.Study_Technology;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(study_Technology, writer);
		int study_Sports = value.Study_Sports;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(study_Sports, writer);
		int study_Art = value.Study_Art;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(study_Art, writer);
		int girl_Charm = value.Girl_Charm;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girl_Charm, writer);
		int girl_Connection = value.Girl_Connection;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girl_Connection, writer);
		int girl_Min_Fortune = value.Girl_Min_Fortune;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girl_Min_Fortune, writer);
		int girl_Now_Fortune = value.Girl_Now_Fortune;
		ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girl_Now_Fortune, writer);
		int girl_Dating = value.Girl_Dating;
		ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girl_Dating, writer);
		int girl_Consequence = value.Girl_Consequence;
		ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girl_Consequence, writer);
		int family = value.Family;
		ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
		ProtoWriter.WriteInt32(family, writer);
		int term_ID = value.Term_ID;
		ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
		ProtoWriter.WriteInt32(term_ID, writer);
		string school_Name = value.School_Name;
		// Null and empty names both skip the field, so on the wire an empty name and a missing one
		// look the same, and both decode to the target's existing name.
		if (school_Name != null && !(school_Name == ""))
		{
			ProtoWriter.WriteFieldHeader(16, WireType.String, writer);
			ProtoWriter.WriteString(school_Name, writer);
		}
	}

	/// <summary>
	/// Fills value with the fields found in the stream, or fills a new Player_Role_Girl if value is
	/// null. A field number repeated in the stream overwrites the earlier value, because each case
	/// simply assigns.
	/// </summary>
	private static Player_Role_Girl ReadPlayer_Role_Girl(Player_Role_Girl value, ProtoReader reader)
	{
		while (true)
		{
			int fieldHeader = reader.ReadFieldHeader();
			switch (fieldHeader)
			{
			case 1:
			{
				// This pattern repeats in every case. The first field seen creates the object if
				// none was passed in and hands it to NoteObject for the reader's object tracking
				// before any member is set. Later fields find value non-null and reuse the same
				// instance.
				Player_Role_Girl player_Role_Girl17 = value ?? new Player_Role_Girl();
				ProtoReader.NoteObject(player_Role_Girl17, reader);
				value = player_Role_Girl17;
				value.Faculty_ID = reader.ReadInt32();
				continue;
			}
			case 2:
			{
				Player_Role_Girl player_Role_Girl16 = value ?? new Player_Role_Girl();
				ProtoReader.NoteObject(player_Role_Girl16, reader);
				value = player_Role_Girl16;
				value.Study_Literature = reader.ReadInt32();
				continue;
			}
			case 3:
			{
				Player_Role_Girl player_Role_Girl15 = value ?? new Player_Role_Girl();
				ProtoReader.NoteObject(player_Role_Girl15, reader);
				value = player_Role_Girl15;
				value.Study_Math = reader.ReadInt32();
				continue;
			}
			case 4:
			{
				Player_Role_Girl player_Role_Girl14 = value ?? new Player_Role_Girl();
				ProtoReader.NoteObject(player_Role_Girl14, reader);
				value = player_Role_Girl14;
				value.Study_Language = reader.ReadInt32();
				continue;
			}
			case 5:
			{
				Player_Role_Girl player_Role_Girl13 = value ?? new Player_Role_Girl();
				ProtoReader.NoteObject(player_Role_Girl13, reader);
				value = player_Role_Girl13;
				value.Study_Technology = reader.ReadInt32();
				continue;
			}
			case 6:
			{
				Player_Role_Girl player_Role_Girl12 = value ?? new Player_Role_Girl();
				ProtoReader.NoteObject(player_Role_Girl12, reader);
				value = player_Role_Girl12;
				value.Study_Sports = reader.ReadInt32();
				continue;
			}
			case 7:
			{
				Player_Role_Girl player_Role_Girl11 = value ?? new Player_Role_Girl();
				ProtoReader.NoteObject(player_Role_Girl11, reader);
				value = player_Role_Girl11;
				value.Study_Art = reader.ReadInt32();
				continue;
			}
			case 8:
			{
				Player_Role_Girl player_Role_Girl10 = value ?? new Player_Role_Girl();
				ProtoReader.NoteObject(player_Role_Girl10, reader);
				value = player_Role_Girl10;
				value.Girl_Charm = reader.ReadInt32();
				continue;
			}
			case 9:
			{
				Player_Role_Girl player_Role_Girl9 = value ?? new Player_Role_Girl();
				ProtoReader.NoteObject(player_Role_Girl9, reader);
				value = player_Role_Girl9;
				value.Girl_Connection = reader.ReadInt32();
				continue;
			}
			case 10:
			{
				Player_Role_Girl player_Role_Girl8 = value ?? new Player_Role_Girl();
				ProtoReader.NoteObject(player_Role_Girl8, reader);
				value = player_Role_Girl8;
				value.Girl_Min_Fortune = reader.ReadInt32();
				continue;
			}
			case 11:
			{
				Player_Role_Girl player_Role_Girl7 = value ?? new Player_Role_Girl();
				ProtoReader.NoteObject(player_Role_Girl7, reader);
				value = player_Role_Girl7;
				value.Girl_Now_Fortune = reader.ReadInt32();
				continue;
			}
			case 12:
			{
				Player_Role_Girl player_Role_Girl6 = value ?? new Player_Role_Girl();
				ProtoReader.NoteObject(player_Role_Girl6, reader);
				value = player_Role_Girl6;
				value.Girl_Dating = reader.ReadInt32();
				continue;
			}
			case 13:
			{
				Player_Role_Girl player_Role_Girl5 = value ?? new Player_Role_Girl();
				ProtoReader.NoteObject(player_Role_Girl5, reader);
				value = player_Role_Girl5;
				value.Girl_Consequence = reader.ReadInt32();
				continue;
			}
			case 14:
			{
				Player_Role_Girl player_Role_Girl4 = value ?? new Player_Role_Girl();
				ProtoReader.NoteObject(player_Role_Girl4, reader);
				value = player_Role_Girl4;
				value.Family = reader.ReadInt32();
				continue;
			}
			case 15:
			{
				Player_Role_Girl player_Role_Girl3 = value ?? new Player_Role_Girl();
				ProtoReader.NoteObject(player_Role_Girl3, reader);
				value = player_Role_Girl3;
				value.Term_ID = reader.ReadInt32();
				continue;
			}
			case 16:
			{
				Player_Role_Girl player_Role_Girl2 = value ?? new Player_Role_Girl();
				ProtoReader.NoteObject(player_Role_Girl2, reader);
				value = player_Role_Girl2;
				string text2 = reader.ReadString();
				// A null from ReadString leaves the existing School_Name in place rather than
				// clearing it.
				if (text2 != null)
				{
					value.School_Name = text2;
				}
				continue;
			}
			}
			// Headers of zero or below mean the message has ended, so the loop exits here. Any
			// positive number not matched above is an unknown field.
			if (fieldHeader <= 0)
			{
				break;
			}
			// Unknown fields still force the object to exist so the result is non-null. SkipField
			// then consumes the payload according to its wire type, so the next header read starts
			// at the right byte.
			Player_Role_Girl player_Role_Girl = value ?? new Player_Role_Girl();
			ProtoReader.NoteObject(player_Role_Girl, reader);
			value = player_Role_Girl;
			reader.SkipField();
		}
		// Reached with null only when the stream held no fields at all. An empty object is created
		// and noted, so callers never receive null from this method.
		if (value == null)
		{
			Player_Role_Girl player_Role_Girl18 = new Player_Role_Girl();
			ProtoReader.NoteObject(player_Role_Girl18, reader);
			value = player_Role_Girl18;
		}
		return value;
	}

	/// <summary>
	/// Writes the nine port fields. The ints and the bool go out even when they are zero or false.
	/// The two names are skipped only when null, so an empty string is still sent as a zero-length
	/// field 2 or 3.
	/// </summary>
	private static void WriteSea_Port_Base(Sea_Port_Base value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Sea_Port_Base))
		{
			ThrowUnexpectedSubtype(typeof(Sea_Port_Base), value.GetType());
		}
		int countryId = value.countryId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(countryId, writer);
		string seaName = value.seaName;
		// Unlike School_Name in the girl record, only null is tested here, so "" and null stay
		// distinct on the wire.
		if (seaName != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(seaName, writer);
		}
		string portName = value.portName;
		if (portName != null)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			ProtoWriter.WriteString(portName, writer);
		}
		int campId = value.campId;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(campId, writer);
		bool campChange = value.campChange;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		// WriteBoolean sends true as 1 and false as 0 under the Variant wire type; case 5 of
		// ReadSea_Port_Base reverses it with ReadBoolean.
		ProtoWriter.WriteBoolean(campChange, writer);
		int levelRequire = value.levelRequire;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(levelRequire, writer);
		int featRequire = value.featRequire;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt32(featRequire, writer);
		int taskRequire = value.taskRequire;
		ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
		ProtoWriter.WriteInt32(taskRequire, writer);
		int campRequire = value.campRequire;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		ProtoWriter.WriteInt32(campRequire, writer);
	}

	/// <summary>
	/// Uses the same merge loop as the girl record: cases 1 to 9 mirror the writer, strings are
	/// assigned only when non-null, unknown fields are skipped, and a header of zero or less ends
	/// the loop.
	/// </summary>
	private static Sea_Port_Base ReadSea_Port_Base(Sea_Port_Base value, ProtoReader reader)
	{
		while (true)
		{
			int fieldHeader = reader.ReadFieldHeader();
			switch (fieldHeader)
			{
			case 1:
			{
				Sea_Port_Base seaPort7 = value ?? new Sea_Port_Base();
				ProtoReader.NoteObject(seaPort7, reader);
				value = seaPort7;
				value.countryId = reader.ReadInt32();
				continue;
			}
			case 2:
			{
				Sea_Port_Base seaPort8 = value ?? new Sea_Port_Base();
				ProtoReader.NoteObject(seaPort8, reader);
				value = seaPort8;
				// A non-null string replaces seaName; a null leaves the current value untouched.
				string text3 = reader.ReadString();
				if (text3 != null)
				{
					value.seaName = text3;
				}
				continue;
			}
			case 3:
			{
				Sea_Port_Base seaPort6 = value ?? new Sea_Port_Base();
				ProtoReader.NoteObject(seaPort6, reader);
				value = seaPort6;
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					value.portName = text2;
				}
				continue;
			}
			case 4:
			{
				Sea_Port_Base seaPort5 = value ?? new Sea_Port_Base();
				ProtoReader.NoteObject(seaPort5, reader);
				value = seaPort5;
				value.campId = reader.ReadInt32();
				continue;
			}
			case 5:
			{
				Sea_Port_Base seaPort4 = value ?? new Sea_Port_Base();
				ProtoReader.NoteObject(seaPort4, reader);
				value = seaPort4;
				value.campChange = reader.ReadBoolean();
				continue;
			}
			case 6:
			{
				Sea_Port_Base seaPort3 = value ?? new Sea_Port_Base();
				ProtoReader.NoteObject(seaPort3, reader);
				value = seaPort3;
				value.levelRequire = reader.ReadInt32();
				continue;
			}
			case 7:
			{
				Sea_Port_Base seaPort2 = value ?? new Sea_Port_Base();
				ProtoReader.NoteObject(seaPort2, reader);
				value = seaPort2;
				value.featRequire = reader.ReadInt32();
				continue;
			}
			case 8:
			{
				Sea_Port_Base seaPort = value ?? new Sea_Port_Base();
				ProtoReader.NoteObject(seaPort, reader);
				value = seaPort;
				value.taskRequire = reader.ReadInt32();
				continue;
			}
			case 9:
			{
				Sea_Port_Base obj = value ?? new Sea_Port_Base();
				ProtoReader.NoteObject(obj, reader);
				value = obj;
				value.campRequire = reader.ReadInt32();
				continue;
			}
			}
			// Zero or a negative header ends this message; positive unmatched numbers fall through
			// to the skip below.
			if (fieldHeader <= 0)
			{
				break;
			}
			Sea_Port_Base obj2 = value ?? new Sea_Port_Base();
			ProtoReader.NoteObject(obj2, reader);
			value = obj2;
			reader.SkipField();
		}
		// An empty stream still yields a noted, default-constructed Sea_Port_Base rather than
		// null.
		if (value == null)
		{
			Sea_Port_Base obj3 = new Sea_Port_Base();
			ProtoReader.NoteObject(obj3, reader);
			value = obj3;
		}
		return value;
	}

	/// <summary>
	/// All seven fields are written unconditionally. Fields 1 and 3 to 7 are 64-bit and use
	/// WriteInt64, while the level at field 2 is 32-bit, so the Read cases must call ReadInt64 and
	/// ReadInt32 at the same numbers.
	/// </summary>
	private static void WriteSea_Port_Flourish(Sea_Port_Flourish value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Sea_Port_Flourish))
		{
			ThrowUnexpectedSubtype(typeof(Sea_Port_Flourish), value.GetType());
		}
		long flourishValue = value.flourishValue;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(flourishValue, writer);
		int flourishLevel = value.flourishLevel;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(flourishLevel, writer);
		long nextLevelFlourishValue = value.nextLevelFlourishValue;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt64(nextLevelFlourishValue, writer);
		long alliesReputation = value.alliesReputation;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt64(alliesReputation, writer);
		long axisReputation = value.axisReputation;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt64(axisReputation, writer);
		long neutralReputation = value.neutralReputation;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt64(neutralReputation, writer);
		long flourishMoneyCount = value.flourishMoneyCount;
		ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
		ProtoWriter.WriteInt64(flourishMoneyCount, writer);
	}

	/// <summary>
	/// Reads the seven fields back and must keep the writer's 32-bit and 64-bit split field by
	/// field. Reading a 64-bit field through ReadInt32 would not reproduce values outside the int
	/// range.
	/// </summary>
	private static Sea_Port_Flourish ReadSea_Port_Flourish(Sea_Port_Flourish value, ProtoReader reader)
	{
		while (true)
		{
			int fieldHeader = reader.ReadFieldHeader();
			switch (fieldHeader)
			{
			case 1:
			{
				Sea_Port_Flourish seaPort_Flourish7 = value ?? new Sea_Port_Flourish();
				ProtoReader.NoteObject(seaPort_Flourish7, reader);
				value = seaPort_Flourish7;
				value.flourishValue = reader.ReadInt64();
				continue;
			}
			case 2:
			{
				Sea_Port_Flourish seaPort_Flourish6 = value ?? new Sea_Port_Flourish();
				ProtoReader.NoteObject(seaPort_Flourish6, reader);
				value = seaPort_Flourish6;
				// Field 2 is the only 32-bit member of this record.
				value.flourishLevel = reader.ReadInt32();
				continue;
			}
			case 3:
			{
				Sea_Port_Flourish seaPort_Flourish5 = value ?? new Sea_Port_Flourish();
				ProtoReader.NoteObject(seaPort_Flourish5, reader);
				value = seaPort_Flourish5;
				value.nextLevelFlourishValue = reader.ReadInt64();
				continue;
			}
			case 4:
			{
				Sea_Port_Flourish seaPort_Flourish4 = value ?? new Sea_Port_Flourish();
				ProtoReader.NoteObject(seaPort_Flourish4, reader);
				value = seaPort_Flourish4;
				value.alliesReputation = reader.ReadInt64();
				continue;
			}
			case 5:
			{
				Sea_Port_Flourish seaPort_Flourish3 = value ?? new Sea_Port_Flourish();
				ProtoReader.NoteObject(seaPort_Flourish3, reader);
				value = seaPort_Flourish3;
				value.axisReputation = reader.ReadInt64();
				continue;
			}
			case 6:
			{
				Sea_Port_Flourish seaPort_Flourish2 = value ?? new Sea_Port_Flourish();
				ProtoReader.NoteObject(seaPort_Flourish2, reader);
				value = seaPort_Flourish2;
				value.neutralReputation = reader.ReadInt64();
				continue;
			}
			case 7:
			{
				Sea_Port_Flourish seaPort_Flourish = value ?? new Sea_Port_Flourish();
				ProtoReader.NoteObject(seaPort_Flourish, reader);
				value = seaPort_Flourish;
				value.flourishMoneyCount = reader.ReadInt64();
				continue;
			}
			}
			// A header of zero or less stops the loop; other unmatched headers are skipped below
			// after the object exists.
			if (fieldHeader <= 0)
			{
				break;
			}
			Sea_Port_Flourish obj = value ?? new Sea_Port_Flourish();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
			reader.SkipField();
		}
		// The object is created only when no field at all was read, so the method never returns
		// null.
		if (value == null)
		{
			Sea_Port_Flourish obj2 = new Sea_Port_Flourish();
			ProtoReader.NoteObject(obj2, reader);
			value = obj2;
		}
		return value;
	}

	/// <summary>
	/// Writes the role id and the two 64-bit amounts on every call, and writes the admiral name
	/// only when it is non-null.
	/// </summary>
	private static void WriteSea_Port_Flourish_Money(Sea_Port_Flourish_Money value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Sea_Port_Flourish_Money))
		{
			ThrowUnexpectedSubtype(typeof(Sea_Port_Flourish_Money), value.GetType());
		}
		int roleId = value.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleId, writer);
		string admiralName = value.admiralName;
		if (admiralName != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(admiralName, writer);
		}
		long contribution = value.contribution;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt64(contribution, writer);
		long flourishMoney = value.flourishMoney;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt64(flourishMoney, writer);
	}

	/// <summary>
	/// Fills the four money fields into value or into a new instance created on the first header.
	/// Field 2 follows the same rule as the other strings: a null read leaves the current name.
	/// </summary>
	private static Sea_Port_Flourish_Money ReadSea_Port_Flourish_Money(Sea_Port_Flourish_Money value, ProtoReader reader)
	{
		while (true)
		{
			int fieldHeader = reader.ReadFieldHeader();
			switch (fieldHeader)
			{
			case 1:
			{
				Sea_Port_Flourish_Money seaPort_Flourish_Money4 = value ?? new Sea_Port_Flourish_Money();
				ProtoReader.NoteObject(seaPort_Flourish_Money4, reader);
				value = seaPort_Flourish_Money4;
				value.roleId = reader.ReadInt32();
				continue;
			}
			case 2:
			{
				Sea_Port_Flourish_Money seaPort_Flourish_Money3 = value ?? new Sea_Port_Flourish_Money();
				ProtoReader.NoteObject(seaPort_Flourish_Money3, reader);
				value = seaPort_Flourish_Money3;
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					value.admiralName = text2;
				}
				continue;
			}
			case 3:
			{
				Sea_Port_Flourish_Money seaPort_Flourish_Money2 = value ?? new Sea_Port_Flourish_Money();
				ProtoReader.NoteObject(seaPort_Flourish_Money2, reader);
				value = seaPort_Flourish_Money2;
				value.contribution = reader.ReadInt64();
				continue;
			}
			case 4:
			{
				Sea_Port_Flourish_Money seaPort_Flourish_Money = value ?? new Sea_Port_Flourish_Money();
				ProtoReader.NoteObject(seaPort_Flourish_Money, reader);
				value = seaPort_Flourish_Money;
				value.flourishMoney = reader.ReadInt64();
				continue;
			}
			}
			// As in the other readers, a non-positive header marks the end of the message.
			if (fieldHeader <= 0)
			{
				break;
			}
			Sea_Port_Flourish_Money seaPort_Flourish_Money5 = value ?? new Sea_Port_Flourish_Money();
			ProtoReader.NoteObject(seaPort_Flourish_Money5, reader);
			value = seaPort_Flourish_Money5;
			reader.SkipField();
		}
		// An input with no fields still yields an empty, noted Sea_Port_Flourish_Money.
		if (value == null)
		{
			Sea_Port_Flourish_Money seaPort_Flourish_Money6 = new Sea_Port_Flourish_Money();
			ProtoReader.NoteObject(seaPort_Flourish_Money6, reader);
			value = seaPort_Flourish_Money6;
		}
		return value;
	}

	/// <summary>
	/// Each field is written only when it differs from a default: isCreate only when true, and
	/// changeBuildId and changeBuildTime only when not -1. For example, an object with isCreate
	/// false, id -1 and time 5000 produces just field 3. Omitted fields are not restored by the
	/// reader, so their decoded value is whatever the target object already holds.
	/// </summary>
	private static void WriteSea_Port_Change_Build(Sea_Port_Change_Build value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Sea_Port_Change_Build))
		{
			ThrowUnexpectedSubtype(typeof(Sea_Port_Change_Build), value.GetType());
		}
		bool isCreate = value.isCreate;
		// False is never written, so a decoded isCreate is false only if the target object already
		// had it false.
		if (isCreate)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isCreate, writer);
		}
		int changeBuildId = value.changeBuildId;
		// -1 is the value that is left out; 0 is an ordinary id and is written.
		if (changeBuildId != -1)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(changeBuildId, writer);
		}
		long changeBuildTime = value.changeBuildTime;
		// The comparison promotes -1 to long, so only exactly -1 is omitted. A time of 0 is still
		// sent.
		if (changeBuildTime != -1)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt64(changeBuildTime, writer);
		}
	}

	/// <summary>
	/// Mirrors the writer's three fields. Because -1 and false are never sent, a round trip
	/// reproduces them only if a new Sea_Port_Change_Build starts with those values, or if the
	/// passed-in target already holds them.
	/// </summary>
	private static Sea_Port_Change_Build ReadSea_Port_Change_Build(Sea_Port_Change_Build value, ProtoReader reader)
	{
		while (true)
		{
			int fieldHeader = reader.ReadFieldHeader();
			switch (fieldHeader)
			{
			case 1:
			{
				Sea_Port_Change_Build seaPort_Change_Build3 = value ?? new Sea_Port_Change_Build();
				ProtoReader.NoteObject(seaPort_Change_Build3, reader);
				value = seaPort_Change_Build3;
				value.isCreate = reader.ReadBoolean();
				continue;
			}
			case 2:
			{
				Sea_Port_Change_Build seaPort_Change_Build2 = value ?? new Sea_Port_Change_Build();
				ProtoReader.NoteObject(seaPort_Change_Build2, reader);
				value = seaPort_Change_Build2;
				value.changeBuildId = reader.ReadInt32();
				continue;
			}
			case 3:
			{
				Sea_Port_Change_Build seaPort_Change_Build = value ?? new Sea_Port_Change_Build();
				ProtoReader.NoteObject(seaPort_Change_Build, reader);
				value = seaPort_Change_Build;
				value.changeBuildTime = reader.ReadInt64();
				continue;
			}
			}
			// A header of zero or less ends the loop; other unmatched numbers are skipped after
			// the object exists.
			if (fieldHeader <= 0)
			{
				break;
			}
			Sea_Port_Change_Build obj = value ?? new Sea_Port_Change_Build();
			ProtoReader.NoteObject(obj, reader);
			value = obj;
			reader.SkipField();
		}
		if (value == null)
		{
			Sea_Port_Change_Build obj2 = new Sea_Port_Change_Build();
			ProtoReader.NoteObject(obj2, reader);
			value = obj2;
		}
		return value;
	}

	/// <summary>
	/// Leaves out the name when it is null or equal to a fixed literal, and leaves out the time
	/// when it is -1. This is the same skip-default scheme as the build record, so the reader
	/// depends on the target object already holding those values.
	/// </summary>
	private static void WriteSea_Port_Winner(Sea_Port_Winner value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Sea_Port_Winner))
		{
			ThrowUnexpectedSubtype(typeof(Sea_Port_Winner), value.GetType());
		}
		string winnerPlayerName = value.winnerPlayerName;
		// Uses ordinary string equality against that exact literal. Any other text, including an
		// empty string, is written as field 1.
		if (winnerPlayerName != null && !(winnerPlayerName == "无人攻陷"))
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
			ProtoWriter.WriteString(winnerPlayerName, writer);
		}
		long winnerTime = value.winnerTime;
		// For example, winnerTime -1 writes nothing, while 0 writes field 2 with value 0.
		if (winnerTime != -1)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt64(winnerTime, writer);
		}
	}

	/// <summary>
	/// Uses an if/else chain instead of a switch but follows the same steps as the other readers.
	/// Header 1 reads the name and header 2 reads the time. Zero or less ends the loop, and
	/// anything else is skipped after the object has been created.
	/// </summary>
	private static Sea_Port_Winner ReadSea_Port_Winner(Sea_Port_Winner value, ProtoReader reader)
	{
		while (true)
		{
			int fieldHeader = reader.ReadFieldHeader();
			if (fieldHeader != 1)
			{
				if (fieldHeader != 2)
				{
					// Checked only after 1 and 2 fail, so the exit test sees only unmatched
					// headers, just as the switch-based readers do.
					if (fieldHeader <= 0)
					{
						break;
					}
					Sea_Port_Winner seaPort_Winner = value ?? new Sea_Port_Winner();
					ProtoReader.NoteObject(seaPort_Winner, reader);
					value = seaPort_Winner;
					reader.SkipField();
				}
				else
				{
					Sea_Port_Winner seaPort_Winner2 = value ?? new Sea_Port_Winner();
					ProtoReader.NoteObject(seaPort_Winner2, reader);
					value = seaPort_Winner2;
					value.winnerTime = reader.ReadInt64();
				}
			}
			else
			{
				Sea_Port_Winner seaPort_Winner3 = value ?? new Sea_Port_Winner();
				ProtoReader.NoteObject(seaPort_Winner3, reader);
				value = seaPort_Winner3;
				// A null read keeps the existing winnerPlayerName. An omitted field 1 likewise
				// leaves the name the object already had.
				string text2 = reader.ReadString();
				if (text2 != null)
				{
					value.winnerPlayerName = text2;
				}
			}
		}
		// Reached with null only for a stream with no fields; the fresh object carries the type's
		// starting values for both members.
		if (value == null)
		{
			Sea_Port_Winner seaPort_Winner4 = new Sea_Port_Winner();
			ProtoReader.NoteObject(seaPort_Winner4, reader);
			value = seaPort_Winner4;
		}
		return value;
	}
}
