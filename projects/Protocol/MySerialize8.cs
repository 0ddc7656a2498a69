/*
 * Implements a protobuf-net TypeModel that encodes and decodes message classes through hand-coded
 * paths instead of reflection. GetKeyImpl turns a type into its index in knownTypes, and Serialize
 * switches on that index to pick the matching Write method, so the order of knownTypes must match
 * the case numbers in Serialize. Each Write method emits a field only when its value differs from
 * the default. Each Read method loops over field headers and copies known fields onto an instance,
 * creating the instance on demand and registering it with NoteObject. Unknown field numbers are
 * skipped, and the Read methods never return null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize8 : TypeModel
	{
		/// <summary>
		/// Reads field headers until ReadFieldHeader returns 0 or less, which marks the end of the
		/// message or sub-item. A non-null instance is merged into, so fields absent from the input
		/// keep their current values. A null instance is created at the first field or after the
		/// loop, and NoteObject registers it with the reader before any field is assigned.
		/// </summary>
		private static global::rennotia.Shop_Goods ReadShop_Goods(global::rennotia.Shop_Goods instance, global::ProtoBuf.ProtoReader source)
		{
            int num;
            // Every case ends in continue, so the SkipField after the switch runs only for field
            // numbers that no case matches.
            while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					// This lazy-creation block repeats in every case. A new case must include it,
					// because assigning a field while instance is still null would throw
					// NullReferenceException.
					if (instance == null)
					{
						global::rennotia.Shop_Goods tmp = new global::rennotia.Shop_Goods();
                        ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
					}
					instance.goodsId = source.ReadInt32();
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						global::rennotia.Shop_Goods tmp2 = new global::rennotia.Shop_Goods();
                        ProtoReader.NoteObject(tmp2, source);
                        instance = tmp2;
					}
					instance.currencyType = source.ReadInt32();
					continue;
				}
				case 3:
				{
					if (instance == null)
					{
						global::rennotia.Shop_Goods tmp3 = new global::rennotia.Shop_Goods();
                        ProtoReader.NoteObject(tmp3, source);
                        instance = tmp3;
					}
					instance.price = source.ReadInt32();
					continue;
				}
				case 4:
				{
					if (instance == null)
					{
						global::rennotia.Shop_Goods tmp4 = new global::rennotia.Shop_Goods();
                        ProtoReader.NoteObject(tmp4, source);
                        instance = tmp4;
					}
					instance.priceDiscount = source.ReadInt32();
					continue;
				}
				case 5:
				{
					if (instance == null)
					{
						global::rennotia.Shop_Goods tmp5 = new global::rennotia.Shop_Goods();
                        ProtoReader.NoteObject(tmp5, source);
                        instance = tmp5;
					}
					instance.discount = source.ReadInt32();
					continue;
				}
				case 6:
				{
					if (instance == null)
					{
						global::rennotia.Shop_Goods tmp6 = new global::rennotia.Shop_Goods();
                        ProtoReader.NoteObject(tmp6, source);
                        instance = tmp6;
					}
					// Booleans arrive as varints, and ReadBoolean turns any nonzero value into
					// true.
					instance.isNew = source.ReadBoolean();
					continue;
				}
				case 7:
				{
					if (instance == null)
					{
						global::rennotia.Shop_Goods tmp7 = new global::rennotia.Shop_Goods();
                        ProtoReader.NoteObject(tmp7, source);
                        instance = tmp7;
					}
					instance.isGirlHave = source.ReadBoolean();
					continue;
				}
				case 8:
				{
					if (instance == null)
					{
						global::rennotia.Shop_Goods tmp8 = new global::rennotia.Shop_Goods();
                        ProtoReader.NoteObject(tmp8, source);
                        instance = tmp8;
					}
					instance.limitCount = source.ReadInt32();
					continue;
				}
				case 9:
				{
					if (instance == null)
					{
						global::rennotia.Shop_Goods tmp9 = new global::rennotia.Shop_Goods();
                        ProtoReader.NoteObject(tmp9, source);
                        instance = tmp9;
					}
					instance.haveBuyCount = source.ReadInt32();
					continue;
				}
				case 10:
				{
					if (instance == null)
					{
						global::rennotia.Shop_Goods tmp10 = new global::rennotia.Shop_Goods();
                        ProtoReader.NoteObject(tmp10, source);
                        instance = tmp10;
					}
					// Field 10 is read as a 32-bit float, so the sender must encode skillPercent
					// with the matching fixed-32 wire type.
					instance.skillPercent = source.ReadSingle();
					continue;
				}
				case 11:
				{
					if (instance == null)
					{
						global::rennotia.Shop_Goods tmp11 = new global::rennotia.Shop_Goods();
                        ProtoReader.NoteObject(tmp11, source);
                        instance = tmp11;
					}
					instance.isDream = source.ReadBoolean();
					continue;
				}
				case 12:
				{
					if (instance == null)
					{
						global::rennotia.Shop_Goods tmp12 = new global::rennotia.Shop_Goods();
                        ProtoReader.NoteObject(tmp12, source);
                        instance = tmp12;
					}
					string text = source.ReadString();
					// A null result leaves any existing goodRegId in place instead of clearing it.
					if (text != null)
					{
						instance.goodRegId = text;
					}
					continue;
				}
				// Field numbers jump from 12 to 21, so numbers 13 to 20 fall through to SkipField,
				// as do any above 21.
				case 21:
				{
					if (instance == null)
					{
						global::rennotia.Shop_Goods tmp13 = new global::rennotia.Shop_Goods();
                        ProtoReader.NoteObject(tmp13, source);
                        instance = tmp13;
					}
					instance.itemId = source.ReadInt32();
					continue;
				}
				}
				// For an unrecognised field such as 15, the instance is still created so the
				// result is non-null, and SkipField then discards that field's value whatever its
				// wire type.
				if (instance == null)
				{
					global::rennotia.Shop_Goods tmp14 = new global::rennotia.Shop_Goods();
                    ProtoReader.NoteObject(tmp14, source);
                    instance = tmp14;
				}
				source.SkipField();
			}
			// On empty input the loop never runs, and this block still produces a fresh object, so
			// callers get an instance rather than null.
			if (instance == null)
			{
				global::rennotia.Shop_Goods tmp15 = new global::rennotia.Shop_Goods();
                ProtoReader.NoteObject(tmp15, source);
                instance = tmp15;
			}
			return instance;
		}

		/// <summary>
		/// Compares the exact runtime type and calls ThrowUnexpectedSubtype for any subclass,
		/// because only the declared fields are written. instance must not be null, since GetType
		/// is called on it directly. Fields are written in ascending field-number order, and zero
		/// numbers, null or empty strings and a null list are omitted.
		/// </summary>
		private static void WriteSubject_RewardExtra(global::rennotia.Subject_RewardExtra instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::rennotia.Subject_RewardExtra))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Subject_RewardExtra), instance.GetType());
			}
			// num is reused for each 32-bit field in turn. A value of 0 is not written, so a
			// reader leaves that field at its default.
			int num = instance.extraRewardId;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			num = instance.extraRewardType;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			// girlId is 64-bit, so it is written as an Int64 varint under field 3 rather than
			// through the int path.
			long num2 = instance.girlId;
			if (num2 != 0L)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num2, dest);
			}
			num = instance.rewardType;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			string text = instance.rewardParam;
			// Null and "" are both skipped, so after a round trip the reader sees no field 5 and
			// leaves rewardParam as it was.
			if (text != null && text != "")
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				ProtoWriter.WriteString(text, dest);
			}
			// The list is written unpacked, with a separate field-6 header before every element.
			// For example [3, 7] becomes header 6, 3, header 6, 7. An empty list writes nothing.
			List<int> list = instance.drawSkill;
			if (list != null)
			{
				using (List<int>.Enumerator enumerator = list.GetEnumerator())
				{
					while (enumerator.MoveNext())
					{
						int num3 = enumerator.Current;
						ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
						ProtoWriter.WriteInt32(num3, dest);
					}
				}
			}
		}

		/// <summary>
		/// Follows the same header loop, lazy creation and NoteObject pattern as ReadShop_Goods.
		/// Field 6 accepts both the packed and the unpacked list encodings.
		/// </summary>
		private static global::rennotia.Subject_RewardExtra ReadSubject_RewardExtra(global::rennotia.Subject_RewardExtra instance, global::ProtoBuf.ProtoReader source)
		{
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						global::rennotia.Subject_RewardExtra tmp = new global::rennotia.Subject_RewardExtra();
                        ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
					}
					instance.extraRewardId = source.ReadInt32();
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						global::rennotia.Subject_RewardExtra tmp2 = new global::rennotia.Subject_RewardExtra();
                        ProtoReader.NoteObject(tmp2, source);
                        instance = tmp2;
					}
					instance.extraRewardType = source.ReadInt32();
					continue;
				}
				case 3:
				{
					if (instance == null)
					{
						global::rennotia.Subject_RewardExtra tmp3 = new global::rennotia.Subject_RewardExtra();
                        ProtoReader.NoteObject(tmp3, source);
                        instance = tmp3;
					}
					// girlId is read as Int64 to match the 64-bit varint the writer uses for field
					// 3.
					instance.girlId = source.ReadInt64();
					continue;
				}
				case 4:
				{
					if (instance == null)
					{
						global::rennotia.Subject_RewardExtra tmp4 = new global::rennotia.Subject_RewardExtra();
                        ProtoReader.NoteObject(tmp4, source);
                        instance = tmp4;
					}
					instance.rewardType = source.ReadInt32();
					continue;
				}
				case 5:
				{
					if (instance == null)
					{
						global::rennotia.Subject_RewardExtra tmp5 = new global::rennotia.Subject_RewardExtra();
                        ProtoReader.NoteObject(tmp5, source);
                        instance = tmp5;
					}
					string text = source.ReadString();
					// A null string leaves rewardParam unchanged, the same as for goodRegId in
					// ReadShop_Goods.
					if (text != null)
					{
						instance.rewardParam = text;
					}
					continue;
				}
				case 6:
				{
					if (instance == null)
					{
						global::rennotia.Subject_RewardExtra tmp6 = new global::rennotia.Subject_RewardExtra();
                        ProtoReader.NoteObject(tmp6, source);
                        instance = tmp6;
					}
					List<int> list = instance.drawSkill;
					if (list == null)
					{
						list = new List<int>();
					}
					// A wire type other than String means unpacked varints. One value is read,
					// then TryReadFieldHeader keeps taking further headers only while they carry
					// this same field number. When the next header has a different number, it is
					// not consumed, and the outer loop reads it next.
					if (source.WireType != WireType.String)
					{
						int fieldNumber = source.FieldNumber;
						// do/while is used because the current header was already read by the
						// outer loop, so its value must be read before checking for more.
						do
						{
							list.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(fieldNumber));
						continue;
					}
					// Packed form is a single length-delimited block. StartSubItem limits reading
					// to that length, and HasSubValue stays true until the block is used up. For
					// example, block bytes 03 07 add 3 and then 7. EndSubItem must follow to
					// return the reader to the parent message.
					SubItemToken token = ProtoReader.StartSubItem(source);
					while (ProtoReader.HasSubValue(WireType.Variant, source))
					{
						list.Add(source.ReadInt32());
					}
					ProtoReader.EndSubItem(token, source);
					continue;
				}
				}
				// Unknown fields are handled as in the other Read methods: the instance is created
				// so the result is non-null, and the field's bytes are skipped.
				if (instance == null)
				{
					global::rennotia.Subject_RewardExtra tmp7 = new global::rennotia.Subject_RewardExtra();
                    ProtoReader.NoteObject(tmp7, source);
                    instance = tmp7;
				}
				source.SkipField();
			}
			if (instance == null)
			{
				global::rennotia.Subject_RewardExtra tmp8 = new global::rennotia.Subject_RewardExtra();
                ProtoReader.NoteObject(tmp8, source);
                instance = tmp8;
			}
			return instance;
		}

		/// <summary>
		/// Writes four fields in field-number order after the same exact-type check as the other
		/// Write methods, so instance must be non-null. taskId and acceptNum are 32-bit, and
		/// doCount is written as a 64-bit varint under field 3.
		/// </summary>
		private static void WriteTaskDaily_Mes(global::rennotia.TaskDaily_Mes instance, global::ProtoBuf.ProtoWriter dest)
		{
			if (instance.GetType() != typeof(global::rennotia.TaskDaily_Mes))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.TaskDaily_Mes), instance.GetType());
			}
			int num = instance.taskId;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			num = instance.acceptNum;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			long num2 = instance.doCount;
			if (num2 != 0L)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt64(num2, dest);
			}
			// canReward is written only when true. A false value produces no bytes, and the reader
			// keeps its default.
			bool flag = instance.canReward;
			if (flag)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(flag, dest);
			}
		}

		/// <summary>
		/// Decodes the four fields written by WriteTaskDaily_Mes. It creates the instance on
		/// demand, skips unknown fields and always returns a non-null object.
		/// </summary>
		private static global::rennotia.TaskDaily_Mes ReadTaskDaily_Mes(global::rennotia.TaskDaily_Mes instance, global::ProtoBuf.ProtoReader source)
		{
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
			{
				switch (num)
				{
				case 1:
				{
					if (instance == null)
					{
						global::rennotia.TaskDaily_Mes tmp = new global::rennotia.TaskDaily_Mes();
                        ProtoReader.NoteObject(tmp, source);
                        instance = tmp;
					}
					instance.taskId = source.ReadInt32();
					continue;
				}
				case 2:
				{
					if (instance == null)
					{
						global::rennotia.TaskDaily_Mes tmp2 = new global::rennotia.TaskDaily_Mes();
                        ProtoReader.NoteObject(tmp2, source);
                        instance = tmp2;
					}
					instance.acceptNum = source.ReadInt32();
					continue;
				}
				case 3:
				{
					if (instance == null)
					{
						global::rennotia.TaskDaily_Mes tmp3 = new global::rennotia.TaskDaily_Mes();
                        ProtoReader.NoteObject(tmp3, source);
                        instance = tmp3;
					}
					// doCount must be read as Int64 to match the WriteInt64 used for field 3, or
					// values above the int range would be misread.
					instance.doCount = source.ReadInt64();
					continue;
				}
				case 4:
				{
					if (instance == null)
					{
						global::rennotia.TaskDaily_Mes tmp4 = new global::rennotia.TaskDaily_Mes();
                        ProtoReader.NoteObject(tmp4, source);
                        instance = tmp4;
					}
					// Any nonzero varint sets canReward to true.
					instance.canReward = source.ReadBoolean();
					continue;
				}
				}
				// Unknown field numbers, meaning any except 1 to 4, are skipped after making sure
				// an instance exists.
				if (instance == null)
				{
					global::rennotia.TaskDaily_Mes tmp5 = new global::rennotia.TaskDaily_Mes();
                    ProtoReader.NoteObject(tmp5, source);
                    instance = tmp5;
				}
				source.SkipField();
			}
			// An empty message still yields a new default TaskDaily_Mes rather than null.
			if (instance == null)
			{
				global::rennotia.TaskDaily_Mes tmp6 = new global::rennotia.TaskDaily_Mes();
                ProtoReader.NoteObject(tmp6, source);
                instance = tmp6;
			}
			return instance;
		}


        /// <summary>
        /// The key is the type's position in knownTypes, and IList.IndexOf returns -1 for a type
        /// not in the list. For example, typeof(rennotia.Shop_Goods) must sit at index 106 for
        /// Serialize to reach WriteShop_Goods. Reordering knownTypes without renumbering the switch
        /// would send values to the wrong writer.
        /// </summary>
        protected override int GetKeyImpl(Type type)
        {
			return ((IList)knownTypes).IndexOf(type);
        }

		/// <summary>
		/// Casts value to the type bound to key and calls that type's writer. A value whose type
		/// does not match the key throws InvalidCastException at the cast. Keys outside 0 to 108
		/// reach default and write nothing, with no error.
		/// </summary>
		protected override void Serialize(int key, object value, ProtoWriter dest)
		{
			switch (key)
			{
			case 0:
				// Nested types generally take the keys just before their containing message, for
				// example Job_Exp at 7 and GS2C_Player_Job_Exp_Res at 8.
				WriteGS2C_Pk_Result_Res((global::rennotia.GS2C_Pk_Result_Res)value, dest);
				break;
			case 1:
				WriteGS2C_Player_Beginners_Res((global::rennotia.GS2C_Player_Beginners_Res)value, dest);
				break;
			case 2:
				WriteGS2C_Player_Beginner_Finish_Res((global::rennotia.GS2C_Player_Beginner_Finish_Res)value, dest);
				break;
			case 3:
				WritePlayerCheckResult((global::rennotia.PlayerCheckResult)value, dest);
				break;
			case 4:
				WritePlayer_Info((global::rennotia.Player_Info)value, dest);
				break;
			case 5:
				WriteGS2C_Player_Dock_Res((global::rennotia.GS2C_Player_Dock_Res)value, dest);
				break;
			case 6:
				WriteGS2C_Player_Feed_Back_Res((global::rennotia.GS2C_Player_Feed_Back_Res)value, dest);
				break;
			case 7:
				WriteJob_Exp((global::rennotia.GS2C_Player_Job_Exp_Res.Job_Exp)value, dest);
				break;
			case 8:
				WriteGS2C_Player_Job_Exp_Res((global::rennotia.GS2C_Player_Job_Exp_Res)value, dest);
				break;
			case 9:
				WriteRecord((global::rennotia.GS2C_Player_Reminder_List_Res.Record)value, dest);
				break;
			case 10:
				WriteGS2C_Player_Reminder_List_Res((global::rennotia.GS2C_Player_Reminder_List_Res)value, dest);
				break;
			case 11:
				WriteGS2C_Potting_Push_Res((global::rennotia.GS2C_Potting_Push_Res)value, dest);
				break;
			case 12:
				WriteGS2C_Push_Info_Res((global::rennotia.GS2C_Push_Info_Res)value, dest);
				break;
			case 13:
				WriteRoleCurrentLife((global::rennotia.GS2C_Quit_Copy_Res.RoleCurrentLife)value, dest);
				break;
			case 14:
				WriteGS2C_Quit_Copy_Res((global::rennotia.GS2C_Quit_Copy_Res)value, dest);
				break;
			case 15:
				// WriteNPCFall, WriteBaseInfo, WriteItemInfo and WriteCopyFall are overloaded. C#
				// chooses the overload from the compile-time type of the cast, so the cast decides
				// which container's nested class is written here.
				WriteNPCFall((global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.NPCFall)value, dest);
				break;
			case 16:
				WriteBaseInfo((global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.BaseInfo)value, dest);
				break;
			case 17:
				WriteItemInfo((global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall.ItemInfo)value, dest);
				break;
			case 18:
				WriteCopyFall((global::rennotia.GS2C_Raid_Accelerate_Res.CopyFall)value, dest);
				break;
			case 19:
				WriteGS2C_Raid_Accelerate_Res((global::rennotia.GS2C_Raid_Accelerate_Res)value, dest);
				break;
			case 20:
				// The same overload names as keys 15 to 18, resolved here to the
				// GS2C_Raid_GetRaid_Res nested types by the cast.
				WriteNPCFall((global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.NPCFall)value, dest);
				break;
			case 21:
				WriteBaseInfo((global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.BaseInfo)value, dest);
				break;
			case 22:
				WriteItemInfo((global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall.ItemInfo)value, dest);
				break;
			case 23:
				WriteCopyFall((global::rennotia.GS2C_Raid_GetRaid_Res.CopyFall)value, dest);
				break;
			case 24:
				WriteGS2C_Raid_GetRaid_Res((global::rennotia.GS2C_Raid_GetRaid_Res)value, dest);
				break;
			case 25:
				WriteGS2C_Raid_GetStatus_Res((global::rennotia.GS2C_Raid_GetStatus_Res)value, dest);
				break;
			case 26:
				WriteGS2C_Raid_IsShow_Res((global::rennotia.GS2C_Raid_IsShow_Res)value, dest);
				break;
			case 27:
				WriteGS2C_Raid_Start_Res((global::rennotia.GS2C_Raid_Start_Res)value, dest);
				break;
			case 28:
				// Keys 28 to 31 resolve the same overloads for the GS2C_Raid_Stop_Res nested
				// types.
				WriteNPCFall((global::rennotia.GS2C_Raid_Stop_Res.CopyFall.NPCFall)value, dest);
				break;
			case 29:
				WriteBaseInfo((global::rennotia.GS2C_Raid_Stop_Res.CopyFall.BaseInfo)value, dest);
				break;
			case 30:
				WriteItemInfo((global::rennotia.GS2C_Raid_Stop_Res.CopyFall.ItemInfo)value, dest);
				break;
			case 31:
				WriteCopyFall((global::rennotia.GS2C_Raid_Stop_Res.CopyFall)value, dest);
				break;
			case 32:
				WriteGS2C_Raid_Stop_Res((global::rennotia.GS2C_Raid_Stop_Res)value, dest);
				break;
			case 33:
				WriteGeneralPackUseItemRes((global::rennotia.GS2C_Random_Copy_Chest_Res.GeneralPackUseItemRes)value, dest);
				break;
			case 34:
				WriteRoleWarShip((global::rennotia.GS2C_Random_Copy_Chest_Res.RoleWarShip)value, dest);
				break;
			case 35:
				WriteGS2C_Random_Copy_Chest_Res((global::rennotia.GS2C_Random_Copy_Chest_Res)value, dest);
				break;
			case 36:
				WriteGS2C_Rank_Info_Res((global::rennotia.GS2C_Rank_Info_Res)value, dest);
				break;
			case 37:
				WriteRank_Detail((global::rennotia.Rank_Detail)value, dest);
				break;
			case 38:
				WriteGS2C_Rank_List_Res((global::rennotia.GS2C_Rank_List_Res)value, dest);
				break;
			case 39:
				WriteGS2C_Rank_Package_Send_Res((global::rennotia.GS2C_Rank_Package_Send_Res)value, dest);
				break;
			case 40:
				WriteGS2C_Rank_Worship_Res((global::rennotia.GS2C_Rank_Worship_Res)value, dest);
				break;
			case 41:
				WriteGS2C_Rank_Worship_Reward_Res((global::rennotia.GS2C_Rank_Worship_Reward_Res)value, dest);
				break;
			case 42:
				WriteGS2C_Read_Email_Res((global::rennotia.GS2C_Read_Email_Res)value, dest);
				break;
			case 43:
				WriteGS2C_Read_Push_Res((global::rennotia.GS2C_Read_Push_Res)value, dest);
				break;
			case 44:
				WriteGS2C_Receive_Ingot_Package_Res((global::rennotia.GS2C_Receive_Ingot_Package_Res)value, dest);
				break;
			case 45:
				WriteGS2C_Receive_Login_Package_Res((global::rennotia.GS2C_Receive_Login_Package_Res)value, dest);
				break;
			case 46:
				WriteGS2C_Receive_Rank_Package_Res((global::rennotia.GS2C_Receive_Rank_Package_Res)value, dest);
				break;
			case 47:
				WriteGS2C_Recharge_Add_Res((global::rennotia.GS2C_Recharge_Add_Res)value, dest);
				break;
			case 48:
				WriteGS2C_Recharge_Update_State_Res((global::rennotia.GS2C_Recharge_Update_State_Res)value, dest);
				break;
			case 49:
				WriteGS2C_Reconnection_Res((global::rennotia.GS2C_Reconnection_Res)value, dest);
				break;
			case 50:
				WriteGS2C_Refresh_Girl_Dream_Res((global::rennotia.GS2C_Refresh_Girl_Dream_Res)value, dest);
				break;
			case 51:
				WriteGS2C_Role_Level_Up_Res((global::rennotia.GS2C_Role_Level_Up_Res)value, dest);
				break;
			case 52:
				WriteGS2C_Room_Buy_Res((global::rennotia.GS2C_Room_Buy_Res)value, dest);
				break;
			case 53:
				WriteRole_Room((global::rennotia.GS2C_Room_Info_Res.Role_Room)value, dest);
				break;
			case 54:
				WriteGS2C_Room_Info_Res((global::rennotia.GS2C_Room_Info_Res)value, dest);
				break;
			case 55:
				WriteGS2C_Room_Interactive_Res((global::rennotia.GS2C_Room_Interactive_Res)value, dest);
				break;
			case 56:
				WriteGS2C_Room_Level_Up_Res((global::rennotia.GS2C_Room_Level_Up_Res)value, dest);
				break;
			case 57:
				WriteGS2C_Room_ReEnergy_Res((global::rennotia.GS2C_Room_ReEnergy_Res)value, dest);
				break;
			case 58:
				WriteGS2C_Room_ReLove_Res((global::rennotia.GS2C_Room_ReLove_Res)value, dest);
				break;
			case 59:
				// The lowercase method and type name seed are used exactly as the nested type is
				// named.
				Writeseed((global::rennotia.GS2C_Room_Seed_Get_Res.seed)value, dest);
				break;
			case 60:
				WriteGS2C_Room_Seed_Get_Res((global::rennotia.GS2C_Room_Seed_Get_Res)value, dest);
				break;
			case 61:
				WriteWarShip_Basic_Info((global::rennotia.GS2C_Send_Degree_Up_Res.WarShip_Basic_Info)value, dest);
				break;
			case 62:
				WriteGS2C_Send_Degree_Up_Res((global::rennotia.GS2C_Send_Degree_Up_Res)value, dest);
				break;
			case 63:
				WriteGS2C_Send_Email_Res((global::rennotia.GS2C_Send_Email_Res)value, dest);
				break;
			case 64:
				WriteGS2C_Shop_Buy_Res((global::rennotia.GS2C_Shop_Buy_Res)value, dest);
				break;
			case 65:
				WriteGS2C_Shop_Get_Goods_Res((global::rennotia.GS2C_Shop_Get_Goods_Res)value, dest);
				break;
			case 66:
				WriteGS2C_Shop_Push_Goods_Res((global::rennotia.GS2C_Shop_Push_Goods_Res)value, dest);
				break;
			case 67:
				WriteGS2C_Shop_Refresh_Res((global::rennotia.GS2C_Shop_Refresh_Res)value, dest);
				break;
			case 68:
				WriteGS2C_Skill_Change_Res((global::rennotia.GS2C_Skill_Change_Res)value, dest);
				break;
			case 69:
				WriteSkill((global::rennotia.GS2C_Skill_Mes_Res.Skill)value, dest);
				break;
			case 70:
				WriteGS2C_Skill_Mes_Res((global::rennotia.GS2C_Skill_Mes_Res)value, dest);
				break;
			case 71:
				WriteGS2C_Statistics_Client_Res((global::rennotia.GS2C_Statistics_Client_Res)value, dest);
				break;
			case 72:
				WriteBuddy((global::rennotia.GS2C_Subject_Get_Buddy_Res.Buddy)value, dest);
				break;
			case 73:
				WriteGS2C_Subject_Get_Buddy_Res((global::rennotia.GS2C_Subject_Get_Buddy_Res)value, dest);
				break;
			case 74:
				WriteSubject((global::rennotia.GS2C_Subject_Get_Res.Subject)value, dest);
				break;
			case 75:
				WriteGS2C_Subject_Get_Res((global::rennotia.GS2C_Subject_Get_Res)value, dest);
				break;
			case 76:
				WriteGS2C_Subject_Properties_Res((global::rennotia.GS2C_Subject_Properties_Res)value, dest);
				break;
			case 77:
				WriteGS2C_Subject_RewardExtra_Res((global::rennotia.GS2C_Subject_RewardExtra_Res)value, dest);
				break;
			case 78:
				WriteGS2C_Subject_Study_Flash_Res((global::rennotia.GS2C_Subject_Study_Flash_Res)value, dest);
				break;
			case 79:
				WriteGS2C_Subject_Study_Res((global::rennotia.GS2C_Subject_Study_Res)value, dest);
				break;
			case 80:
				WriteNotice_Detail((global::rennotia.Notice_Detail)value, dest);
				break;
			case 81:
				WriteGS2C_System_Notice_Res((global::rennotia.GS2C_System_Notice_Res)value, dest);
				break;
			case 82:
				WriteGS2C_TaskDaily_Accelerate_Res((global::rennotia.GS2C_TaskDaily_Accelerate_Res)value, dest);
				break;
			case 83:
				WriteGS2C_TaskDaily_CanComplete_Res((global::rennotia.GS2C_TaskDaily_CanComplete_Res)value, dest);
				break;
			case 84:
				// This WriteItemInfo is another overload, picked by its argument type for the
				// TaskDaily complete response rather than the raid CopyFall variants.
				WriteItemInfo((global::rennotia.GS2C_TaskDaily_Complete_Res.ItemInfo)value, dest);
				break;
			case 85:
				WriteSkillInfo((global::rennotia.GS2C_TaskDaily_Complete_Res.SkillInfo)value, dest);
				break;
			case 86:
				WriteGS2C_TaskDaily_Complete_Res((global::rennotia.GS2C_TaskDaily_Complete_Res)value, dest);
				break;
			case 87:
				WriteGS2C_TaskDaily_Flush_CanComplete_Res((global::rennotia.GS2C_TaskDaily_Flush_CanComplete_Res)value, dest);
				break;
			case 88:
				WriteTaskDailyInfo((global::rennotia.GS2C_TaskDaily_GetList_Res.TaskDailyInfo)value, dest);
				break;
			case 89:
				WriteGS2C_TaskDaily_GetList_Res((global::rennotia.GS2C_TaskDaily_GetList_Res)value, dest);
				break;
			case 90:
				WriteGS2C_TaskDaily_GetRandom_Res((global::rennotia.GS2C_TaskDaily_GetRandom_Res)value, dest);
				break;
			case 91:
				WriteGS2C_TaskDaily_GetRunning_Res((global::rennotia.GS2C_TaskDaily_GetRunning_Res)value, dest);
				break;
			case 92:
				WriteGS2C_TaskDaily_Quit_Res((global::rennotia.GS2C_TaskDaily_Quit_Res)value, dest);
				break;
			case 93:
				WriteGS2C_Task_Accept_Res((global::rennotia.GS2C_Task_Accept_Res)value, dest);
				break;
			case 94:
				WriteReward_Item((global::rennotia.GS2C_Task_Complete_Res.Reward_Item)value, dest);
				break;
			case 95:
				WriteGS2C_Task_Complete_Res((global::rennotia.GS2C_Task_Complete_Res)value, dest);
				break;
			case 96:
				WriteGetAccept_TaskItem((global::rennotia.GS2C_Task_GetAccept_Res.GetAccept_TaskItem)value, dest);
				break;
			case 97:
				WriteGS2C_Task_GetAccept_Res((global::rennotia.GS2C_Task_GetAccept_Res)value, dest);
				break;
			case 98:
				WriteGS2C_Task_GetCompleted_Res((global::rennotia.GS2C_Task_GetCompleted_Res)value, dest);
				break;
			case 99:
				WriteGetLabels_TaskItem((global::rennotia.GS2C_Task_GetLabels_Res.GetLabels_TaskItem)value, dest);
				break;
			case 100:
				WriteGS2C_Task_GetLabels_Res((global::rennotia.GS2C_Task_GetLabels_Res)value, dest);
				break;
			case 101:
				WriteGetRunning_TaskItem((global::rennotia.GS2C_Task_GetRunning_Res.GetRunning_TaskItem)value, dest);
				break;
			case 102:
				WriteGS2C_Task_GetRunning_Res((global::rennotia.GS2C_Task_GetRunning_Res)value, dest);
				break;
			case 103:
				WriteKill_NPC_TaskItem((global::rennotia.GS2C_Task_Kill_NPC_Number_Res.Kill_NPC_TaskItem)value, dest);
				break;
			case 104:
				WriteGS2C_Task_Kill_NPC_Number_Res((global::rennotia.GS2C_Task_Kill_NPC_Number_Res)value, dest);
				break;
			case 105:
				// Key 105 holds a nested type of GS2C_Random_Copy_Chest_Res even though its
				// container is at 35. Keys follow knownTypes order, not grouping by container, so
				// neither should be re-sorted alone.
				WriteFallGroupTreasureType((global::rennotia.GS2C_Random_Copy_Chest_Res.FallGroupTreasureType)value, dest);
				break;
			case 106:
				WriteShop_Goods((global::rennotia.Shop_Goods)value, dest);
				break;
			case 107:
				// Keys 107 and 108 call WriteSubject_RewardExtra and WriteTaskDaily_Mes above,
				// which throw on a subtype and skip default fields.
				WriteSubject_RewardExtra((global::rennotia.Subject_RewardExtra)value, dest);
				break;
			case 108:
				WriteTaskDaily_Mes((global::rennotia.TaskDaily_Mes)value, dest);
				break;
			// An unmatched key, including the -1 that GetKeyImpl returns for unknown types, writes
			// no bytes and throws nothing.
			default:
				break;
			}
		}
    }
