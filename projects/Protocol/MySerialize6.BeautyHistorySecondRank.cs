/*
 * Encodes and decodes four protobuf-net messages: the beauty contest history response with its
 * nested record entries, the second-round info response, and the second-round rank response with
 * its nested rank entries. Each Write method rejects subtypes and then emits fields by number.
 * Each Read method loops over field headers until the reader reports the end of the current
 * message, dispatches on the field number, and skips numbers it does not know. Nested entries are
 * framed by StartSubItem/EndSubItem pairs around a call to ReadRecordInfo, WriteRecordInfo,
 * Readrank or Writerank, so those inner methods only ever see one entry's bytes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;
public sealed partial class MySerialize6 : TypeModel
{
	/// <summary>
	/// Fills a RecordInfo from the current sub-item, merging into obj when one is passed. The list
	/// readers pass null, so each history entry gets a fresh instance. Fields 1 to 9 map to girlId,
	/// contestNumber, contestStartTime, themeNumber, themeName, roleName, girlName, rank and the
	/// item list.
	/// </summary>
	private static GS2C_Beauty_History_Record_Res.RecordInfo ReadRecordInfo(GS2C_Beauty_History_Record_Res.RecordInfo obj, ProtoReader reader)
	{
		int num;
		// ReadFieldHeader returns 0 once the enclosing sub-item or stream is exhausted, which ends
		// the loop; any positive value is a field number to dispatch on.
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											if (num != 9)
											{
												// Unknown field numbers still force the target to
												// exist, and SkipField then consumes the value
												// whatever its wire type, so newer senders do not
												// break this reader.
												if (obj == null)
												{
													GS2C_Beauty_History_Record_Res.RecordInfo recordInfo = new GS2C_Beauty_History_Record_Res.RecordInfo();
													// Each branch creates and registers the instance
													// before reading its value, so the object is known
													// to the reader before any of its fields are
													// applied.
													ProtoReader.NoteObject(recordInfo, reader);
													obj = recordInfo;
												}
												reader.SkipField();
											}
											else
											{
												if (obj == null)
												{
													GS2C_Beauty_History_Record_Res.RecordInfo recordInfo = new GS2C_Beauty_History_Record_Res.RecordInfo();
													ProtoReader.NoteObject(recordInfo, reader);
													obj = recordInfo;
												}
												System.Collections.Generic.List<int> list = obj.itemList;
												if (list == null)
												{
													list = new System.Collections.Generic.List<int>();
												}
												// The item list is accepted in two encodings: one
												// varint per header (unpacked) or a single
												// length-delimited block of varints (packed, wire
												// type String).
												if (reader.WireType != WireType.String)
												{
													int fieldNumber = reader.FieldNumber;
													// Unpacked case: the current header has already been
													// read, so read one value first, then keep going
													// while the very next header has the same field
													// number. A later, non-adjacent field 9 re-enters
													// this branch through the outer loop.
													do
													{
														list.Add(reader.ReadInt32());
													}
													while (reader.TryReadFieldHeader(fieldNumber));
												}
												else
												{
													// Packed case: the length prefix bounds a sub-item,
													// and HasSubValue stays true until that length is
													// used up. For example, bytes 0x4A 0x02 0x03 0x07
													// read as field 9 with length 2, giving the values 3
													// and 7.
													SubItemToken token = ProtoReader.StartSubItem(reader);
													while (ProtoReader.HasSubValue(WireType.Variant, reader))
													{
														list.Add(reader.ReadInt32());
													}
													ProtoReader.EndSubItem(token, reader);
												}
											}
										}
										else
										{
											if (obj == null)
											{
												GS2C_Beauty_History_Record_Res.RecordInfo recordInfo = new GS2C_Beauty_History_Record_Res.RecordInfo();
												ProtoReader.NoteObject(recordInfo, reader);
												obj = recordInfo;
											}
											// Plain int32 varint. A field missing from the input
											// leaves whatever value obj already held.
											obj.rank = reader.ReadInt32();
										}
									}
									else
									{
										if (obj == null)
										{
											GS2C_Beauty_History_Record_Res.RecordInfo recordInfo = new GS2C_Beauty_History_Record_Res.RecordInfo();
											ProtoReader.NoteObject(recordInfo, reader);
											obj = recordInfo;
										}
										GS2C_Beauty_History_Record_Res.RecordInfo target = obj;
										string text = reader.ReadString();
										// A null string is not assigned, so the field keeps its
										// previous value in that case; the same guard appears for
										// roleName and themeName below.
										if (text != null)
										{
											target.girlName = text;
										}
									}
								}
								else
								{
									if (obj == null)
									{
										GS2C_Beauty_History_Record_Res.RecordInfo recordInfo = new GS2C_Beauty_History_Record_Res.RecordInfo();
										ProtoReader.NoteObject(recordInfo, reader);
										obj = recordInfo;
									}
									GS2C_Beauty_History_Record_Res.RecordInfo target = obj;
									string text2 = reader.ReadString();
									if (text2 != null)
									{
										target.roleName = text2;
									}
								}
							}
							else
							{
								if (obj == null)
								{
									GS2C_Beauty_History_Record_Res.RecordInfo recordInfo = new GS2C_Beauty_History_Record_Res.RecordInfo();
									ProtoReader.NoteObject(recordInfo, reader);
									obj = recordInfo;
								}
								GS2C_Beauty_History_Record_Res.RecordInfo target = obj;
								string text3 = reader.ReadString();
								if (text3 != null)
								{
									target.themeName = text3;
								}
							}
						}
						else
						{
							if (obj == null)
							{
								GS2C_Beauty_History_Record_Res.RecordInfo recordInfo = new GS2C_Beauty_History_Record_Res.RecordInfo();
								ProtoReader.NoteObject(recordInfo, reader);
								obj = recordInfo;
							}
							obj.themeNumber = reader.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							GS2C_Beauty_History_Record_Res.RecordInfo recordInfo = new GS2C_Beauty_History_Record_Res.RecordInfo();
							ProtoReader.NoteObject(recordInfo, reader);
							obj = recordInfo;
						}
						// The start time travels as an int64 varint, unlike the other numeric
						// fields here, which are int32.
						obj.contestStartTime = reader.ReadInt64();
					}
				}
				else
				{
					if (obj == null)
					{
						GS2C_Beauty_History_Record_Res.RecordInfo recordInfo = new GS2C_Beauty_History_Record_Res.RecordInfo();
						ProtoReader.NoteObject(recordInfo, reader);
						obj = recordInfo;
					}
					obj.contestNumber = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					GS2C_Beauty_History_Record_Res.RecordInfo recordInfo = new GS2C_Beauty_History_Record_Res.RecordInfo();
					ProtoReader.NoteObject(recordInfo, reader);
					obj = recordInfo;
				}
				obj.girlId = reader.ReadInt32();
			}
		}
		// Reached when the message had no fields at all, for example an empty sub-item. The method
		// therefore never returns null.
		if (obj == null)
		{
			GS2C_Beauty_History_Record_Res.RecordInfo recordInfo = new GS2C_Beauty_History_Record_Res.RecordInfo();
			ProtoReader.NoteObject(recordInfo, reader);
			obj = recordInfo;
		}
		return obj;
	}
	/// <summary>
	/// Serializes the history response: errorCode as field 1, then each myList entry as field 2 and
	/// each championList entry as field 3, each entry as a nested message.
	/// </summary>
	private static void WriteGS2C_Beauty_History_Record_Res(GS2C_Beauty_History_Record_Res obj, ProtoWriter writer)
	{
		// Only the exact type is accepted; a derived instance throws here before any bytes are
		// written.
		if (obj.GetType() != typeof(GS2C_Beauty_History_Record_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_History_Record_Res), obj.GetType());
		}
		// errorCode is written unconditionally, so a zero code still appears on the wire.
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		// A null list writes nothing, and so does an empty list, because the loop body never runs.
		// A reader cannot tell the two apart.
		if (obj.myList != null)
		{
			System.Collections.Generic.List<GS2C_Beauty_History_Record_Res.RecordInfo> myList = obj.myList;
			using (System.Collections.Generic.List<GS2C_Beauty_History_Record_Res.RecordInfo>.Enumerator enumerator = myList.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					GS2C_Beauty_History_Record_Res.RecordInfo current = enumerator.Current;
					// Nested messages use the length-delimited wire type. StartSubItem reserves
					// the length that EndSubItem later fills in, so the two calls must stay paired
					// with the same token around WriteRecordInfo.
					ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(current, writer);
					WriteRecordInfo(current, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}
		}
		if (obj.championList != null)
		{
			System.Collections.Generic.List<GS2C_Beauty_History_Record_Res.RecordInfo> championList = obj.championList;
			using (System.Collections.Generic.List<GS2C_Beauty_History_Record_Res.RecordInfo>.Enumerator enumerator2 = championList.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					GS2C_Beauty_History_Record_Res.RecordInfo current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
					SubItemToken token2 = ProtoWriter.StartSubItem(current2, writer);
					WriteRecordInfo(current2, writer);
					ProtoWriter.EndSubItem(token2, writer);
				}
			}
		}
	}
	/// <summary>
	/// Reads the history response. Fields 2 and 3 are repeated nested RecordInfo entries, and each
	/// one is read into a new instance.
	/// </summary>
	private static GS2C_Beauty_History_Record_Res ReadGS2C_Beauty_History_Record_Res(GS2C_Beauty_History_Record_Res obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (obj == null)
						{
							GS2C_Beauty_History_Record_Res message = new GS2C_Beauty_History_Record_Res();
							ProtoReader.NoteObject(message, reader);
							obj = message;
						}
						reader.SkipField();
					}
					else
					{
						if (obj == null)
						{
							GS2C_Beauty_History_Record_Res message = new GS2C_Beauty_History_Record_Res();
							ProtoReader.NoteObject(message, reader);
							obj = message;
						}
						System.Collections.Generic.List<GS2C_Beauty_History_Record_Res.RecordInfo> championList = obj.championList;
						if (championList == null)
						{
							championList = new System.Collections.Generic.List<GS2C_Beauty_History_Record_Res.RecordInfo>();
						}
						// Consecutive entries with the same field number are read in one do-while.
						// TryReadFieldHeader consumes the next header only when it matches, and
						// otherwise leaves it for the outer loop.
						int fieldNumber = reader.FieldNumber;
						do
						{
							System.Collections.Generic.List<GS2C_Beauty_History_Record_Res.RecordInfo> targetList = championList;
							SubItemToken token = ProtoReader.StartSubItem(reader);
							// Passing null makes ReadRecordInfo build a fresh entry rather than
							// merge into an earlier one.
							GS2C_Beauty_History_Record_Res.RecordInfo item = ReadRecordInfo(null, reader);
							// EndSubItem checks that the inner reader stopped exactly at the
							// sub-item's end before the entry is appended.
							ProtoReader.EndSubItem(token, reader);
							targetList.Add(item);
						}
						while (reader.TryReadFieldHeader(fieldNumber));
					}
				}
				else
				{
					if (obj == null)
					{
						GS2C_Beauty_History_Record_Res message = new GS2C_Beauty_History_Record_Res();
						ProtoReader.NoteObject(message, reader);
						obj = message;
					}
					System.Collections.Generic.List<GS2C_Beauty_History_Record_Res.RecordInfo> myList = obj.myList;
					if (myList == null)
					{
						myList = new System.Collections.Generic.List<GS2C_Beauty_History_Record_Res.RecordInfo>();
					}
					int fieldNumber2 = reader.FieldNumber;
					do
					{
						System.Collections.Generic.List<GS2C_Beauty_History_Record_Res.RecordInfo> targetList = myList;
						SubItemToken token2 = ProtoReader.StartSubItem(reader);
						GS2C_Beauty_History_Record_Res.RecordInfo item2 = ReadRecordInfo(null, reader);
						ProtoReader.EndSubItem(token2, reader);
						targetList.Add(item2);
					}
					while (reader.TryReadFieldHeader(fieldNumber2));
				}
			}
			else
			{
				if (obj == null)
				{
					GS2C_Beauty_History_Record_Res message = new GS2C_Beauty_History_Record_Res();
					ProtoReader.NoteObject(message, reader);
					obj = message;
				}
				obj.errorCode = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			GS2C_Beauty_History_Record_Res message = new GS2C_Beauty_History_Record_Res();
			ProtoReader.NoteObject(message, reader);
			obj = message;
		}
		return obj;
	}
	/// <summary>
	/// Writes all five second-round info fields unconditionally, zeros included: four int32
	/// counters or identifiers and the int64 start time as field 5.
	/// </summary>
	private static void WriteGS2C_Beauty_Second_Info_Res(GS2C_Beauty_Second_Info_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GS2C_Beauty_Second_Info_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_Second_Info_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int contestNum = obj.contestNum;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
		ProtoWriter.WriteInt32(contestNum, writer);
		int totalVoteNum = obj.totalVoteNum;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(totalVoteNum, writer);
		int totalRankNum = obj.totalRankNum;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
		ProtoWriter.WriteInt32(totalRankNum, writer);
		long startTime = obj.startTime;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt64(startTime, writer);
	}
	/// <summary>
	/// Reads the second-round info response. Fields 1 to 4 are int32 and field 5 is int64; any
	/// field that is absent keeps its existing or default value.
	/// </summary>
	private static GS2C_Beauty_Second_Info_Res ReadGS2C_Beauty_Second_Info_Res(GS2C_Beauty_Second_Info_Res obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (obj == null)
								{
									GS2C_Beauty_Second_Info_Res message = new GS2C_Beauty_Second_Info_Res();
									ProtoReader.NoteObject(message, reader);
									obj = message;
								}
								reader.SkipField();
							}
							else
							{
								if (obj == null)
								{
									GS2C_Beauty_Second_Info_Res message = new GS2C_Beauty_Second_Info_Res();
									ProtoReader.NoteObject(message, reader);
									obj = message;
								}
								obj.startTime = reader.ReadInt64();
							}
						}
						else
						{
							if (obj == null)
							{
								GS2C_Beauty_Second_Info_Res message = new GS2C_Beauty_Second_Info_Res();
								ProtoReader.NoteObject(message, reader);
								obj = message;
							}
							obj.totalRankNum = reader.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							GS2C_Beauty_Second_Info_Res message = new GS2C_Beauty_Second_Info_Res();
							ProtoReader.NoteObject(message, reader);
							obj = message;
						}
						obj.totalVoteNum = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						GS2C_Beauty_Second_Info_Res message = new GS2C_Beauty_Second_Info_Res();
						ProtoReader.NoteObject(message, reader);
						obj = message;
					}
					obj.contestNum = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					GS2C_Beauty_Second_Info_Res message = new GS2C_Beauty_Second_Info_Res();
					ProtoReader.NoteObject(message, reader);
					obj = message;
				}
				obj.errorCode = reader.ReadInt32();
			}
		}
		if (obj == null)
		{
			GS2C_Beauty_Second_Info_Res message = new GS2C_Beauty_Second_Info_Res();
			ProtoReader.NoteObject(message, reader);
			obj = message;
		}
		return obj;
	}
	/// <summary>
	/// Serializes one rank entry. roleId (int64), girlId, roleRank and roleScore are always
	/// written, while the two names are written only when non-null.
	/// </summary>
	private static void Writerank(GS2C_Beauty_Second_Rank_Res.rank obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GS2C_Beauty_Second_Rank_Res.rank))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_Second_Rank_Res.rank), obj.GetType());
		}
		long roleId = obj.roleId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt64(roleId, writer);
		if (obj.roleName != null)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
			ProtoWriter.WriteString(obj.roleName, writer);
		}
		int girlId = obj.girlId;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
		ProtoWriter.WriteInt32(girlId, writer);
		if (obj.girlName != null)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
			ProtoWriter.WriteString(obj.girlName, writer);
		}
		int roleRank = obj.roleRank;
		ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleRank, writer);
		int roleScore = obj.roleScore;
		ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
		ProtoWriter.WriteInt32(roleScore, writer);
		// isFriend is emitted only when true, so a false flag never reaches the wire and the
		// reader leaves the default in place.
		bool isFriend = obj.isFriend;
		if (isFriend)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isFriend, writer);
		}
		// Items are written unpacked, one header per value. For [3, 7] the output is tag 0x40
		// (field 8 << 3, varint), 0x03, then 0x40, 0x07. Readrank accepts this form as well as the
		// packed form.
		if (obj.itemList != null)
		{
			System.Collections.Generic.List<int> itemList = obj.itemList;
			using (System.Collections.Generic.List<int>.Enumerator enumerator = itemList.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					int current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
					ProtoWriter.WriteInt32(current, writer);
				}
			}
		}
	}
	/// <summary>
	/// Reads one rank entry, merging into obj when it is non-null. The myRank field of the rank
	/// response passes its existing value here, while list entries pass null.
	/// </summary>
	private static GS2C_Beauty_Second_Rank_Res.rank Readrank(GS2C_Beauty_Second_Rank_Res.rank obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											if (obj == null)
											{
												GS2C_Beauty_Second_Rank_Res.rank rank = new GS2C_Beauty_Second_Rank_Res.rank();
												ProtoReader.NoteObject(rank, reader);
												obj = rank;
											}
											reader.SkipField();
										}
										else
										{
											if (obj == null)
											{
												GS2C_Beauty_Second_Rank_Res.rank rank = new GS2C_Beauty_Second_Rank_Res.rank();
												ProtoReader.NoteObject(rank, reader);
												obj = rank;
											}
											System.Collections.Generic.List<int> list = obj.itemList;
											if (list == null)
											{
												list = new System.Collections.Generic.List<int>();
											}
											// As in ReadRecordInfo, field 8 may arrive either
											// unpacked, as repeated varint headers, or packed, as
											// a single length-delimited block.
											if (reader.WireType != WireType.String)
											{
												int fieldNumber = reader.FieldNumber;
												do
												{
													list.Add(reader.ReadInt32());
												}
												while (reader.TryReadFieldHeader(fieldNumber));
											}
											else
											{
												SubItemToken token = ProtoReader.StartSubItem(reader);
												while (ProtoReader.HasSubValue(WireType.Variant, reader))
												{
													list.Add(reader.ReadInt32());
												}
												ProtoReader.EndSubItem(token, reader);
											}
										}
									}
									else
									{
										if (obj == null)
										{
											GS2C_Beauty_Second_Rank_Res.rank rank = new GS2C_Beauty_Second_Rank_Res.rank();
											ProtoReader.NoteObject(rank, reader);
											obj = rank;
										}
										// ReadBoolean reads a varint. The writer only sends this
										// field for true, so the value normally seen here is true.
										obj.isFriend = reader.ReadBoolean();
									}
								}
								else
								{
									if (obj == null)
									{
										GS2C_Beauty_Second_Rank_Res.rank rank = new GS2C_Beauty_Second_Rank_Res.rank();
										ProtoReader.NoteObject(rank, reader);
										obj = rank;
									}
									obj.roleScore = reader.ReadInt32();
								}
							}
							else
							{
								if (obj == null)
								{
									GS2C_Beauty_Second_Rank_Res.rank rank = new GS2C_Beauty_Second_Rank_Res.rank();
									ProtoReader.NoteObject(rank, reader);
									obj = rank;
								}
								obj.roleRank = reader.ReadInt32();
							}
						}
						else
						{
							if (obj == null)
							{
								GS2C_Beauty_Second_Rank_Res.rank rank = new GS2C_Beauty_Second_Rank_Res.rank();
								ProtoReader.NoteObject(rank, reader);
								obj = rank;
							}
							GS2C_Beauty_Second_Rank_Res.rank target = obj;
							string text = reader.ReadString();
							if (text != null)
							{
								target.girlName = text;
							}
						}
					}
					else
					{
						if (obj == null)
						{
							GS2C_Beauty_Second_Rank_Res.rank rank = new GS2C_Beauty_Second_Rank_Res.rank();
							ProtoReader.NoteObject(rank, reader);
							obj = rank;
						}
						obj.girlId = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						GS2C_Beauty_Second_Rank_Res.rank rank = new GS2C_Beauty_Second_Rank_Res.rank();
						ProtoReader.NoteObject(rank, reader);
						obj = rank;
					}
					GS2C_Beauty_Second_Rank_Res.rank target = obj;
					string text2 = reader.ReadString();
					if (text2 != null)
					{
						target.roleName = text2;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					GS2C_Beauty_Second_Rank_Res.rank rank = new GS2C_Beauty_Second_Rank_Res.rank();
					ProtoReader.NoteObject(rank, reader);
					obj = rank;
				}
				// roleId is the only int64 field of a rank entry; it must be written with
				// WriteInt64 and read with ReadInt64 to stay in step.
				obj.roleId = reader.ReadInt64();
			}
		}
		if (obj == null)
		{
			GS2C_Beauty_Second_Rank_Res.rank rank = new GS2C_Beauty_Second_Rank_Res.rank();
			ProtoReader.NoteObject(rank, reader);
			obj = rank;
		}
		return obj;
	}
	/// <summary>
	/// Serializes the rank response. errorCode, dataType and viewType are always written.
	/// chartType, nowPage, totalPage and remainVotingNum are skipped when zero, and themeName is
	/// skipped when null or empty.
	/// </summary>
	private static void WriteGS2C_Beauty_Second_Rank_Res(GS2C_Beauty_Second_Rank_Res obj, ProtoWriter writer)
	{
		if (obj.GetType() != typeof(GS2C_Beauty_Second_Rank_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(GS2C_Beauty_Second_Rank_Res), obj.GetType());
		}
		int errorCode = obj.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
		ProtoWriter.WriteInt32(errorCode, writer);
		int chartType = obj.chartType;
		if (chartType != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(chartType, writer);
		}
		int nowPage = obj.nowPage;
		if (nowPage != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(nowPage, writer);
		}
		int totalPage = obj.totalPage;
		if (totalPage != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalPage, writer);
		}
		string themeName = obj.themeName;
		// An empty theme name is treated like null and not sent, so on decode both cases leave
		// themeName untouched.
		if (themeName != null && themeName != "")
		{
			ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
			ProtoWriter.WriteString(themeName, writer);
		}
		// myRank is a single optional nested entry as field 6, while rankRecord below repeats
		// entries as field 8. Both are framed with the same StartSubItem/EndSubItem pattern.
		GS2C_Beauty_Second_Rank_Res.rank myRank = obj.myRank;
		if (myRank != null)
		{
			ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
			SubItemToken token = ProtoWriter.StartSubItem(myRank, writer);
			Writerank(myRank, writer);
			ProtoWriter.EndSubItem(token, writer);
		}
		int remainVotingNum = obj.remainVotingNum;
		if (remainVotingNum != 0)
		{
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(remainVotingNum, writer);
		}
		if (obj.rankRecord != null)
		{
			System.Collections.Generic.List<GS2C_Beauty_Second_Rank_Res.rank> rankRecord = obj.rankRecord;
			using (System.Collections.Generic.List<GS2C_Beauty_Second_Rank_Res.rank>.Enumerator enumerator = rankRecord.GetEnumerator())
			{
				while (enumerator.MoveNext())
				{
					GS2C_Beauty_Second_Rank_Res.rank current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
					SubItemToken token2 = ProtoWriter.StartSubItem(current, writer);
					Writerank(current, writer);
					ProtoWriter.EndSubItem(token2, writer);
				}
			}
		}
		// dataType and viewType come after the list and carry no zero check, so they appear even
		// when their value is 0.
		int dataType = obj.dataType;
		ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
		ProtoWriter.WriteInt32(dataType, writer);
		int viewType = obj.viewType;
		ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
		ProtoWriter.WriteInt32(viewType, writer);
	}
	/// <summary>
	/// Reads the rank response. Numeric fields overwrite directly, field 6 merges into the current
	/// myRank, and field 8 reads each entry into a new rank.
	/// </summary>
	private static GS2C_Beauty_Second_Rank_Res ReadGS2C_Beauty_Second_Rank_Res(GS2C_Beauty_Second_Rank_Res obj, ProtoReader reader)
	{
		int num;
		while ((num = reader.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (num != 3)
					{
						if (num != 4)
						{
							if (num != 5)
							{
								if (num != 6)
								{
									if (num != 7)
									{
										if (num != 8)
										{
											if (num != 9)
											{
												if (num != 10)
												{
													if (obj == null)
													{
														GS2C_Beauty_Second_Rank_Res message = new GS2C_Beauty_Second_Rank_Res();
														ProtoReader.NoteObject(message, reader);
														obj = message;
													}
													reader.SkipField();
												}
												else
												{
													if (obj == null)
													{
														GS2C_Beauty_Second_Rank_Res message = new GS2C_Beauty_Second_Rank_Res();
														ProtoReader.NoteObject(message, reader);
														obj = message;
													}
													obj.viewType = reader.ReadInt32();
												}
											}
											else
											{
												if (obj == null)
												{
													GS2C_Beauty_Second_Rank_Res message = new GS2C_Beauty_Second_Rank_Res();
													ProtoReader.NoteObject(message, reader);
													obj = message;
												}
												obj.dataType = reader.ReadInt32();
											}
										}
										else
										{
											if (obj == null)
											{
												GS2C_Beauty_Second_Rank_Res message = new GS2C_Beauty_Second_Rank_Res();
												ProtoReader.NoteObject(message, reader);
												obj = message;
											}
											System.Collections.Generic.List<GS2C_Beauty_Second_Rank_Res.rank> rankRecord = obj.rankRecord;
											if (rankRecord == null)
											{
												rankRecord = new System.Collections.Generic.List<GS2C_Beauty_Second_Rank_Res.rank>();
											}
											// Adjacent field 8 entries are consumed together
											// through TryReadFieldHeader; each is wrapped in its
											// own sub-item token.
											int fieldNumber = reader.FieldNumber;
											do
											{
												System.Collections.Generic.List<GS2C_Beauty_Second_Rank_Res.rank> targetList = rankRecord;
												SubItemToken token = ProtoReader.StartSubItem(reader);
												GS2C_Beauty_Second_Rank_Res.rank item = Readrank(null, reader);
												ProtoReader.EndSubItem(token, reader);
												targetList.Add(item);
											}
											while (reader.TryReadFieldHeader(fieldNumber));
										}
									}
									else
									{
										if (obj == null)
										{
											GS2C_Beauty_Second_Rank_Res message = new GS2C_Beauty_Second_Rank_Res();
											ProtoReader.NoteObject(message, reader);
											obj = message;
										}
										obj.remainVotingNum = reader.ReadInt32();
									}
								}
								else
								{
									if (obj == null)
									{
										GS2C_Beauty_Second_Rank_Res message = new GS2C_Beauty_Second_Rank_Res();
										ProtoReader.NoteObject(message, reader);
										obj = message;
									}
									GS2C_Beauty_Second_Rank_Res target = obj;
									// The existing myRank is passed in, so a second field 6 in the
									// same stream updates the fields it carries on that same
									// instance instead of replacing it wholesale.
									GS2C_Beauty_Second_Rank_Res.rank existingRank = obj.myRank;
									SubItemToken token2 = ProtoReader.StartSubItem(reader);
									GS2C_Beauty_Second_Rank_Res.rank rank = Readrank(existingRank, reader);
									ProtoReader.EndSubItem(token2, reader);
									GS2C_Beauty_Second_Rank_Res.rank readRank = rank;
									if (readRank != null)
									{
										target.myRank = readRank;
									}
								}
							}
							else
							{
								if (obj == null)
								{
									GS2C_Beauty_Second_Rank_Res message = new GS2C_Beauty_Second_Rank_Res();
									ProtoReader.NoteObject(message, reader);
									obj = message;
								}
								GS2C_Beauty_Second_Rank_Res target = obj;
								string text = reader.ReadString();
								if (text != null)
								{
									target.themeName = text;
								}
							}
						}
						else
						{
							if (obj == null)
							{
								GS2C_Beauty_Second_Rank_Res message = new GS2C_Beauty_Second_Rank_Res();
								ProtoReader.NoteObject(message, reader);
								obj = message;
							}
							obj.totalPage = reader.ReadInt32();
						}
					}
					else
					{
						if (obj == null)
						{
							GS2C_Beauty_Second_Rank_Res message = new GS2C_Beauty_Second_Rank_Res();
							ProtoReader.NoteObject(message, reader);
							obj = message;
						}
						obj.nowPage = reader.ReadInt32();
					}
				}
				else
				{
					if (obj == null)
					{
						GS2C_Beauty_Second_Rank_Res message = new GS2C_Beauty_Second_Rank_Res();
						ProtoReader.NoteObject(message, reader);
						obj = message;
					}
					obj.chartType = reader.ReadInt32();
				}
			}
			else
			{
				if (obj == null)
				{
					GS2C_Beauty_Second_Rank_Res message = new GS2C_Beauty_Second_Rank_Res();
					ProtoReader.NoteObject(message, reader);
					obj = message;
				}
				obj.errorCode = reader.ReadInt32();
			}
		}
		// Guarantees a non-null result even for a message with no fields, matching the other
		// readers in this class.
		if (obj == null)
		{
			GS2C_Beauty_Second_Rank_Res message = new GS2C_Beauty_Second_Rank_Res();
			ProtoReader.NoteObject(message, reader);
			obj = message;
		}
		return obj;
	}
}
