/*
 * Encodes and decodes several server-to-client response messages, plus the items nested in their
 * lists, in the protocol-buffer wire format through protobuf-net's ProtoWriter and ProtoReader.
 * Each Write method emits fields in ascending field-number order, and each message that holds a
 * list writes every element as a length-delimited sub-item by calling the element's Write method
 * between StartSubItem and EndSubItem. Each Read method loops over field headers until the reader
 * reports the end, creates its object lazily and registers it with NoteObject, and skips field
 * numbers it does not know. Every Read method shown returns a non-null object, even for an empty
 * message.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize7 : TypeModel {
	private readonly System.Type[] knownTypes;
	private static void WriteGS2C_Gift_First_Pay_Res(rennotia.GS2C_Gift_First_Pay_Res obj, ProtoWriter writer) {
		// Only the exact declared type passes this check; an instance of a subclass makes
		// ThrowUnexpectedSubtype throw, because the writer below would emit only the base fields.
		if(obj.GetType() != typeof(rennotia.GS2C_Gift_First_Pay_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Gift_First_Pay_Res), obj.GetType());
		// Field 1 is written with no zero check, so an addIngot of 0 still puts a header and a
		// single zero varint byte on the wire.
		int addIngot = obj.addIngot;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(addIngot, writer);
	}
	/// <summary>
	/// The caller passes an existing instance to merge into, or null to have one created; fields
	/// present in the stream overwrite the matching members and absent fields leave them as they
	/// are.
	/// </summary>
	private static rennotia.GS2C_Gift_First_Pay_Res ReadGS2C_Gift_First_Pay_Res(rennotia.GS2C_Gift_First_Pay_Res obj, ProtoReader reader) {
		int fieldNumber;
		// ReadFieldHeader returns 0 at the end of the message or the current sub-item, which ends
		// the loop; any positive value is the next field number.
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1) {
				// The object is created on the first field it needs and registered with NoteObject
				// before any member is assigned, so the reader tracks the same instance that gets
				// filled in.
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Gift_First_Pay_Res();
					ProtoReader.NoteObject(created, reader);
				}
				obj.addIngot = reader.ReadInt32();
				continue;
			}
			// For an unrecognised field number the object is still created, and SkipField consumes
			// that field's payload so the next ReadFieldHeader lines up on the following header.
			if(obj == null) {
				object created = obj = new rennotia.GS2C_Gift_First_Pay_Res();
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		// Reached when the stream had no fields at all, so the method returns a default instance
		// rather than null.
		if(obj == null) {
			object created = obj = new rennotia.GS2C_Gift_First_Pay_Res();
			ProtoReader.NoteObject(created, reader);
		}
		return obj;
	}
	/// <summary>
	/// All four fields are written on every call, with no zero or false check, so a Place always
	/// encodes as four header-value pairs.
	/// </summary>
	private static void WritePlace(rennotia.GS2C_Girl_Dating_Dial_Res.Place obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(rennotia.GS2C_Girl_Dating_Dial_Res.Place))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Girl_Dating_Dial_Res.Place), obj.GetType());
		int placeId = obj.placeId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(placeId, writer);
		// Booleans go out as varints 0 or 1, so false still costs a header byte and a value byte
		// here.
		bool flag = obj.flag;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(flag, writer);
		bool isNew = obj.isNew;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isNew, writer);
		bool isGirlDream = obj.isGirlDream;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteBoolean(isGirlDream, writer);
	}
	private static rennotia.GS2C_Girl_Dating_Dial_Res.Place ReadPlace(rennotia.GS2C_Girl_Dating_Dial_Res.Place obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Dating_Dial_Res.Place();
					ProtoReader.NoteObject(created, reader);
				}
				// When a field number repeats in the stream, each read overwrites the member, so
				// the last value wins.
				obj.placeId = reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 2) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Dating_Dial_Res.Place();
					ProtoReader.NoteObject(created, reader);
				}
				obj.flag = reader.ReadBoolean();
				continue;
			}
			if(fieldNumber == 3) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Dating_Dial_Res.Place();
					ProtoReader.NoteObject(created, reader);
				}
				obj.isNew = reader.ReadBoolean();
				continue;
			}
			if(fieldNumber == 4) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Dating_Dial_Res.Place();
					ProtoReader.NoteObject(created, reader);
				}
				obj.isGirlDream = reader.ReadBoolean();
				continue;
			}
			if(obj == null) {
				object created = obj = new rennotia.GS2C_Girl_Dating_Dial_Res.Place();
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if(obj == null) {
			object created = obj = new rennotia.GS2C_Girl_Dating_Dial_Res.Place();
			ProtoReader.NoteObject(created, reader);
		}
		return obj;
	}
	/// <summary>
	/// Writes field 1, then the list as field 2, then field 3, keeping fields in ascending number
	/// order.
	/// </summary>
	private static void WriteGS2C_Girl_Dating_Dial_Res(rennotia.GS2C_Girl_Dating_Dial_Res obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(rennotia.GS2C_Girl_Dating_Dial_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Girl_Dating_Dial_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		// A null list writes nothing for field 2, and so does an empty list, since the loop has no
		// elements.
		if(obj.places != null) {
			List<rennotia.GS2C_Girl_Dating_Dial_Res.Place> places = obj.places;
			foreach(rennotia.GS2C_Girl_Dating_Dial_Res.Place place in places) {
				// Each element gets its own field-2 header with the length-delimited wire type, so
				// the list is encoded as repeated entries rather than as one packed block.
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				// StartSubItem opens a length-prefixed region for the element, and EndSubItem
				// closes it once WritePlace has written into it; the token has to be passed back
				// to close the matching region. A null element would fail at obj.GetType() in
				// WritePlace.
				SubItemToken token = ProtoWriter.StartSubItem(place, writer);
				WritePlace(place, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
		int girlId = obj.girlId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girlId, writer);
	}
	private static rennotia.GS2C_Girl_Dating_Dial_Res ReadGS2C_Girl_Dating_Dial_Res(rennotia.GS2C_Girl_Dating_Dial_Res obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Dating_Dial_Res();
					ProtoReader.NoteObject(created, reader);
				}
				obj.errorCode = reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 2) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Dating_Dial_Res();
					ProtoReader.NoteObject(created, reader);
				}
				// Starts from the message's existing list when there is one, so elements already
				// held, for example in an object being merged into, stay ahead of the new ones.
				List<rennotia.GS2C_Girl_Dating_Dial_Res.Place> places = obj.places;
				if(places == null)
					places = new List<rennotia.GS2C_Girl_Dating_Dial_Res.Place>();
				// FieldNumber still holds the header just read (2 here) and is kept so the loop
				// below can recognise further elements of the same field.
				int listField = reader.FieldNumber;
				// Reads a run of consecutive field-2 elements in one pass: three field-2 entries
				// in a row give three iterations and a single entry into this branch. A field-2
				// entry that comes after a field 3 enters the branch again.
				do {
					List<rennotia.GS2C_Girl_Dating_Dial_Res.Place> target = places;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// Passing null makes ReadPlace create a fresh Place for every element, and the
					// StartSubItem token keeps it inside that element's length.
					rennotia.GS2C_Girl_Dating_Dial_Res.Place item = ReadPlace(null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				} while(reader.TryReadFieldHeader(listField));
				continue;
			}
			if(fieldNumber == 3) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Dating_Dial_Res();
					ProtoReader.NoteObject(created, reader);
				}
				obj.girlId = reader.ReadInt32();
				continue;
			}
			if(obj == null) {
				object created = obj = new rennotia.GS2C_Girl_Dating_Dial_Res();
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if(obj == null) {
			object created = obj = new rennotia.GS2C_Girl_Dating_Dial_Res();
			ProtoReader.NoteObject(created, reader);
		}
		return obj;
	}
	private static void WriteGirl(rennotia.GS2C_Girl_Dating_List_Res.Girl obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(rennotia.GS2C_Girl_Dating_List_Res.Girl))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Girl_Dating_List_Res.Girl), obj.GetType());
		// girlId is always written, but the two fields below are left out when zero.
		long girlId = obj.girlId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(girlId, writer);
		int placeId = obj.placeId;
		// A placeId of 0 emits nothing; ReadGirl then never sets the member, so a freshly created
		// Girl comes back with 0 and the round trip keeps the value.
		if(placeId != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(placeId, writer);
		}
		long datingId = obj.datingId;
		if(datingId != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt64(datingId, writer);
		}
	}
	private static rennotia.GS2C_Girl_Dating_List_Res.Girl ReadGirl(rennotia.GS2C_Girl_Dating_List_Res.Girl obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Dating_List_Res.Girl();
					ProtoReader.NoteObject(created, reader);
				}
				obj.girlId = reader.ReadInt64();
				continue;
			}
			if(fieldNumber == 2) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Dating_List_Res.Girl();
					ProtoReader.NoteObject(created, reader);
				}
				obj.placeId = reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 3) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Dating_List_Res.Girl();
					ProtoReader.NoteObject(created, reader);
				}
				obj.datingId = reader.ReadInt64();
				continue;
			}
			if(obj == null) {
				object created = obj = new rennotia.GS2C_Girl_Dating_List_Res.Girl();
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if(obj == null) {
			object created = obj = new rennotia.GS2C_Girl_Dating_List_Res.Girl();
			ProtoReader.NoteObject(created, reader);
		}
		return obj;
	}
	private static void WriteGS2C_Girl_Dating_List_Res(rennotia.GS2C_Girl_Dating_List_Res obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(rennotia.GS2C_Girl_Dating_List_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Girl_Dating_List_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		// Uses the same repeated, length-delimited field-2 encoding as the places list above, with
		// WriteGirl writing each element.
		if(obj.girls != null) {
			List<rennotia.GS2C_Girl_Dating_List_Res.Girl> girls = obj.girls;
			foreach(rennotia.GS2C_Girl_Dating_List_Res.Girl girl in girls) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(girl, writer);
				WriteGirl(girl, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}
	private static rennotia.GS2C_Girl_Dating_List_Res ReadGS2C_Girl_Dating_List_Res(rennotia.GS2C_Girl_Dating_List_Res obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Dating_List_Res();
					ProtoReader.NoteObject(created, reader);
				}
				obj.errorCode = reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 2) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Dating_List_Res();
					ProtoReader.NoteObject(created, reader);
				}
				// Same run-reading pattern as the places list: each field-2 run is read element by
				// element through ReadGirl with a null instance.
				List<rennotia.GS2C_Girl_Dating_List_Res.Girl> girls = obj.girls;
				if(girls == null)
					girls = new List<rennotia.GS2C_Girl_Dating_List_Res.Girl>();
				int listField = reader.FieldNumber;
				do {
					List<rennotia.GS2C_Girl_Dating_List_Res.Girl> target = girls;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					rennotia.GS2C_Girl_Dating_List_Res.Girl item = ReadGirl(null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				} while(reader.TryReadFieldHeader(listField));
				continue;
			}
			if(obj == null) {
				object created = obj = new rennotia.GS2C_Girl_Dating_List_Res();
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if(obj == null) {
			object created = obj = new rennotia.GS2C_Girl_Dating_List_Res();
			ProtoReader.NoteObject(created, reader);
		}
		return obj;
	}
	private static void WriteGS2C_Girl_Dating_Start_Res(rennotia.GS2C_Girl_Dating_Start_Res obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(rennotia.GS2C_Girl_Dating_Start_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Girl_Dating_Start_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		// qdId is left out when zero, while errorCode and girlId are always written whatever their
		// value.
		int qdId = obj.qdId;
		if(qdId != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(qdId, writer);
		}
		int girlId = obj.girlId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girlId, writer);
	}
	private static rennotia.GS2C_Girl_Dating_Start_Res ReadGS2C_Girl_Dating_Start_Res(rennotia.GS2C_Girl_Dating_Start_Res obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Dating_Start_Res();
					ProtoReader.NoteObject(created, reader);
				}
				obj.errorCode = reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 2) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Dating_Start_Res();
					ProtoReader.NoteObject(created, reader);
				}
				obj.qdId = reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 3) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Dating_Start_Res();
					ProtoReader.NoteObject(created, reader);
				}
				obj.girlId = reader.ReadInt32();
				continue;
			}
			if(obj == null) {
				object created = obj = new rennotia.GS2C_Girl_Dating_Start_Res();
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if(obj == null) {
			object created = obj = new rennotia.GS2C_Girl_Dating_Start_Res();
			ProtoReader.NoteObject(created, reader);
		}
		return obj;
	}
	private static void WriteGirl_Dream(rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream), obj.GetType());
		// All four Girl_Dream fields are left out when zero, so a dream whose members are all zero
		// encodes as a zero-length sub-item.
		long roleGirlId = obj.roleGirlId;
		if(roleGirlId != 0) {
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt64(roleGirlId, writer);
		}
		int dreamId = obj.dreamId;
		if(dreamId != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(dreamId, writer);
		}
		int addFate = obj.addFate;
		if(addFate != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(addFate, writer);
		}
		int addContact = obj.addContact;
		if(addContact != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(addContact, writer);
		}
	}
	private static rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream ReadGirl_Dream(rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream();
					ProtoReader.NoteObject(created, reader);
				}
				obj.roleGirlId = reader.ReadInt64();
				continue;
			}
			if(fieldNumber == 2) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream();
					ProtoReader.NoteObject(created, reader);
				}
				obj.dreamId = reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 3) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream();
					ProtoReader.NoteObject(created, reader);
				}
				obj.addFate = reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 4) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream();
					ProtoReader.NoteObject(created, reader);
				}
				obj.addContact = reader.ReadInt32();
				continue;
			}
			if(obj == null) {
				object created = obj = new rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream();
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		// A zero-length dream sub-item ends the loop at once, and this branch returns a default
		// Girl_Dream with every member 0.
		if(obj == null) {
			object created = obj = new rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream();
			ProtoReader.NoteObject(created, reader);
		}
		return obj;
	}
	private static void WriteGS2C_Girl_Get_Dream_Res(rennotia.GS2C_Girl_Get_Dream_Res obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(rennotia.GS2C_Girl_Get_Dream_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Girl_Get_Dream_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		// Same list encoding as the other responses: each dream becomes its own field-2 sub-item,
		// and a null or empty list writes nothing.
		if(obj.dreams != null) {
			List<rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream> dreams = obj.dreams;
			foreach(rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream dream in dreams) {
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(dream, writer);
				WriteGirl_Dream(dream, writer);
				ProtoWriter.EndSubItem(token, writer);
			}
		}
	}
	private static rennotia.GS2C_Girl_Get_Dream_Res ReadGS2C_Girl_Get_Dream_Res(rennotia.GS2C_Girl_Get_Dream_Res obj, ProtoReader reader) {
		int fieldNumber;
		while((fieldNumber = reader.ReadFieldHeader()) > 0) {
			if(fieldNumber == 1) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Get_Dream_Res();
					ProtoReader.NoteObject(created, reader);
				}
				obj.errorCode = reader.ReadInt32();
				continue;
			}
			if(fieldNumber == 2) {
				if(obj == null) {
					object created = obj = new rennotia.GS2C_Girl_Get_Dream_Res();
					ProtoReader.NoteObject(created, reader);
				}
				List<rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream> dreams = obj.dreams;
				if(dreams == null)
					dreams = new List<rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream>();
				int listField = reader.FieldNumber;
				do {
					List<rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream> target = dreams;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					// A fresh Girl_Dream is read for each element inside its own sub-item bounds.
					rennotia.GS2C_Girl_Get_Dream_Res.Girl_Dream item = ReadGirl_Dream(null, reader);
					ProtoReader.EndSubItem(token, reader);
					target.Add(item);
				} while(reader.TryReadFieldHeader(listField));
				continue;
			}
			if(obj == null) {
				object created = obj = new rennotia.GS2C_Girl_Get_Dream_Res();
				ProtoReader.NoteObject(created, reader);
			}
			reader.SkipField();
		}
		if(obj == null) {
			object created = obj = new rennotia.GS2C_Girl_Get_Dream_Res();
			ProtoReader.NoteObject(created, reader);
		}
		return obj;
	}
	private static void WriteGS2C_Girl_Intimacy_Add_Res(rennotia.GS2C_Girl_Intimacy_Add_Res obj, ProtoWriter writer) {
		if(obj.GetType() != typeof(rennotia.GS2C_Girl_Intimacy_Add_Res))
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Girl_Intimacy_Add_Res), obj.GetType());
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int sourceId = obj.sourceId;
		if(sourceId != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(sourceId, writer);
		}
		long roleGirlId = obj.roleGirlId;
		if(roleGirlId != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt64(roleGirlId, writer);
		}
		int addIntimacy = obj.addIntimacy;
		if(addIntimacy != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(addIntimacy, writer);
		}
		// sourceId, roleGirlId, addIntimacy and itemId are each left out when zero; only errorCode
		// is written unconditionally.
		int itemId = obj.itemId;
		if(itemId != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(itemId, writer);
		}
		// isFirstGet is written only when true, so a false value puts nothing on the wire for
		// field 6.
		bool isFirstGet = obj.isFirstGet;
		if(isFirstGet) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isFirstGet, writer);
		}
	}
}
