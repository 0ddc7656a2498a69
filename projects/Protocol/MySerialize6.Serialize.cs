/*
 * Converts protocol message objects to and from the protobuf wire format for a custom protobuf-net
 * TypeModel. Each Read method loops over field headers until ReadFieldHeader returns 0. It fills
 * either the instance passed in or one it creates lazily, skips field numbers it doesn't know, and
 * never returns null. Each Write method rejects any runtime type other than the exact declared
 * one, then emits its fields in ascending field-number order. GetKeyImpl maps a type to its
 * position in knownTypes, and Serialize uses that position to pick a writer, so each switch case
 * number must equal the position of the type it casts to.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
public sealed partial class MySerialize6 : TypeModel
{
	/// <summary>
	/// Merges fields from source into instance, or into a new object when instance is null, and
	/// returns the object that was filled. Every branch creates the object before touching a field,
	/// so both an unknown-only message and a normal one yield an object. NoteObject registers the
	/// new object with the reader as soon as it exists and before any field is stored.
	/// </summary>
	private static rennotia.Beauty_First_JoinInfo ReadBeauty_First_JoinInfo(rennotia.Beauty_First_JoinInfo instance, ProtoReader source) {
		int num;
		// ReadFieldHeader returns 0 at the end of this message, so the loop stops there. Fields
		// may arrive in any order, and a repeated field number simply overwrites the earlier
		// value.
		while ((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
			// Field numbers other than 1 through 10 are discarded with SkipField rather than
			// raising an error. The object is still created first, so a message that holds only
			// unknown fields still returns an instance.
			default:
				if (instance == null) {
					rennotia.Beauty_First_JoinInfo created = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
				break;
			case 1: {
				if (instance == null) {
					rennotia.Beauty_First_JoinInfo created = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Field 1 is read as a 32-bit varint into round. A value of 5 arrives as tag byte
				// 0x08 followed by 0x05.
				instance.round = source.ReadInt32();
				break;
			}
			case 2: {
				if (instance == null) {
					rennotia.Beauty_First_JoinInfo created = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.themeId = source.ReadInt32();
				break;
			}
			case 3: {
				if (instance == null) {
					rennotia.Beauty_First_JoinInfo created = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				rennotia.Beauty_First_JoinInfo target = instance;
				// A string is assigned only when ReadString gives a non-null result. An empty
				// string is stored as it is.
				String themeName = source.ReadString();
				if (themeName != null) {
					target.themeName = themeName;
				}
				break;
			}
			case 4: {
				if (instance == null) {
					rennotia.Beauty_First_JoinInfo created = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.needScore = source.ReadInt32();
				break;
			}
			case 5: {
				if (instance == null) {
					rennotia.Beauty_First_JoinInfo created = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// girlId is 64-bit, so it uses ReadInt64. Reading it with ReadInt32 would fail on
				// values beyond the int range.
				instance.girlId = source.ReadInt64();
				break;
			}
			case 6: {
				if (instance == null) {
					rennotia.Beauty_First_JoinInfo created = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.getScore = source.ReadInt32();
				break;
			}
			case 7: {
				if (instance == null) {
					rennotia.Beauty_First_JoinInfo created = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.freeTCount = source.ReadInt32();
				break;
			}
			case 8: {
				if (instance == null) {
					rennotia.Beauty_First_JoinInfo created = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// sysTime is also read as a 64-bit varint, unlike the 32-bit counters around it.
				instance.sysTime = source.ReadInt64();
				break;
			}
			case 9: {
				if (instance == null) {
					rennotia.Beauty_First_JoinInfo created = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				rennotia.Beauty_First_JoinInfo target = instance;
				// Same null-guarded assignment as themeName: cloth keeps its prior value only if
				// the reader returns null.
				String cloth = source.ReadString();
				if (cloth != null) {
					target.cloth = cloth;
				}
				break;
			}
			case 10: {
				if (instance == null) {
					rennotia.Beauty_First_JoinInfo created = new rennotia.Beauty_First_JoinInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Field 10 is the highest number this reader knows; field 11 and beyond fall to
				// the default branch.
				instance.buyTCountIngot = source.ReadInt32();
				break;
			}
			}
		}
		// Reached when the message has no fields at all, since the loop then exits at once. The
		// object is created here so that callers never get null back.
		if (instance == null) {
			rennotia.Beauty_First_JoinInfo created = new rennotia.Beauty_First_JoinInfo();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes field 1 (score) and field 2 (useAddType) as varints. It throws through
	/// ThrowUnexpectedSubtype when instance is a subclass, because these two fields alone can't
	/// represent a derived type.
	/// </summary>
	private static void WriteBeauty_First_JudgerInfo(rennotia.Beauty_First_JudgerInfo instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(rennotia.Beauty_First_JudgerInfo)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Beauty_First_JudgerInfo), instance.GetType());
		}
		// Both fields are written even when they are zero. A score of 0 costs two bytes: header
		// 0x08 and value 0x00.
		int score = instance.score;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(score, dest);
		// The header for field 2 as a varint is (2 << 3) | 0 = 0x10, and it comes before the value
		// as the wire format requires.
		int useAddType = instance.useAddType;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(useAddType, dest);
	}
	/// <summary>
	/// Mirror of WriteBeauty_First_JudgerInfo: field 1 goes to score and field 2 to useAddType,
	/// with other numbers skipped. An empty message or a null input gives a new, registered object.
	/// </summary>
	private static rennotia.Beauty_First_JudgerInfo ReadBeauty_First_JudgerInfo(rennotia.Beauty_First_JudgerInfo instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
			default:
				if (instance == null) {
					rennotia.Beauty_First_JudgerInfo created = new rennotia.Beauty_First_JudgerInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// Skipping unknown fields lets a message with extra fields still load the two
				// known ones.
				source.SkipField();
				break;
			case 1: {
				if (instance == null) {
					rennotia.Beauty_First_JudgerInfo created = new rennotia.Beauty_First_JudgerInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.score = source.ReadInt32();
				break;
			}
			case 2: {
				if (instance == null) {
					rennotia.Beauty_First_JudgerInfo created = new rennotia.Beauty_First_JudgerInfo();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.useAddType = source.ReadInt32();
				break;
			}
			}
		}
		// Covers an empty message body, so the return value is never null.
		if (instance == null) {
			rennotia.Beauty_First_JudgerInfo created = new rennotia.Beauty_First_JudgerInfo();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes roleFormationLocationId as a 32-bit varint in field 1 and roleWarShipId as a 64-bit
	/// varint in field 2. Both are always written, regardless of value.
	/// </summary>
	private static void WriteRole_Formation_Location(rennotia.Role_Formation_Location instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(rennotia.Role_Formation_Location)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Formation_Location), instance.GetType());
		}
		int roleFormationLocationId = instance.roleFormationLocationId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleFormationLocationId, dest);
		// WriteInt64 is needed because roleWarShipId is a long. A negative value still encodes as
		// a 10-byte varint, since no zigzag encoding is used here.
		long roleWarShipId = instance.roleWarShipId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt64(roleWarShipId, dest);
	}
	/// <summary>
	/// Reads fields 1 and 2 back with the same widths used by WriteRole_Formation_Location: Int32,
	/// then Int64.
	/// </summary>
	private static rennotia.Role_Formation_Location ReadRole_Formation_Location(rennotia.Role_Formation_Location instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
			default:
				if (instance == null) {
					rennotia.Role_Formation_Location created = new rennotia.Role_Formation_Location();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
				break;
			case 1: {
				if (instance == null) {
					rennotia.Role_Formation_Location created = new rennotia.Role_Formation_Location();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.roleFormationLocationId = source.ReadInt32();
				break;
			}
			case 2: {
				if (instance == null) {
					rennotia.Role_Formation_Location created = new rennotia.Role_Formation_Location();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				// The read width must match the write width. Using ReadInt32 here would reject ids
				// larger than int.MaxValue.
				instance.roleWarShipId = source.ReadInt64();
				break;
			}
			}
		}
		// No fields at all still produces a fresh registered object instead of null.
		if (instance == null) {
			rennotia.Role_Formation_Location created = new rennotia.Role_Formation_Location();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Writes four fields in order 1 to 4. The integers are always written; the string in field 3
	/// is written only when it has content.
	/// </summary>
	private static void WriteRole_Formation_Point(rennotia.Role_Formation_Point instance, ProtoWriter dest) {
		if (instance.GetType() != typeof(rennotia.Role_Formation_Point)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Formation_Point), instance.GetType());
		}
		int roleFormationPointId = instance.roleFormationPointId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(roleFormationPointId, dest);
		int bufferId = instance.bufferId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(bufferId, dest);
		string bufferType = instance.bufferType;
		// Both null and "" are left out. The reader then never assigns bufferType, so after a
		// round trip null and empty can't be told apart. Field 3 uses WireType.String, which is
		// length-delimited.
		if (bufferType != null && bufferType != "") {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(bufferType, dest);
		}
		// bufferValue is written even when 0, unlike bufferType, so a reader always sees field 4.
		int bufferValue = instance.bufferValue;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteInt32(bufferValue, dest);
	}
	/// <summary>
	/// Reads the four fields back; field 3 stays untouched when it is absent, which is the case
	/// after an empty or null string was written.
	/// </summary>
	private static rennotia.Role_Formation_Point ReadRole_Formation_Point(rennotia.Role_Formation_Point instance, ProtoReader source) {
		int num;
		while ((num = source.ReadFieldHeader()) > 0) {
			switch(num) {
			default:
				if (instance == null) {
					rennotia.Role_Formation_Point created = new rennotia.Role_Formation_Point();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				source.SkipField();
				break;
			case 1: {
				if (instance == null) {
					rennotia.Role_Formation_Point created = new rennotia.Role_Formation_Point();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.roleFormationPointId = source.ReadInt32();
				break;
			}
			case 2: {
				if (instance == null) {
					rennotia.Role_Formation_Point created = new rennotia.Role_Formation_Point();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.bufferId = source.ReadInt32();
				break;
			}
			case 3: {
				if (instance == null) {
					rennotia.Role_Formation_Point created = new rennotia.Role_Formation_Point();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				rennotia.Role_Formation_Point target = instance;
				// Guarding against null keeps an existing bufferType when the reader yields
				// nothing.
				String bufferType = source.ReadString();
				if (bufferType != null) {
					target.bufferType = bufferType;
				}
				break;
			}
			case 4: {
				if (instance == null) {
					rennotia.Role_Formation_Point created = new rennotia.Role_Formation_Point();
					ProtoReader.NoteObject(created, source);
					instance = created;
				}
				instance.bufferValue = source.ReadInt32();
				break;
			}
			}
		}
		// Guarantees a non-null result for a message with no fields.
		if (instance == null) {
			rennotia.Role_Formation_Point created = new rennotia.Role_Formation_Point();
			ProtoReader.NoteObject(created, source);
			instance = created;
		}
		return instance;
	}
	/// <summary>
	/// Returns the type's position in knownTypes, which is the key Serialize switches on.
	/// IList.IndexOf gives -1 for a type that isn't listed, and exact types are compared, so a
	/// subclass of a listed type isn't found.
	/// </summary>
	protected override int GetKeyImpl(Type type) {
		return ((IList<Type>)knownTypes).IndexOf(type);
	}
	/// <summary>
	/// Routes a value to the writer for its key. The cast in each case throws InvalidCastException
	/// if value isn't that type. A key with no matching case falls through the switch and writes
	/// nothing.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter dest) {
		switch(key) {
		case 0:
			// Key 0 means GetKeyImpl found GS2C_Arena_Reward_Receive_Check_Res at position 0 of
			// knownTypes. Reordering that list without renumbering these cases would send values
			// to the wrong writer.
			WriteGS2C_Arena_Reward_Receive_Check_Res((rennotia.GS2C_Arena_Reward_Receive_Check_Res)value, dest);
			break;
		case 1:
			WriteGS2C_Battle_Log_PlayBack_Res((rennotia.GS2C_Battle_Log_PlayBack_Res)value, dest);
			break;
		case 2:
			WriteGS2C_Battle_Log_View_All_Res((rennotia.GS2C_Battle_Log_View_All_Res)value, dest);
			break;
		case 3:
			WriteGS2C_Battle_Log_View_Res((rennotia.GS2C_Battle_Log_View_Res)value, dest);
			break;
		case 4:
			// Nested types such as BattleStep.AttackedTarget have keys of their own and are
			// dispatched like top-level types.
			WriteAttackedTarget((rennotia.BattleStep.AttackedTarget)value, dest);
			break;
		case 5:
			WriteBattleShip((rennotia.BattleStep.BattleShip)value, dest);
			break;
		case 6:
			WriteBattleStep((rennotia.BattleStep)value, dest);
			break;
		case 7:
			WriteShip((rennotia.Ship)value, dest);
			break;
		case 8:
			WriteFleet((rennotia.Fleet)value, dest);
			break;
		case 9:
			WriteItems((rennotia.NPCFall.Items)value, dest);
			break;
		case 10:
			WriteNPCFall((rennotia.NPCFall)value, dest);
			break;
		case 11:
			WriteWarShip_CurrentLife((rennotia.WarShip_CurrentLife)value, dest);
			break;
		case 12:
			WriteGS2C_Battle_Res((rennotia.GS2C_Battle_Res)value, dest);
			break;
		case 13:
			WriteGS2C_Beauty_Ask_Tickets_Res((rennotia.GS2C_Beauty_Ask_Tickets_Res)value, dest);
			break;
		case 14:
			WriteGS2C_Beauty_BillBoard_Bid_Refresh_Res((rennotia.GS2C_Beauty_BillBoard_Bid_Refresh_Res)value, dest);
			break;
		case 15:
			// BoardShowInfo (15) sits just before its owner GS2C_Beauty_BillBoard_Show_Res (16).
			// Numbering follows list position only, not any nesting rule.
			WriteBoardShowInfo((rennotia.GS2C_Beauty_BillBoard_Show_Res.BoardShowInfo)value, dest);
			break;
		case 16:
			WriteGS2C_Beauty_BillBoard_Show_Res((rennotia.GS2C_Beauty_BillBoard_Show_Res)value, dest);
			break;
		case 17:
			WriteGS2C_Beauty_Buy_BillBoard_Res((rennotia.GS2C_Beauty_Buy_BillBoard_Res)value, dest);
			break;
		case 18:
			WriteGS2C_Beauty_Buy_Tcount_Res((rennotia.GS2C_Beauty_Buy_Tcount_Res)value, dest);
			break;
		case 19:
			WriteBillBoard((rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res.BillBoard)value, dest);
			break;
		case 20:
			WriteGS2C_Beauty_Enter_BillBoard_Info_Res((rennotia.GS2C_Beauty_Enter_BillBoard_Info_Res)value, dest);
			break;
		case 21:
			WriteGS2C_Beauty_Finals_Info_Res((rennotia.GS2C_Beauty_Finals_Info_Res)value, dest);
			break;
		case 22:
			WriteGS2C_Beauty_Finals_Ready_Res((rennotia.GS2C_Beauty_Finals_Ready_Res)value, dest);
			break;
		case 23:
			WriteGS2C_Beauty_First_Enter_Res((rennotia.GS2C_Beauty_First_Enter_Res)value, dest);
			break;
		case 24:
			WriteGS2C_Beauty_First_Final_Image_Res((rennotia.GS2C_Beauty_First_Final_Image_Res)value, dest);
			break;
		case 25:
			WritePassRecord((rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord)value, dest);
			break;
		case 26:
			WriteGS2C_Beauty_First_Stage_Pass_Record_Res((rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res)value, dest);
			break;
		case 27:
			WriteGS2C_Beauty_First_Stage_Ready_Res((rennotia.GS2C_Beauty_First_Stage_Ready_Res)value, dest);
			break;
		case 28:
			WriteGS2C_Beauty_First_Stage_Res((rennotia.GS2C_Beauty_First_Stage_Res)value, dest);
			break;
		case 29:
			WriteGS2C_Beauty_Fourth_Receive_Reward_Res((rennotia.GS2C_Beauty_Fourth_Receive_Reward_Res)value, dest);
			break;
		case 30:
			WriteGS2C_Beauty_Fouth_Stage_Res((rennotia.GS2C_Beauty_Fouth_Stage_Res)value, dest);
			break;
		case 31:
			WriteGS2C_Beauty_Go_TShow_Res((rennotia.GS2C_Beauty_Go_TShow_Res)value, dest);
			break;
		case 32:
			WriteRecordInfo((rennotia.GS2C_Beauty_History_Record_Res.RecordInfo)value, dest);
			break;
		case 33:
			WriteGS2C_Beauty_History_Record_Res((rennotia.GS2C_Beauty_History_Record_Res)value, dest);
			break;
		case 34:
			WriteGS2C_Beauty_Second_Info_Res((rennotia.GS2C_Beauty_Second_Info_Res)value, dest);
			break;
		case 35:
			// The lowercase Writerank matches the nested type name rank and is used as it stands.
			Writerank((rennotia.GS2C_Beauty_Second_Rank_Res.rank)value, dest);
			break;
		case 36:
			WriteGS2C_Beauty_Second_Rank_Res((rennotia.GS2C_Beauty_Second_Rank_Res)value, dest);
			break;
		case 37:
			WriteGS2C_Beauty_Second_Reward_Res((rennotia.GS2C_Beauty_Second_Reward_Res)value, dest);
			break;
		case 38:
			WriteGS2C_Beauty_Second_Stage_Res((rennotia.GS2C_Beauty_Second_Stage_Res)value, dest);
			break;
		case 39:
			WriteGS2C_Beauty_Second_Vote_Res((rennotia.GS2C_Beauty_Second_Vote_Res)value, dest);
			break;
		case 40:
			WriteContestants((rennotia.GS2C_Beauty_Third_Enter_Judge_Res.Contestants)value, dest);
			break;
		case 41:
			WriteGS2C_Beauty_Third_Enter_Judge_Res((rennotia.GS2C_Beauty_Third_Enter_Judge_Res)value, dest);
			break;
		case 42:
			WriteGS2C_Beauty_Third_Stage_Res((rennotia.GS2C_Beauty_Third_Stage_Res)value, dest);
			break;
		case 43:
			WriteGS2C_Beauty_Third_Vote_Res((rennotia.GS2C_Beauty_Third_Vote_Res)value, dest);
			break;
		case 44:
			WriteBuildings_Mes((rennotia.GS2C_Buildings_Res.Buildings_Mes)value, dest);
			break;
		case 45:
			WriteGS2C_Buildings_Res((rennotia.GS2C_Buildings_Res)value, dest);
			break;
		case 46:
			WriteGS2C_Buy_Lovepoint_Price_Res((rennotia.GS2C_Buy_Lovepoint_Price_Res)value, dest);
			break;
		case 47:
			WriteGS2C_Buy_Lovepoint_Res((rennotia.GS2C_Buy_Lovepoint_Res)value, dest);
			break;
		case 48:
			WriteGS2C_Buy_Oil_Price_Res((rennotia.GS2C_Buy_Oil_Price_Res)value, dest);
			break;
		case 49:
			WriteGS2C_Buy_Oil_Res((rennotia.GS2C_Buy_Oil_Res)value, dest);
			break;
		case 50:
			WriteGS2C_Can_Move_Res((rennotia.GS2C_Can_Move_Res)value, dest);
			break;
		case 51:
			WriteCg((rennotia.GS2C_Cg_Get_Res.Cg)value, dest);
			break;
		case 52:
			WriteGS2C_Cg_Get_Res((rennotia.GS2C_Cg_Get_Res)value, dest);
			break;
		case 53:
			WriteChestInfo((rennotia.GS2C_Chest_Get_list_Res.ChestInfo)value, dest);
			break;
		case 54:
			WriteGS2C_Chest_Get_list_Res((rennotia.GS2C_Chest_Get_list_Res)value, dest);
			break;
		case 55:
			WriteChestReward((rennotia.GS2C_Chest_Open_Res.ChestReward)value, dest);
			break;
		case 56:
			WriteGS2C_Chest_Open_Res((rennotia.GS2C_Chest_Open_Res)value, dest);
			break;
		case 57:
			WriteCopy_Fall((rennotia.Copy_Fall)value, dest);
			break;
		case 58:
			WriteGS2C_Copy_Fall_Res((rennotia.GS2C_Copy_Fall_Res)value, dest);
			break;
		case 59:
			WriteCopy_Res((rennotia.Copy_Res)value, dest);
			break;
		case 60:
			WriteGS2C_Copy_List_Res((rennotia.GS2C_Copy_List_Res)value, dest);
			break;
		case 61:
			WriteGS2C_Daily_First_Share_AddMoney_Res((rennotia.GS2C_Daily_First_Share_AddMoney_Res)value, dest);
			break;
		case 62:
			WriteGS2C_Dating_Invite_Success_Res((rennotia.GS2C_Dating_Invite_Success_Res)value, dest);
			break;
		case 63:
			WriteGS2C_Delete_Email_Res((rennotia.GS2C_Delete_Email_Res)value, dest);
			break;
		case 64:
			WriteGS2C_Delete_Friend_Res((rennotia.GS2C_Delete_Friend_Res)value, dest);
			break;
		case 65:
			WriteGS2C_Doctrine_Reinforce_Res((rennotia.GS2C_Doctrine_Reinforce_Res)value, dest);
			break;
		case 66:
			WriteGS2C_Email_Res((rennotia.GS2C_Email_Res)value, dest);
			break;
		case 67:
			// Emails and Attachments (67, 68) are top-level types and get their own keys like the
			// nested ones.
			WriteEmails((rennotia.Emails)value, dest);
			break;
		case 68:
			WriteAttachments((rennotia.Attachments)value, dest);
			break;
		case 69:
			WriteRoleCurrentLife((rennotia.GS2C_Enter_Copy_Res.RoleCurrentLife)value, dest);
			break;
		case 70:
			WriteGS2C_Enter_Copy_Res((rennotia.GS2C_Enter_Copy_Res)value, dest);
			break;
		case 71:
			WriteGS2C_Error_Repeat_Request_Res((rennotia.GS2C_Error_Repeat_Request_Res)value, dest);
			break;
		case 72:
			WriteGS2C_Explore_Buy_Command_Res((rennotia.GS2C_Explore_Buy_Command_Res)value, dest);
			break;
		case 73:
			WriteGS2C_Explore_Buy_Inspire_Res((rennotia.GS2C_Explore_Buy_Inspire_Res)value, dest);
			break;
		case 74:
			WriteGS2C_Explore_Get_Task_Res((rennotia.GS2C_Explore_Get_Task_Res)value, dest);
			break;
		case 75:
			WriteExplore_RewardExtra((rennotia.GS2C_Explore_Is_Finish_Res.Explore_RewardExtra)value, dest);
			break;
		case 76:
			WriteReward_Item((rennotia.GS2C_Explore_Is_Finish_Res.Reward_Item)value, dest);
			break;
		case 77:
			WriteGS2C_Explore_Is_Finish_Res((rennotia.GS2C_Explore_Is_Finish_Res)value, dest);
			break;
		case 78:
			WritePort_Invest((rennotia.GS2C_Fight_Port_Info_Res.Port_Invest)value, dest);
			break;
		case 79:
			WritePort_Fight((rennotia.GS2C_Fight_Port_Info_Res.Port_Fight)value, dest);
			break;
		case 80:
			WriteGS2C_Fight_Port_Info_Res((rennotia.GS2C_Fight_Port_Info_Res)value, dest);
			break;
		case 81:
			WritePlayerSubject((rennotia.GS2C_Finish_Subject_List_Res.PlayerSubject)value, dest);
			break;
		case 82:
			WriteGS2C_Finish_Subject_List_Res((rennotia.GS2C_Finish_Subject_List_Res)value, dest);
			break;
		case 83:
			WriteGS2C_Flowerpot_Clear_Res((rennotia.GS2C_Flowerpot_Clear_Res)value, dest);
			break;
		case 84:
			WriteGS2C_Flowerpot_Get_Speedup_Ingot_Res((rennotia.GS2C_Flowerpot_Get_Speedup_Ingot_Res)value, dest);
			break;
		case 85:
			WriteFlowerpot((rennotia.GS2C_Flowerpot_List_Res.Flowerpot)value, dest);
			break;
		case 86:
			WriteGS2C_Flowerpot_List_Res((rennotia.GS2C_Flowerpot_List_Res)value, dest);
			break;
		case 87:
			WriteGS2C_Flowerpot_Pick_Res((rennotia.GS2C_Flowerpot_Pick_Res)value, dest);
			break;
		case 88:
			WriteGS2C_Flowerpot_Plant_Res((rennotia.GS2C_Flowerpot_Plant_Res)value, dest);
			break;
		case 89:
			WriteGS2C_Flowerpot_Speed_Up_Res((rennotia.GS2C_Flowerpot_Speed_Up_Res)value, dest);
			break;
		case 90:
			WriteGS2C_Friend_AddMessage_List_Res((rennotia.GS2C_Friend_AddMessage_List_Res)value, dest);
			break;
		case 91:
			WriteGS2C_Friend_Chat_Notify_Res((rennotia.GS2C_Friend_Chat_Notify_Res)value, dest);
			break;
		case 92:
			WriteGS2C_Friend_Chat_Res((rennotia.GS2C_Friend_Chat_Res)value, dest);
			break;
		case 93:
			WriteGS2C_Friend_Give_Energy_Res((rennotia.GS2C_Friend_Give_Energy_Res)value, dest);
			break;
		case 94:
			WriteFriend_Res((rennotia.Friend_Res)value, dest);
			break;
		case 95:
			WriteGS2C_Friend_List_Res((rennotia.GS2C_Friend_List_Res)value, dest);
			break;
		case 96:
			WriteGS2C_Friend_Message_Operate_Res((rennotia.GS2C_Friend_Message_Operate_Res)value, dest);
			break;
		case 97:
			WriteGet_Chat_Detail((rennotia.Get_Chat_Detail)value, dest);
			break;
		case 98:
			WriteGS2C_Get_Chat_List_Res((rennotia.GS2C_Get_Chat_List_Res)value, dest);
			break;
		case 99:
			WriteGS2C_Get_Email_Attachment_Res((rennotia.GS2C_Get_Email_Attachment_Res)value, dest);
			break;
		case 100:
			WritePush((rennotia.GS2C_Get_Push_Res.Push)value, dest);
			break;
		case 101:
			WriteGS2C_Get_Push_Res((rennotia.GS2C_Get_Push_Res)value, dest);
			break;
		case 102:
			WriteGet_Skill((rennotia.GS2C_Get_Skill_Res.Get_Skill)value, dest);
			break;
		case 103:
			WriteGS2C_Get_Skill_Res((rennotia.GS2C_Get_Skill_Res)value, dest);
			break;
		case 104:
			// Keys 104 to 106 are further BattleStep nested types, placed far from BattleStep at
			// 6. This shows again that a key is just a list position.
			WriteAttackedState((rennotia.BattleStep.AttackedState)value, dest);
			break;
		case 105:
			WriteMoveState((rennotia.BattleStep.MoveState)value, dest);
			break;
		case 106:
			WriteAttackState((rennotia.BattleStep.AttackState)value, dest);
			break;
		case 107:
			WriteRole_Formation((rennotia.Role_Formation)value, dest);
			break;
		case 108:
			// BattleType, SneakAttack and OutcomeResult (108 to 110) belong to GS2C_Battle_Res,
			// yet come well after its key 12.
			WriteBattleType((rennotia.GS2C_Battle_Res.BattleType)value, dest);
			break;
		case 109:
			WriteSneakAttack((rennotia.GS2C_Battle_Res.SneakAttack)value, dest);
			break;
		case 110:
			WriteOutcomeResult((rennotia.GS2C_Battle_Res.OutcomeResult)value, dest);
			break;
		case 111:
			WriteBeauty_Contestant((rennotia.Beauty_Contestant)value, dest);
			break;
		case 112:
			// Key 112 writes Beauty_First_JoinInfo; values read by ReadBeauty_First_JoinInfo come
			// back through this case when serialized again.
			WriteBeauty_First_JoinInfo((rennotia.Beauty_First_JoinInfo)value, dest);
			break;
		case 113:
			// Keys 113 to 115 reach the writers defined above: JudgerInfo, Formation_Location and
			// Formation_Point.
			WriteBeauty_First_JudgerInfo((rennotia.Beauty_First_JudgerInfo)value, dest);
			break;
		case 114:
			WriteRole_Formation_Location((rennotia.Role_Formation_Location)value, dest);
			break;
		case 115:
			// Key 115 is the highest case, so knownTypes must hold at least 116 entries for every
			// case to be reachable.
			WriteRole_Formation_Point((rennotia.Role_Formation_Point)value, dest);
			break;
		}
	}
}
