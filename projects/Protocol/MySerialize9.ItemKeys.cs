/*
 * Converts four message types to and from protocol buffer wire format: a VIP settings record, an
 * item pack, a player item and the item's nested base record. It also maps a type to a numeric key
 * and uses that key to dispatch a value to its writer. Each Write method emits tagged fields for
 * one object. Each Read method loops over field headers, creates its target lazily, registers it
 * with the reader and then fills it. Item_Pack nests Player_Item, which nests Player_Item_Base;
 * each nested record is written as a length-delimited sub-message between StartSubItem and
 * EndSubItem. GetKeyImpl and Serialize must agree on key numbering, because the key one returns is
 * the case the other switches on.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MySerialize9 : TypeModel
{
	/// <summary>
	/// Writes the VIP record as fields 1–19: nine int32 counters, then ten booleans, all as
	/// varints. A field equal to its default (0 or false) is left out, so a record with every value
	/// zero or false produces an empty message. When such a message is read back, those members
	/// keep whatever the target object already holds.
	/// </summary>
	private static void WriteBI_Vip_Mes(BI_Vip_Mes value, ProtoWriter writer)
	{
		// Requires an exact type match, so a subclass of BI_Vip_Mes is rejected rather than
		// written with only the base fields this writer knows.
		if (value.GetType() != typeof(BI_Vip_Mes))
		{
			// ThrowUnexpectedSubtype throws, so no bytes for this value reach the writer.
			TypeModel.ThrowUnexpectedSubtype(typeof(BI_Vip_Mes), value.GetType());
		}
		int level = value.level;
		if (level != 0)
		{
			// The header is (field << 3) | wire type. For field 1 with Variant (0) that is 0x08,
			// followed by the varint of level, so level 5 encodes as 08 05.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			// WriteInt32 uses plain varint encoding. A negative counter still passes the nonzero
			// test and is written in the ten-byte sign-extended form.
			ProtoWriter.WriteInt32(level, writer);
		}
		int technologyChannelNumber = value.technologyChannelNumber;
		if (technologyChannelNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(technologyChannelNumber, writer);
		}
		int addGeneralPackNumber = value.addGeneralPackNumber;
		if (addGeneralPackNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(addGeneralPackNumber, writer);
		}
		int addOilNumber = value.addOilNumber;
		if (addOilNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(addOilNumber, writer);
		}
		int dailyBuyOilNumber = value.dailyBuyOilNumber;
		if (dailyBuyOilNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(dailyBuyOilNumber, writer);
		}
		int dailyBuyMoneyNumber = value.dailyBuyMoneyNumber;
		if (dailyBuyMoneyNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(dailyBuyMoneyNumber, writer);
		}
		int dailyExcavationNumber = value.dailyExcavationNumber;
		if (dailyExcavationNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(dailyExcavationNumber, writer);
		}
		int dailyResetCopyNumber = value.dailyResetCopyNumber;
		if (dailyResetCopyNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(dailyResetCopyNumber, writer);
		}
		int dailyRebirthNumber = value.dailyRebirthNumber;
		if (dailyRebirthNumber != 0)
		{
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(dailyRebirthNumber, writer);
		}
		bool isCulturePlatinum = value.isCulturePlatinum;
		// A boolean is written only when true. False is the wire default, so leaving it out
		// changes nothing when the reader fills a freshly created object.
		if (isCulturePlatinum)
		{
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isCulturePlatinum, writer);
		}
		bool isCultureUnsurpassed = value.isCultureUnsurpassed;
		if (isCultureUnsurpassed)
		{
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isCultureUnsurpassed, writer);
		}
		bool isRefreshItemMarket = value.isRefreshItemMarket;
		if (isRefreshItemMarket)
		{
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isRefreshItemMarket, writer);
		}
		bool isBuyMoneyBatch = value.isBuyMoneyBatch;
		if (isBuyMoneyBatch)
		{
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isBuyMoneyBatch, writer);
		}
		bool isBossUseIngot = value.isBossUseIngot;
		if (isBossUseIngot)
		{
			// Field 14 gives the header (14 << 3) | 0 = 112, which still fits in one byte. From
			// field 16 upward (header 128) the header needs two varint bytes.
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isBossUseIngot, writer);
		}
		bool isStuffOfScrollUseIngot = value.isStuffOfScrollUseIngot;
		if (isStuffOfScrollUseIngot)
		{
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isStuffOfScrollUseIngot, writer);
		}
		bool isPharmacyUseIngot = value.isPharmacyUseIngot;
		if (isPharmacyUseIngot)
		{
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isPharmacyUseIngot, writer);
		}
		bool isAutoActivities = value.isAutoActivities;
		if (isAutoActivities)
		{
			ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isAutoActivities, writer);
		}
		bool isSuccinctBatch = value.isSuccinctBatch;
		if (isSuccinctBatch)
		{
			ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isSuccinctBatch, writer);
		}
		bool isStartUsingGoldGenerals = value.isStartUsingGoldGenerals;
		if (isStartUsingGoldGenerals)
		{
			// Field 19 gives the header 152, which is encoded as the two bytes 98 01 before the 01
			// for true.
			ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isStartUsingGoldGenerals, writer);
		}
	}

	/// <summary>
	/// Reads a VIP record by looping over field headers until ReadFieldHeader returns 0 or less,
	/// which marks the end of the current message or sub-message. A non-null value is updated in
	/// place, so fields absent from the stream keep their earlier values. A null value is created
	/// at the first field seen, or after the loop if the message is empty.
	/// </summary>
	private static BI_Vip_Mes ReadBI_Vip_Mes(BI_Vip_Mes value, ProtoReader reader)
	{
		int fieldNumber;
		// Each pass reads one header and must also read that field's payload, by a typed read or
		// by SkipField. Otherwise the next header read would start inside the payload.
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			// The nested not-equal tests act as a switch on field number: 1–9 go to int32 members,
			// 10–19 go to booleans, and any other number is skipped.
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (fieldNumber != 4)
						{
							if (fieldNumber != 5)
							{
								if (fieldNumber != 6)
								{
									if (fieldNumber != 7)
									{
										if (fieldNumber != 8)
										{
											if (fieldNumber != 9)
											{
												if (fieldNumber != 10)
												{
													if (fieldNumber != 11)
													{
														if (fieldNumber != 12)
														{
															if (fieldNumber != 13)
															{
																if (fieldNumber != 14)
																{
																	if (fieldNumber != 15)
																	{
																		if (fieldNumber != 16)
																		{
																			if (fieldNumber != 17)
																			{
																				if (fieldNumber != 18)
																				{
																					if (fieldNumber != 19)
																					{
																						// An unknown field number still creates the object,
																						// so a message holding only unrecognised fields
																						// returns a new BI_Vip_Mes and not null.
																						if (value == null)
																						{
																							BI_Vip_Mes created = new BI_Vip_Mes();
																							// The new instance is registered with the reader
																							// through NoteObject before any member is filled, in
																							// the same order used in every create block of this
																							// file.
																							ProtoReader.NoteObject(created, reader);
																							value = created;
																						}
																						// SkipField discards the payload according to the
																						// wire type in the header just read, which keeps the
																						// reader aligned on the next header.
																						reader.SkipField();
																					}
																					else
																					{
																						if (value == null)
																						{
																							BI_Vip_Mes created = new BI_Vip_Mes();
																							ProtoReader.NoteObject(created, reader);
																							value = created;
																						}
																						// The flag is assigned from the stream's value, so a
																						// field that is present can set a member back to
																						// false as well as to true.
																						value.isStartUsingGoldGenerals = reader.ReadBoolean();
																					}
																				}
																				else
																				{
																					if (value == null)
																					{
																						BI_Vip_Mes created = new BI_Vip_Mes();
																						ProtoReader.NoteObject(created, reader);
																						value = created;
																					}
																					value.isSuccinctBatch = reader.ReadBoolean();
																				}
																			}
																			else
																			{
																				if (value == null)
																				{
																					BI_Vip_Mes created = new BI_Vip_Mes();
																					ProtoReader.NoteObject(created, reader);
																					value = created;
																				}
																				value.isAutoActivities = reader.ReadBoolean();
																			}
																		}
																		else
																		{
																			if (value == null)
																			{
																				BI_Vip_Mes created = new BI_Vip_Mes();
																				ProtoReader.NoteObject(created, reader);
																				value = created;
																			}
																			value.isPharmacyUseIngot = reader.ReadBoolean();
																		}
																	}
																	else
																	{
																		if (value == null)
																		{
																			BI_Vip_Mes created = new BI_Vip_Mes();
																			ProtoReader.NoteObject(created, reader);
																			value = created;
																		}
																		value.isStuffOfScrollUseIngot = reader.ReadBoolean();
																	}
																}
																else
																{
																	if (value == null)
																	{
																		BI_Vip_Mes created = new BI_Vip_Mes();
																		ProtoReader.NoteObject(created, reader);
																		value = created;
																	}
																	value.isBossUseIngot = reader.ReadBoolean();
																}
															}
															else
															{
																if (value == null)
																{
																	BI_Vip_Mes created = new BI_Vip_Mes();
																	ProtoReader.NoteObject(created, reader);
																	value = created;
																}
																value.isBuyMoneyBatch = reader.ReadBoolean();
															}
														}
														else
														{
															if (value == null)
															{
																BI_Vip_Mes created = new BI_Vip_Mes();
																ProtoReader.NoteObject(created, reader);
																value = created;
															}
															value.isRefreshItemMarket = reader.ReadBoolean();
														}
													}
													else
													{
														if (value == null)
														{
															BI_Vip_Mes created = new BI_Vip_Mes();
															ProtoReader.NoteObject(created, reader);
															value = created;
														}
														value.isCultureUnsurpassed = reader.ReadBoolean();
													}
												}
												else
												{
													if (value == null)
													{
														BI_Vip_Mes created = new BI_Vip_Mes();
														ProtoReader.NoteObject(created, reader);
														value = created;
													}
													value.isCulturePlatinum = reader.ReadBoolean();
												}
											}
											else
											{
												if (value == null)
												{
													BI_Vip_Mes created = new BI_Vip_Mes();
													ProtoReader.NoteObject(created, reader);
													value = created;
												}
												// ReadInt32 mirrors WriteInt32, so counters
												// round-trip, including negative values written in
												// the ten-byte form.
												value.dailyRebirthNumber = reader.ReadInt32();
											}
										}
										else
										{
											if (value == null)
											{
												BI_Vip_Mes created = new BI_Vip_Mes();
												ProtoReader.NoteObject(created, reader);
												value = created;
											}
											value.dailyResetCopyNumber = reader.ReadInt32();
										}
									}
									else
									{
										if (value == null)
										{
											BI_Vip_Mes created = new BI_Vip_Mes();
											ProtoReader.NoteObject(created, reader);
											value = created;
										}
										value.dailyExcavationNumber = reader.ReadInt32();
									}
								}
								else
								{
									if (value == null)
									{
										BI_Vip_Mes created = new BI_Vip_Mes();
										ProtoReader.NoteObject(created, reader);
										value = created;
									}
									value.dailyBuyMoneyNumber = reader.ReadInt32();
								}
							}
							else
							{
								if (value == null)
								{
									BI_Vip_Mes created = new BI_Vip_Mes();
									ProtoReader.NoteObject(created, reader);
									value = created;
								}
								value.dailyBuyOilNumber = reader.ReadInt32();
							}
						}
						else
						{
							if (value == null)
							{
								BI_Vip_Mes created = new BI_Vip_Mes();
								ProtoReader.NoteObject(created, reader);
								value = created;
							}
							value.addOilNumber = reader.ReadInt32();
						}
					}
					else
					{
						if (value == null)
						{
							BI_Vip_Mes created = new BI_Vip_Mes();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						value.addGeneralPackNumber = reader.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						BI_Vip_Mes created = new BI_Vip_Mes();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					value.technologyChannelNumber = reader.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					BI_Vip_Mes created = new BI_Vip_Mes();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.level = reader.ReadInt32();
			}
		}
		// This block runs only when the loop saw no fields at all. An empty message, which the
		// writer produces for an all-default record, therefore still yields a new instance.
		if (value == null)
		{
			BI_Vip_Mes created = new BI_Vip_Mes();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Writes an item pack. Unlike the VIP record, packType and serialNumber are emitted even when
	/// zero. playerItem follows as a nested message only when it is non-null.
	/// </summary>
	private static void WriteItem_Pack(Item_Pack value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Item_Pack))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Item_Pack), value.GetType());
		}
		int packType = value.packType;
		// There is no default test here, so packType 0 is still written, as the bytes 08 00.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(packType, writer);
		int serialNumber = value.serialNumber;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(serialNumber, writer);
		Player_Item playerItem = value.playerItem;
		if (playerItem != null)
		{
			// WireType.String means length-delimited: the nested Player_Item bytes are preceded by
			// their byte count. The header is (3 << 3) | 2 = 26, that is 0x1A.
			ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
			// StartSubItem and EndSubItem must be paired, with the same token, around exactly one
			// nested write. The token lets the writer settle the length prefix once the nested
			// bytes are known.
			SubItemToken token = ProtoWriter.StartSubItem(playerItem, writer);
			MySerialize9.WritePlayer_Item(playerItem, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// Reads an item pack: fields 1 and 2 set the ints, field 3 reads a nested Player_Item, and
	/// anything else is skipped. As in the VIP reader, a passed-in object is updated in place and
	/// one is created only when the argument is null.
	/// </summary>
	private static Item_Pack ReadItem_Pack(Item_Pack value, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (value == null)
						{
							Item_Pack created = new Item_Pack();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						reader.SkipField();
					}
					else
					{
						if (value == null)
						{
							Item_Pack created = new Item_Pack();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						// Keeps the outer object so the nested result can be stored back on it
						// after the sub-message read finishes.
						Item_Pack target = value;
						// Passes the current playerItem to the nested reader, so a repeated field
						// 3 merges into the same Player_Item instead of replacing it. When
						// playerItem is null, the nested reader creates a new one.
						Player_Item existing = value.playerItem;
						// StartSubItem takes the length prefix and limits the reader to it.
						// ReadPlayer_Item's loop therefore stops at the sub-message boundary,
						// where ReadFieldHeader returns 0, and not at the end of the stream.
						// EndSubItem then restores the outer limit.
						SubItemToken token = ProtoReader.StartSubItem(reader);
						Player_Item readItem = MySerialize9.ReadPlayer_Item(existing, reader);
						ProtoReader.EndSubItem(token, reader);
						// The nested reader returns either the object it was given or one it
						// created, and the result is stored only when it is non-null.
						if (readItem != null)
						{
							target.playerItem = readItem;
						}
					}
				}
				else
				{
					if (value == null)
					{
						Item_Pack created = new Item_Pack();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					value.serialNumber = reader.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					Item_Pack created = new Item_Pack();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// Fields can arrive in any order; each branch only assigns its own member, so a
				// stream carrying field 2 before field 1 reads the same.
				value.packType = reader.ReadInt32();
			}
		}
		if (value == null)
		{
			Item_Pack created = new Item_Pack();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Writes a player item: the 64-bit ID always as field 1, then the base record as
	/// length-delimited field 2 when it is present.
	/// </summary>
	private static void WritePlayer_Item(Player_Item value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Player_Item))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Item), value.GetType());
		}
		long player_Item_ID = value.Player_Item_ID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		// WriteInt64 uses a varint, so an ID of 300 takes the two bytes AC 02 after the 08 header,
		// and an ID of 0 still writes 08 00.
		ProtoWriter.WriteInt64(player_Item_ID, writer);
		Player_Item.Player_Item_Base playerItemBase = value.playerItemBase;
		if (playerItemBase != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(playerItemBase, writer);
			MySerialize9.WritePlayer_Item_Base(playerItemBase, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
	}

	/// <summary>
	/// Reads a player item under the same lazy-create and in-place update rules as the other
	/// readers. Field 2 descends into ReadPlayer_Item_Base inside a sub-item window.
	/// </summary>
	private static Player_Item ReadPlayer_Item(Player_Item value, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (value == null)
					{
						Player_Item created = new Player_Item();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					reader.SkipField();
				}
				else
				{
					if (value == null)
					{
						Player_Item created = new Player_Item();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					Player_Item target = value;
					// Hands the existing base record down, so data from a repeated field 2 merges
					// into it instead of starting from a blank record.
					Player_Item.Player_Item_Base existing = value.playerItemBase;
					SubItemToken token = ProtoReader.StartSubItem(reader);
					Player_Item.Player_Item_Base readBase = MySerialize9.ReadPlayer_Item_Base(existing, reader);
					ProtoReader.EndSubItem(token, reader);
					if (readBase != null)
					{
						target.playerItemBase = readBase;
					}
				}
			}
			else
			{
				if (value == null)
				{
					Player_Item created = new Player_Item();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				// ReadInt64 mirrors WriteInt64, so the full 64-bit ID range round-trips.
				value.Player_Item_ID = reader.ReadInt64();
			}
		}
		if (value == null)
		{
			Player_Item created = new Player_Item();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Writes the base record's three int32 fields unconditionally, in field order 1, 2, 3. Item 7
	/// with amount 0 and level 0 still takes six bytes: 08 07 10 00 18 00.
	/// </summary>
	private static void WritePlayer_Item_Base(Player_Item.Player_Item_Base value, ProtoWriter writer)
	{
		if (value.GetType() != typeof(Player_Item.Player_Item_Base))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(Player_Item.Player_Item_Base), value.GetType());
		}
		int itemId = value.itemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(itemId, writer);
		int amount = value.amount;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(amount, writer);
		int strengthenLevel = value.strengthenLevel;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(strengthenLevel, writer);
	}

	/// <summary>
	/// Reads the base record: field 1 goes to itemId, field 2 to amount and field 3 to
	/// strengthenLevel, and other fields are skipped. Stream order does not matter, and a later
	/// repeat of a field overwrites the earlier value.
	/// </summary>
	private static Player_Item.Player_Item_Base ReadPlayer_Item_Base(Player_Item.Player_Item_Base value, ProtoReader reader)
	{
		int fieldNumber;
		while ((fieldNumber = reader.ReadFieldHeader()) > 0)
		{
			if (fieldNumber != 1)
			{
				if (fieldNumber != 2)
				{
					if (fieldNumber != 3)
					{
						if (value == null)
						{
							Player_Item.Player_Item_Base created = new Player_Item.Player_Item_Base();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						reader.SkipField();
					}
					else
					{
						if (value == null)
						{
							Player_Item.Player_Item_Base created = new Player_Item.Player_Item_Base();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						// Scalar fields follow last-one-wins: if field 3 appears twice, the second
						// value replaces the first.
						value.strengthenLevel = reader.ReadInt32();
					}
				}
				else
				{
					if (value == null)
					{
						Player_Item.Player_Item_Base created = new Player_Item.Player_Item_Base();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}
					value.amount = reader.ReadInt32();
				}
			}
			else
			{
				if (value == null)
				{
					Player_Item.Player_Item_Base created = new Player_Item.Player_Item_Base();
					ProtoReader.NoteObject(created, reader);
					value = created;
				}
				value.itemId = reader.ReadInt32();
			}
		}
		if (value == null)
		{
			Player_Item.Player_Item_Base created = new Player_Item.Player_Item_Base();
			ProtoReader.NoteObject(created, reader);
			value = created;
		}
		return value;
	}

	/// <summary>
	/// Maps a type to its key, which is its position in knownTypes. Array.IndexOf compares by
	/// equality and returns -1 when the type is absent. A type listed twice gets its first index.
	/// </summary>
	protected override int GetKeyImpl(Type type)
	{
		return Array.IndexOf<Type>(this.knownTypes, type);
	}

	/// <summary>
	/// Dispatches a value to its writer by key, the index produced by GetKeyImpl. The case numbers
	/// therefore have to match positions in knownTypes; inserting or reordering entries there
	/// without renumbering sends values to the wrong writer. A key with no case, such as -1,
	/// matches nothing and writes no bytes.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoWriter writer)
	{
		switch (key)
		{
		case 0:
			// Each cast is checked only at run time. A value whose type does not fit the case
			// throws InvalidCastException before any of its bytes are written.
			MySerialize9.WriteGS2C_Task_Pass_Copy_Res((GS2C_Task_Pass_Copy_Res)value, writer);
			break;
		case 1:
			// Nested message types have keys of their own, here placed just before their
			// containing type: RandomTask is 1 and GS2C_Task_Port_Res is 2.
			MySerialize9.WriteRandomTask((GS2C_Task_Port_Res.RandomTask)value, writer);
			break;
		case 2:
			MySerialize9.WriteGS2C_Task_Port_Res((GS2C_Task_Port_Res)value, writer);
			break;
		case 3:
			MySerialize9.WriteGS2C_Technology_Accelerate_Res((GS2C_Technology_Accelerate_Res)value, writer);
			break;
		case 4:
			MySerialize9.WriteTechnologyInfo((GS2C_Technology_GetTechnology_Res.TechnologyInfo)value, writer);
			break;
		case 5:
			MySerialize9.WriteGS2C_Technology_GetTechnology_Res((GS2C_Technology_GetTechnology_Res)value, writer);
			break;
		case 6:
			MySerialize9.WriteGS2C_Technology_Operate_Res((GS2C_Technology_Operate_Res)value, writer);
			break;
		case 7:
			MySerialize9.WriteStudyTechnologyInfo((GS2C_Technology_Recount_Res.StudyTechnologyInfo)value, writer);
			break;
		case 8:
			MySerialize9.WriteGS2C_Technology_Recount_Res((GS2C_Technology_Recount_Res)value, writer);
			break;
		case 9:
			MySerialize9.WriteGS2C_Term_Choose_Dept_Res((GS2C_Term_Choose_Dept_Res)value, writer);
			break;
		case 10:
			MySerialize9.WriteGS2C_Term_IsFinish_Res((GS2C_Term_IsFinish_Res)value, writer);
			break;
		case 11:
			MySerialize9.WriteGS2C_Title_Res((GS2C_Title_Res)value, writer);
			break;
		case 12:
			MySerialize9.WriteTreasure_Log_Global((GS2C_TreasureIsland_Initial_Res.Treasure_Log_Global)value, writer);
			break;
		case 13:
			MySerialize9.WriteTreasure_Dic((GS2C_TreasureIsland_Initial_Res.Treasure_Dic)value, writer);
			break;
		case 14:
			MySerialize9.WriteGS2C_TreasureIsland_Initial_Res((GS2C_TreasureIsland_Initial_Res)value, writer);
			break;
		case 15:
			MySerialize9.WriteTreasureLog((GS2C_TreasureIsland_Lottery_Res.TreasureLog)value, writer);
			break;
		case 16:
			MySerialize9.WriteGS2C_TreasureIsland_Lottery_Res((GS2C_TreasureIsland_Lottery_Res)value, writer);
			break;
		case 17:
			MySerialize9.WriteGS2C_Update_Role_Avatar_Res((GS2C_Update_Role_Avatar_Res)value, writer);
			break;
		case 18:
			MySerialize9.WriteGS2C_Update_Role_Birthday_Res((GS2C_Update_Role_Birthday_Res)value, writer);
			break;
		case 19:
			MySerialize9.WriteGS2C_Update_Role_Family_Res((GS2C_Update_Role_Family_Res)value, writer);
			break;
		case 20:
			MySerialize9.WriteGS2C_Update_Role_Fleet_Name_Msg_Res((GS2C_Update_Role_Fleet_Name_Msg_Res)value, writer);
			break;
		case 21:
			MySerialize9.WriteGS2C_Update_Role_Fleet_Name_Res((GS2C_Update_Role_Fleet_Name_Res)value, writer);
			break;
		case 22:
			MySerialize9.WriteGS2C_Update_Role_Girl_Name_Res((GS2C_Update_Role_Girl_Name_Res)value, writer);
			break;
		case 23:
			MySerialize9.WriteGS2C_Update_Role_School_Name_Res((GS2C_Update_Role_School_Name_Res)value, writer);
			break;
		case 24:
			MySerialize9.WriteGS2C_Vip_Func_Switch_Res((GS2C_Vip_Func_Switch_Res)value, writer);
			break;
		case 25:
			MySerialize9.WriteGS2C_Vip_Get_Info_Res((GS2C_Vip_Get_Info_Res)value, writer);
			break;
		case 26:
			MySerialize9.WriteGS2C_Vip_Get_List_Res((GS2C_Vip_Get_List_Res)value, writer);
			break;
		case 27:
			MySerialize9.WriteGS2C_Vip_Get_Player_Res((GS2C_Vip_Get_Player_Res)value, writer);
			break;
		case 28:
			MySerialize9.WriteItem_Store_Buy_Item_Req((Item_Store_Buy_Item_Req)value, writer);
			break;
		case 29:
			MySerialize9.WriteItem_Store_Buy_Item_Res((Item_Store_Buy_Item_Res)value, writer);
			break;
		case 30:
			MySerialize9.WriteItem_Store_Get_All_Req((Item_Store_Get_All_Req)value, writer);
			break;
		case 31:
			MySerialize9.WriteItem_Store_Get_All_Res((Item_Store_Get_All_Res)value, writer);
			break;
		case 32:
			MySerialize9.WriteLoad_Game_Req((Load_Game_Req)value, writer);
			break;
		case 33:
			MySerialize9.WriteLoad_Game_Res((Load_Game_Res)value, writer);
			break;
		case 34:
			MySerialize9.WriteLS2C_Account_Bind_Res((LS2C_Account_Bind_Res)value, writer);
			break;
		case 35:
			MySerialize9.WriteLS2C_Account_Code_Res((LS2C_Account_Code_Res)value, writer);
			break;
		case 36:
			MySerialize9.WriteLS2C_Account_Register_Bind_Res((LS2C_Account_Register_Bind_Res)value, writer);
			break;
		case 37:
			MySerialize9.WriteLS2C_Account_Register_Res((LS2C_Account_Register_Res)value, writer);
			break;
		case 38:
			MySerialize9.WriteLS2C_Account_Unbind_Res((LS2C_Account_Unbind_Res)value, writer);
			break;
		case 39:
			MySerialize9.WriteLS2C_Channel_And_Version_Res((LS2C_Channel_And_Version_Res)value, writer);
			break;
		case 40:
			MySerialize9.WriteLS2C_Channel_Verify_91_Res((LS2C_Channel_Verify_91_Res)value, writer);
			break;
		case 41:
			MySerialize9.WriteLS2C_Check_Server_Can_Enter_Res((LS2C_Check_Server_Can_Enter_Res)value, writer);
			break;
		case 42:
			MySerialize9.WriteLS2C_Confirm_Server_Res((LS2C_Confirm_Server_Res)value, writer);
			break;
		case 43:
			MySerialize9.WriteLS2C_Create_Account_Res((LS2C_Create_Account_Res)value, writer);
			break;
		case 44:
			MySerialize9.WriteLS2C_CY_Check_Token_Res((LS2C_CY_Check_Token_Res)value, writer);
			break;
		case 45:
			MySerialize9.WriteLS2C_Facebook_Account_Bind_Res((LS2C_Facebook_Account_Bind_Res)value, writer);
			break;
		case 46:
			MySerialize9.WriteLoginBBS((LS2C_Login_BBS_Res.LoginBBS)value, writer);
			break;
		case 47:
			MySerialize9.WriteLS2C_Login_BBS_Res((LS2C_Login_BBS_Res)value, writer);
			break;
		case 48:
			MySerialize9.WriteLS2C_Login_Challenge_Res((LS2C_Login_Challenge_Res)value, writer);
			break;
		case 49:
			// Cases 49, 51 and 53 each call WriteLoginGameServer with a different nested type. The
			// casts make the compiler pick a distinct overload for each, so they do not share one
			// writer.
			MySerialize9.WriteLoginGameServer((LS2C_Login_Get_Server_Res.LoginGameServer)value, writer);
			break;
		case 50:
			MySerialize9.WriteLS2C_Login_Get_Server_Res((LS2C_Login_Get_Server_Res)value, writer);
			break;
		case 51:
			MySerialize9.WriteLoginGameServer((LS2C_Login_Proof_New_Res.LoginGameServer)value, writer);
			break;
		case 52:
			MySerialize9.WriteLS2C_Login_Proof_New_Res((LS2C_Login_Proof_New_Res)value, writer);
			break;
		case 53:
			MySerialize9.WriteLoginGameServer((LS2C_Login_Proof_Res.LoginGameServer)value, writer);
			break;
		case 54:
			MySerialize9.WriteLS2C_Login_Proof_Res((LS2C_Login_Proof_Res)value, writer);
			break;
		case 55:
			MySerialize9.WriteLogin_Res((Login_Res)value, writer);
			break;
		case 56:
			MySerialize9.WriteLS2C_System_Notice_Res((LS2C_System_Notice_Res)value, writer);
			break;
		case 57:
			MySerialize9.WritePack_Add_Pack_Req((Pack_Add_Pack_Req)value, writer);
			break;
		case 58:
			MySerialize9.WritePack_Add_Pack_Res((Pack_Add_Pack_Res)value, writer);
			break;
		case 59:
			MySerialize9.WritePack_Arrange_Pack_Req((Pack_Arrange_Pack_Req)value, writer);
			break;
		case 60:
			MySerialize9.WritePack_Arrange_Pack_Res((Pack_Arrange_Pack_Res)value, writer);
			break;
		case 61:
			MySerialize9.WritePack_From_Temp_To_Other_Req((Pack_From_Temp_To_Other_Req)value, writer);
			break;
		case 62:
			MySerialize9.WritePack_From_Temp_To_Other_Res((Pack_From_Temp_To_Other_Res)value, writer);
			break;
		case 63:
			MySerialize9.WritePack_Get_All_Pack_Req((Pack_Get_All_Pack_Req)value, writer);
			break;
		case 64:
			MySerialize9.WritePack_Get_All_Pack_Res((Pack_Get_All_Pack_Res)value, writer);
			break;
		case 65:
			MySerialize9.WritePack_Give_Item_Req((Pack_Give_Item_Req)value, writer);
			break;
		case 66:
			MySerialize9.WritePack_Give_Item_Res((Pack_Give_Item_Res)value, writer);
			break;
		case 67:
			MySerialize9.WritePack_Sell_Item_Req((Pack_Sell_Item_Req)value, writer);
			break;
		case 68:
			MySerialize9.WritePack_Sell_Item_Res((Pack_Sell_Item_Res)value, writer);
			break;
		case 69:
			MySerialize9.WritePack_Use_Item_Req((Pack_Use_Item_Req)value, writer);
			break;
		case 70:
			MySerialize9.WritePack_Use_Item_Res((Pack_Use_Item_Res)value, writer);
			break;
		case 71:
			MySerialize9.WritePack_Warship_Change_Equipment_Req((Pack_Warship_Change_Equipment_Req)value, writer);
			break;
		case 72:
			MySerialize9.WritePack_Warship_Change_Equipment_Res((Pack_Warship_Change_Equipment_Res)value, writer);
			break;
		case 73:
			MySerialize9.WritePack_Warship_Get_Clothes_Req((Pack_Warship_Get_Clothes_Req)value, writer);
			break;
		case 74:
			MySerialize9.WritePack_Warship_Get_Clothes_Res((Pack_Warship_Get_Clothes_Res)value, writer);
			break;
		case 75:
			MySerialize9.WritePlayer_Dock_Chest_Get_Req((Player_Dock_Chest_Get_Req)value, writer);
			break;
		case 76:
			MySerialize9.WritePlayer_Dock_Chest_Get_Res((Player_Dock_Chest_Get_Res)value, writer);
			break;
		case 77:
			MySerialize9.WritePlayer_Dock_Chest_Num_Req((Player_Dock_Chest_Num_Req)value, writer);
			break;
		case 78:
			MySerialize9.WritePlayer_Dock_Chest_Num_Res((Player_Dock_Chest_Num_Res)value, writer);
			break;
		case 79:
			MySerialize9.WritePlayer_Dock_Req((Player_Dock_Req)value, writer);
			break;
		case 80:
			MySerialize9.WritePlayer_Dock_Info((Player_Dock_Res.Player_Dock_Info)value, writer);
			break;
		case 81:
			MySerialize9.WritePlayer_Dock_Res((Player_Dock_Res)value, writer);
			break;
		case 82:
			// Keys 82 to 85 reach the four writers above. Item_Pack and Player_Item also call the
			// nested writers directly, so nested records do not come back through this switch.
			MySerialize9.WriteBI_Vip_Mes((BI_Vip_Mes)value, writer);
			break;
		case 83:
			MySerialize9.WriteItem_Pack((Item_Pack)value, writer);
			break;
		case 84:
			MySerialize9.WritePlayer_Item((Player_Item)value, writer);
			break;
		case 85:
			MySerialize9.WritePlayer_Item_Base((Player_Item.Player_Item_Base)value, writer);
			break;
		}
	}
}
