//PM> Install-Package protobuf-net
using System;
using System.Collections.Generic;
using ProtoBuf.Meta;
using ProtoBuf;
    public sealed partial class MySerialize1 : TypeModel
    {
        /// <summary>
        /// Writes one BI_PortContend_Mes into dest as protobuf fields 1 to 12 in ascending order:
        /// the eight int32 scalars first, then the four repeated message lists. The method writes
        /// only the field contents and no length prefix of its own, so a caller nesting this
        /// message must already have opened a sub-item around it. obj must not be null:
        /// obj.GetType() on a null reference throws NullReferenceException before any byte is
        /// written.
        /// </summary>
        private static void WriteBI_PortContend_Mes(rennotia.BI_PortContend_Mes obj, ProtoWriter dest)
        {
            // The exact runtime type is compared, not assignability. An instance of a class
            // derived from BI_PortContend_Mes fails the check, and ThrowUnexpectedSubtype raises
            // an exception, so a subtype is rejected rather than written with only the base type's
            // fields.
            Type valType = obj.GetType();
            if (valType != typeof(rennotia.BI_PortContend_Mes))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_PortContend_Mes), valType);
            } // end IF
            {   //System.Int32 %seaId (Int32) 
                // seaId is written even when it is zero, unlike remainSecond below. A Variant
                // header is (field << 3) | 0, so field 1 gives the byte 0x08. A seaId of 300 goes
                // out as 08 AC 02, and a seaId of 0 still goes out as 08 00.
                int val = obj.seaId;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            {   //System.Int32 %portCampId (Int32) 
                // portCampId is also written unconditionally, under header (2 << 3) | 0 = 16
                // (0x10), so a reader always finds field 2 in output from this method.
                int val = obj.portCampId;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            {   //System.Int32 remainSecond (Int32) 
                int val = obj.remainSecond;
                // Zero is the protobuf default for int32, so remainSecond is left out entirely
                // when it is 0. The reader below then never sees field 3, and the target object
                // keeps whatever remainSecond it already held rather than being set to 0.
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
            {   //System.Int32 %battleStatus (Int32) 
                // battleStatus is the third field written unconditionally. A negative value still
                // goes through WriteInt32 on the Variant wire type; in protobuf int32 encoding it
                // is sign-extended to 64 bits and takes ten bytes, so -1 costs eleven bytes with
                // its header.
                int val = obj.battleStatus;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            {   //System.Int32 artilleryLevel (Int32) 
                // Fields 5 to 8 (artilleryLevel, artilleryAttackAdditional, alliesFraction,
                // axisFraction) follow the same omit-when-zero rule as remainSecond. Each occupies
                // one header byte ((5 << 3) = 40 up to (8 << 3) = 64) plus the varint when
                // non-zero.
                int val = obj.artilleryLevel;
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
            {   //System.Int32 artilleryAttackAdditional (Int32) 
                // With artilleryAttackAdditional = 0 and artilleryLevel = 2, only field 5 appears,
                // as 28 02, and field 6 is absent from the output.
                int val = obj.artilleryAttackAdditional;
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
            {   //System.Int32 alliesFraction (Int32) 
                // alliesFraction and axisFraction are written independently, so a zero on one side
                // and a non-zero on the other produces only the non-zero field.
                int val = obj.alliesFraction;
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
            {   //System.Int32 axisFraction (Int32) 
                // axisFraction is the last scalar; everything written after this block is a
                // length-delimited nested message.
                int val = obj.axisFraction;
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
            // A null alliesCampRoles writes nothing for field 9. An empty list also writes
            // nothing, because the loop body never runs, so on the wire a null list and an empty
            // list look the same.
            if (obj.alliesCampRoles != null)    //System.Collections.Generic.List`1[[sg.BI_PortContend_Mes+RoleInfo, MyModel, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null]] alliesCampRoles (.Proto.Custom.Generic.List) [IList]
            {
                System.Collections.Generic.List<rennotia.BI_PortContend_Mes.RoleInfo> val = obj.alliesCampRoles;
                System.Collections.Generic.IEnumerator<rennotia.BI_PortContend_Mes.RoleInfo> enumerator;
                // Each element gets its own field header, which gives the unpacked repeated
                // layout: n roles produce n separate field-9 entries in list order. The reader
                // below collects them back into one list.
                for (enumerator = val.GetEnumerator(); enumerator.MoveNext(); ) // IList
                {   //sg.BI_PortContend_Mes.RoleInfo item
                    rennotia.BI_PortContend_Mes.RoleInfo subVal = enumerator.Current;
                    // Field 9 with WireType.String (length-delimited) has the header byte (9 << 3)
                    // | 2 = 74 (0x4A). The header must be written before StartSubItem, because on
                    // the wire the element's length prefix directly follows its header.
                    ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                    // StartSubItem opens a length-delimited region for this RoleInfo and returns a
                    // token. WriteRoleInfo then writes the element's own fields inside that
                    // region.
                    SubItemToken token = ProtoWriter.StartSubItem(subVal, dest);
                    WriteRoleInfo(subVal, dest);
                    // EndSubItem(token) closes the region opened just above and settles its
                    // length. Each StartSubItem in this method is paired with exactly one
                    // EndSubItem; skipping or reordering one would misplace every byte written
                    // afterwards.
                    ProtoWriter.EndSubItem(token, dest);
                }   
            }   // end IF
            // axisCampRoles uses field 10, with header (10 << 3) | 2 = 82, and the same
            // per-element layout and null/empty behaviour as alliesCampRoles. Both lists hold
            // RoleInfo and are told apart only by their field numbers, so exchanging 9 and 10 on
            // one side would swap the two lists on the other.
            if (obj.axisCampRoles != null)    //System.Collections.Generic.List`1[[sg.BI_PortContend_Mes+RoleInfo, MyModel, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null]] axisCampRoles (.Proto.Custom.Generic.List) [IList]
            {
                System.Collections.Generic.List<rennotia.BI_PortContend_Mes.RoleInfo> val = obj.axisCampRoles;
                System.Collections.Generic.IEnumerator<rennotia.BI_PortContend_Mes.RoleInfo> enumerator;
                // Elements are written in the list's enumeration order, and the reader appends
                // them in arrival order, so the order survives a round trip.
                for (enumerator = val.GetEnumerator(); enumerator.MoveNext(); ) // IList
                {   //sg.BI_PortContend_Mes.RoleInfo item
                    rennotia.BI_PortContend_Mes.RoleInfo subVal = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(subVal, dest);
                    WriteRoleInfo(subVal, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }   
            }   // end IF
            // battlePublishes goes out as repeated field 11, with header (11 << 3) | 2 = 90. Each
            // element sits in its own sub-item, and its contents are produced by
            // WriteBattlePublish.
            if (obj.battlePublishes != null)    //System.Collections.Generic.List`1[[sg.BI_PortContend_Mes+BattlePublish, MyModel, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null]] battlePublishes (.Proto.Custom.Generic.List) [IList]
            {
                System.Collections.Generic.List<rennotia.BI_PortContend_Mes.BattlePublish> val = obj.battlePublishes;
                System.Collections.Generic.IEnumerator<rennotia.BI_PortContend_Mes.BattlePublish> enumerator;
                // The same header, StartSubItem, write, EndSubItem order as for the role lists
                // applies to each BattlePublish.
                for (enumerator = val.GetEnumerator(); enumerator.MoveNext(); ) // IList
                {   //sg.BI_PortContend_Mes.BattlePublish item
                    rennotia.BI_PortContend_Mes.BattlePublish subVal = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(11, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(subVal, dest);
                    WriteBattlePublish(subVal, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }   
            }   // end IF
            // winTops goes out as repeated field 12, with header (12 << 3) | 2 = 98. Each WinTop
            // is written by WriteWinTop inside its own length-delimited sub-item.
            if (obj.winTops != null)    //System.Collections.Generic.List`1[[sg.BI_PortContend_Mes+WinTop, MyModel, Version=0.0.0.0, Culture=neutral, PublicKeyToken=null]] winTops (.Proto.Custom.Generic.List) [IList]
            {
                System.Collections.Generic.List<rennotia.BI_PortContend_Mes.WinTop> val = obj.winTops;
                System.Collections.Generic.IEnumerator<rennotia.BI_PortContend_Mes.WinTop> enumerator;
                // A null or empty winTops ends the method without writing field 12.
                for (enumerator = val.GetEnumerator(); enumerator.MoveNext(); ) // IList
                {   //sg.BI_PortContend_Mes.WinTop item
                    rennotia.BI_PortContend_Mes.WinTop subVal = enumerator.Current;
                    ProtoWriter.WriteFieldHeader(12, WireType.String, dest);
                    SubItemToken token = ProtoWriter.StartSubItem(subVal, dest);
                    WriteWinTop(subVal, dest);
                    ProtoWriter.EndSubItem(token, dest);
                }   
            }   // end IF
        }
        /// <summary>
        /// Reads BI_PortContend_Mes from source. It fills the passed obj, or creates one when obj
        /// is null, and keeps reading until the current message or sub-item ends. Fields may arrive
        /// in any order. A scalar field seen twice keeps its last value, while repeated fields
        /// append. The result is never null, even for input that holds no fields.
        /// </summary>
        private static rennotia.BI_PortContend_Mes ReadBI_PortContend_Mes(rennotia.BI_PortContend_Mes obj, ProtoReader source)
        {   //annotate1 (Start Of Type)
            int fieldNumber;
            // ReadFieldHeader returns the next field number, or 0 at the end of the current
            // message or of the enclosing sub-item, and a 0 ends the loop. A nested read therefore
            // stops at the boundary its caller set with StartSubItem.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    // Cases 1 to 8 decode the int32 scalars written by WriteBI_PortContend_Mes.
                    // Each one repeats the lazy creation, so whichever field comes first triggers
                    // it.
                    case 1:
                        {   //annotate3 (Process Int32)
                            int val;
                            // The object is created only when the caller passed null. A supplied
                            // instance is reused, so fields absent from the input keep their
                            // existing values in it.
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Mes tmp = new rennotia.BI_PortContend_Mes();
                                // NoteObject registers the newly built instance with the reader
                                // before any field value is stored into it; the same sequence
                                // appears wherever this method creates the object.
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            // ReadInt32 decodes the varint that WriteInt32 produced. For example,
                            // the bytes AC 02 after header 08 give 300, which replaces any earlier
                            // seaId, including one from a previous field-1 entry.
                            val = source.ReadInt32();
                            obj.seaId = val;
                        }   //annotate3 (Process Int32)
                        break;
                    case 2:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Mes tmp = new rennotia.BI_PortContend_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.portCampId = val;
                        }   //annotate3 (Process Int32)
                        break;
                    // Cases 3 to 8 work exactly like cases 1 and 2. A field the writer left out
                    // because it was zero never reaches this switch, so the target is not reset to
                    // 0 for it.
                    case 3:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Mes tmp = new rennotia.BI_PortContend_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.remainSecond = val;
                        }   //annotate3 (Process Int32)
                        break;
                    case 4:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Mes tmp = new rennotia.BI_PortContend_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.battleStatus = val;
                        }   //annotate3 (Process Int32)
                        break;
                    case 5:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Mes tmp = new rennotia.BI_PortContend_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.artilleryLevel = val;
                        }   //annotate3 (Process Int32)
                        break;
                    case 6:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Mes tmp = new rennotia.BI_PortContend_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.artilleryAttackAdditional = val;
                        }   //annotate3 (Process Int32)
                        break;
                    case 7:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Mes tmp = new rennotia.BI_PortContend_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.alliesFraction = val;
                        }   //annotate3 (Process Int32)
                        break;
                    case 8:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Mes tmp = new rennotia.BI_PortContend_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.axisFraction = val;
                        }   //annotate3 (Process Int32)
                        break;
                    // Field 9 entries are length-delimited RoleInfo messages, as emitted for
                    // alliesCampRoles by WriteBI_PortContend_Mes.
                    case 9:
                        {   //annotate2 (Start Of Field)
                            System.Collections.Generic.List<rennotia.BI_PortContend_Mes.RoleInfo> col;
                            int num;
                            SubItemToken token;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Mes tmp = new rennotia.BI_PortContend_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            // When obj already holds an alliesCampRoles list, new elements are
                            // appended after its existing ones, so reading into a populated object
                            // extends that list rather than replacing it.
                            col = obj.alliesCampRoles;
                            if (col == null)
                            {
                                col = new System.Collections.Generic.List<rennotia.BI_PortContend_Mes.RoleInfo>();
                            }
                            // The current field number is captured so the do/while below can keep
                            // consuming entries while the next header repeats it. For three
                            // consecutive field-9 entries, the body runs three times within one
                            // pass through the switch.
                            num = source.FieldNumber;
                            // TryReadFieldHeader(num) consumes the next header only when it
                            // carries the same field number. Otherwise it leaves the header for
                            // the outer ReadFieldHeader, so field-9 entries separated by other
                            // fields are still collected, just in separate passes.
                            do
                            {
                                System.Collections.Generic.List<rennotia.BI_PortContend_Mes.RoleInfo> obj2;
                                // StartSubItem reads the element's length prefix and confines the
                                // reader to that many bytes. This keeps the nested read from
                                // running into the next field of the outer message.
                                token = ProtoReader.StartSubItem(source);
                                // null is passed, so each element is a new RoleInfo produced by
                                // ReadRoleInfo rather than a reused instance.
                                rennotia.BI_PortContend_Mes.RoleInfo val = ReadRoleInfo(null, source);
                                // EndSubItem(token) must follow each element to return the reader
                                // to the outer message before the next header is examined.
                                ProtoReader.EndSubItem(token, source);
                                obj2 = col;
                                // Elements are added in arrival order, matching the order in which
                                // the writer enumerated its list.
                                obj2.Add(val);
                            }
                            while (source.TryReadFieldHeader(num));
                        }   //annotate2 (End Of Field)
                        break;
                    // Field 10 is handled exactly like field 9, but it feeds axisCampRoles, again
                    // through ReadRoleInfo, one sub-item per entry.
                    case 10:
                        {   //annotate2 (Start Of Field)
                            System.Collections.Generic.List<rennotia.BI_PortContend_Mes.RoleInfo> col;
                            int num;
                            SubItemToken token;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Mes tmp = new rennotia.BI_PortContend_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            // As with field 9, an existing axisCampRoles list on obj receives the
                            // new elements after its current ones.
                            col = obj.axisCampRoles;
                            if (col == null)
                            {
                                col = new System.Collections.Generic.List<rennotia.BI_PortContend_Mes.RoleInfo>();
                            }
                            num = source.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<rennotia.BI_PortContend_Mes.RoleInfo> obj2;
                                token = ProtoReader.StartSubItem(source);
                                rennotia.BI_PortContend_Mes.RoleInfo val = ReadRoleInfo(null, source);
                                ProtoReader.EndSubItem(token, source);
                                obj2 = col;
                                obj2.Add(val);
                            }
                            while (source.TryReadFieldHeader(num));
                        }   //annotate2 (End Of Field)
                        break;
                    // Field 11 collects BattlePublish elements for battlePublishes, using the same
                    // consecutive-entry loop and sub-item bracketing.
                    case 11:
                        {   //annotate2 (Start Of Field)
                            System.Collections.Generic.List<rennotia.BI_PortContend_Mes.BattlePublish> col;
                            int num;
                            SubItemToken token;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Mes tmp = new rennotia.BI_PortContend_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            // An existing battlePublishes list on obj has new elements appended
                            // after its current ones.
                            col = obj.battlePublishes;
                            if (col == null)
                            {
                                col = new System.Collections.Generic.List<rennotia.BI_PortContend_Mes.BattlePublish>();
                            }
                            num = source.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<rennotia.BI_PortContend_Mes.BattlePublish> obj2;
                                token = ProtoReader.StartSubItem(source);
                                // ReadBattlePublish receives null, so each entry yields a separate
                                // new element.
                                rennotia.BI_PortContend_Mes.BattlePublish val = ReadBattlePublish(null, source);
                                ProtoReader.EndSubItem(token, source);
                                obj2 = col;
                                obj2.Add(val);
                            }
                            while (source.TryReadFieldHeader(num));
                        }   //annotate2 (End Of Field)
                        break;
                    // Field 12 collects WinTop elements for winTops in the same way.
                    case 12:
                        {   //annotate2 (Start Of Field)
                            System.Collections.Generic.List<rennotia.BI_PortContend_Mes.WinTop> col;
                            int num;
                            SubItemToken token;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Mes tmp = new rennotia.BI_PortContend_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            // An existing winTops list on obj has new elements appended after its
                            // current ones.
                            col = obj.winTops;
                            if (col == null)
                            {
                                col = new System.Collections.Generic.List<rennotia.BI_PortContend_Mes.WinTop>();
                            }
                            num = source.FieldNumber;
                            do
                            {
                                System.Collections.Generic.List<rennotia.BI_PortContend_Mes.WinTop> obj2;
                                token = ProtoReader.StartSubItem(source);
                                // ReadWinTop receives null, so each winTops element is a separate
                                // new object.
                                rennotia.BI_PortContend_Mes.WinTop val = ReadWinTop(null, source);
                                ProtoReader.EndSubItem(token, source);
                                obj2 = col;
                                obj2.Add(val);
                            }
                            while (source.TryReadFieldHeader(num));
                        }   //annotate2 (End Of Field)
                        break;
                    // Any field number other than 1 to 12 lands here. The object is still created,
                    // so input holding only unknown fields gives a non-null result.
                    default:
                        if (obj == null)
                        {
                            rennotia.BI_PortContend_Mes tmp = new rennotia.BI_PortContend_Mes();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        // SkipField uses the wire type from the header just read to pass over the
                        // field's bytes, so reading continues at the next header instead of
                        // failing on an unknown field.
                        source.SkipField();
                        break;
                }   // end SWITCH
            }   // end WHILE
            // This branch is reached only when no field was read at all, for example for a
            // zero-length sub-item. A fresh object is returned instead of null.
            if (obj == null)
            {
                rennotia.BI_PortContend_Mes tmp = new rennotia.BI_PortContend_Mes();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            // When the caller passed an instance, that same instance is returned, now holding the
            // values read.
            return obj;
        }   //annotate1 (End Of Type)
        /// <summary>
        /// Writes BI_PortContend_Reward_Mes as fields 1 to 9, each one skipped at its default. An
        /// object whose fields all hold defaults therefore produces no bytes, and the reader turns
        /// that back into a fresh instance.
        /// </summary>
        private static void WriteBI_PortContend_Reward_Mes(rennotia.BI_PortContend_Reward_Mes obj, ProtoWriter dest)
        {
            // As in the other writers, only the exact type BI_PortContend_Reward_Mes is accepted;
            // obj must not be null, since GetType on null throws.
            Type valType = obj.GetType();
            if (valType != typeof(rennotia.BI_PortContend_Reward_Mes))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_PortContend_Reward_Mes), valType);
            } // end IF
            {   //System.String roleName (String) 
                string val = obj.roleName;
                // Both null and the empty string are left out, so the reader cannot tell them
                // apart. A roleName of "A" goes out as header (1 << 3) | 2 = 10, then the length
                // 1, then the UTF-8 byte.
                if (val != null && val != "")
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                } // end IF
            }
            {   //System.Int32 topSerial (Int32) 
                // Fields 2 to 8 (topSerial through rewardIngot) are all int32 values skipped when
                // zero. A topSerial of 1 appears as 10 01.
                int val = obj.topSerial;
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
            {   //System.Int32 totalFraction (Int32) 
                int val = obj.totalFraction;
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
            {   //System.Int32 winNumber (Int32) 
                // winNumber = 0 and rewardContribution = 5 give only 28 05 for these two fields;
                // field 4 is absent.
                int val = obj.winNumber;
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
            {   //System.Int32 rewardContribution (Int32) 
                int val = obj.rewardContribution;
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
            {   //System.Int32 rewardFeat (Int32) 
                int val = obj.rewardFeat;
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
            {   //System.Int32 rewardHonor (Int32) 
                int val = obj.rewardHonor;
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
            {   //System.Int32 rewardIngot (Int32) 
                int val = obj.rewardIngot;
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
            {   //System.Boolean isSelf (Boolean) 
                bool val = obj.isSelf;
                // isSelf is written only when true, as header (9 << 3) | 0 = 72 followed by 01.
                // False is omitted, so on the reading side false and absent look the same.
                if (val)
                {
                    ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
                    ProtoWriter.WriteBoolean(val, dest);
                } // end IF
            }
        }
        /// <summary>
        /// Reads BI_PortContend_Reward_Mes, with field 1 as a string, 2 to 8 as int32 and 9 as a
        /// boolean, matching WriteBI_PortContend_Reward_Mes. It follows the same lazy creation,
        /// skipping of unknown fields and non-null result as ReadBI_PortContend_Mes.
        /// </summary>
        private static rennotia.BI_PortContend_Reward_Mes ReadBI_PortContend_Reward_Mes(rennotia.BI_PortContend_Reward_Mes obj, ProtoReader source)
        {   //annotate7 (Start Of Type)
            int fieldNumber;
            // The loop ends when ReadFieldHeader returns 0, at the end of the message or of the
            // sub-item its caller opened.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    // Field 1 is the length-delimited roleName.
                    case 1:
                        {   //annotate8 (Process String)
                            rennotia.BI_PortContend_Reward_Mes instance;
                            string val;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Reward_Mes tmp = new rennotia.BI_PortContend_Reward_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            // instance only aliases obj for the guarded assignment below.
                            instance = obj;
                            val = source.ReadString();
                            // roleName is replaced only when ReadString gives a non-null value;
                            // otherwise the value already held is kept.
                            if (val != null) instance.roleName = val;
                        }   //annotate8 (Process String)
                        break;
                    case 2:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Reward_Mes tmp = new rennotia.BI_PortContend_Reward_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.topSerial = val;
                        }   //annotate3 (Process Int32)
                        break;
                    case 3:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Reward_Mes tmp = new rennotia.BI_PortContend_Reward_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.totalFraction = val;
                        }   //annotate3 (Process Int32)
                        break;
                    case 4:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Reward_Mes tmp = new rennotia.BI_PortContend_Reward_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.winNumber = val;
                        }   //annotate3 (Process Int32)
                        break;
                    case 5:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Reward_Mes tmp = new rennotia.BI_PortContend_Reward_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.rewardContribution = val;
                        }   //annotate3 (Process Int32)
                        break;
                    case 6:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Reward_Mes tmp = new rennotia.BI_PortContend_Reward_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.rewardFeat = val;
                        }   //annotate3 (Process Int32)
                        break;
                    case 7:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Reward_Mes tmp = new rennotia.BI_PortContend_Reward_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.rewardHonor = val;
                        }   //annotate3 (Process Int32)
                        break;
                    case 8:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Reward_Mes tmp = new rennotia.BI_PortContend_Reward_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.rewardIngot = val;
                        }   //annotate3 (Process Int32)
                        break;
                    // Field 9 holds isSelf, which the writer sends only when true.
                    case 9:
                        {   //annotate3 (Process Boolean)
                            bool val;
                            if (obj == null)
                            {
                                rennotia.BI_PortContend_Reward_Mes tmp = new rennotia.BI_PortContend_Reward_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            // ReadBoolean decodes the varint for field 9; a repeated field 9 keeps
                            // its last value.
                            val = source.ReadBoolean();
                            obj.isSelf = val;
                        }   //annotate3 (Process Boolean)
                        break;
                    // Unknown field numbers are skipped after the object is created, as in
                    // ReadBI_PortContend_Mes.
                    default:
                        if (obj == null)
                        {
                            rennotia.BI_PortContend_Reward_Mes tmp = new rennotia.BI_PortContend_Reward_Mes();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        source.SkipField();
                        break;
                }   // end SWITCH
            }   // end WHILE
            // This branch is reached for input without fields, so the method returns an object and
            // never null.
            if (obj == null)
            {
                rennotia.BI_PortContend_Reward_Mes tmp = new rennotia.BI_PortContend_Reward_Mes();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }   //annotate7 (End Of Type)
        /// <summary>
        /// Writes BI_PortDefense_Team_Member_Mes. memberID (field 1) is always written; roleID, the
        /// two strings, isTeamLeader and admiralDegree are written only when they differ from their
        /// defaults. obj must not be null, and only the exact type is accepted.
        /// </summary>
        private static void WriteBI_PortDefense_Team_Member_Mes(rennotia.BI_PortDefense_Team_Member_Mes obj, ProtoWriter dest)
        {
            Type valType = obj.GetType();
            if (valType != typeof(rennotia.BI_PortDefense_Team_Member_Mes))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_PortDefense_Team_Member_Mes), valType);
            } // end IF
            {   //System.Int32 %memberID (Int32) 
                // memberID is written even when 0, as 08 00, so field 1 is always present.
                int val = obj.memberID;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            {   //System.Int64 roleID (Int64) 
                // roleID is a long written with WriteInt64 on the Variant wire type. A value above
                // int.MaxValue, such as 3000000000 (32 significant bits), takes five varint bytes,
                // while zero is omitted.
                long val = obj.roleID;
                if (val != default(long))
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt64(val, dest);
                } // end IF
            }
            {   //System.String admiralName (String) 
                // admiralName is omitted when null or empty; otherwise it goes out under header (3
                // << 3) | 2 = 26.
                string val = obj.admiralName;
                if (val != null && val != "")
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                } // end IF
            }
            {   //System.String admiralAvatar (String) 
                // admiralAvatar follows the same rule under field 4, header 34.
                string val = obj.admiralAvatar;
                if (val != null && val != "")
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                } // end IF
            }
            {   //System.Boolean isTeamLeader (Boolean) 
                // isTeamLeader is written only when true, as 28 01; false is omitted.
                bool val = obj.isTeamLeader;
                if (val)
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
                    ProtoWriter.WriteBoolean(val, dest);
                } // end IF
            }
            {   //System.Int32 admiralDegree (Int32) 
                int val = obj.admiralDegree;
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
        }
        /// <summary>
        /// Reads BI_PortDefense_Team_Member_Mes by matching field numbers 1 to 6 of the writer.
        /// Unknown fields are skipped, a repeated field keeps its last value, and the result is
        /// never null.
        /// </summary>
        private static rennotia.BI_PortDefense_Team_Member_Mes ReadBI_PortDefense_Team_Member_Mes(rennotia.BI_PortDefense_Team_Member_Mes obj, ProtoReader source)
        {   //annotate12 (Start Of Type)
            int fieldNumber;
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortDefense_Team_Member_Mes tmp = new rennotia.BI_PortDefense_Team_Member_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.memberID = val;
                        }   //annotate3 (Process Int32)
                        break;
                    // Field 2 is read as Int64 to match WriteInt64, so a roleID above int.MaxValue
                    // comes back whole.
                    case 2:
                        {   //annotate31 (Process Int64)
                            long val;
                            if (obj == null)
                            {
                                rennotia.BI_PortDefense_Team_Member_Mes tmp = new rennotia.BI_PortDefense_Team_Member_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            // The decoded long overwrites roleID; when field 2 is absent because
                            // it was zero, roleID keeps its previous value.
                            val = source.ReadInt64();
                            obj.roleID = val;
                        }   //annotate31 (Process Int64)
                        break;
                    // Fields 3 and 4 are strings that overwrite their targets only when ReadString
                    // gives a non-null value.
                    case 3:
                        {   //annotate8 (Process String)
                            rennotia.BI_PortDefense_Team_Member_Mes instance;
                            string val;
                            if (obj == null)
                            {
                                rennotia.BI_PortDefense_Team_Member_Mes tmp = new rennotia.BI_PortDefense_Team_Member_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            instance = obj;
                            val = source.ReadString();
                            // When the value is null, the admiralName already in obj is kept.
                            if (val != null) instance.admiralName = val;
                        }   //annotate8 (Process String)
                        break;
                    case 4:
                        {   //annotate8 (Process String)
                            rennotia.BI_PortDefense_Team_Member_Mes instance;
                            string val;
                            if (obj == null)
                            {
                                rennotia.BI_PortDefense_Team_Member_Mes tmp = new rennotia.BI_PortDefense_Team_Member_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            instance = obj;
                            val = source.ReadString();
                            if (val != null) instance.admiralAvatar = val;
                        }   //annotate8 (Process String)
                        break;
                    case 5:
                        {   //annotate3 (Process Boolean)
                            bool val;
                            if (obj == null)
                            {
                                rennotia.BI_PortDefense_Team_Member_Mes tmp = new rennotia.BI_PortDefense_Team_Member_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadBoolean();
                            obj.isTeamLeader = val;
                        }   //annotate3 (Process Boolean)
                        break;
                    case 6:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortDefense_Team_Member_Mes tmp = new rennotia.BI_PortDefense_Team_Member_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.admiralDegree = val;
                        }   //annotate3 (Process Int32)
                        break;
                    default:
                        if (obj == null)
                        {
                            rennotia.BI_PortDefense_Team_Member_Mes tmp = new rennotia.BI_PortDefense_Team_Member_Mes();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        // Any field number other than 1 to 6 is passed over by SkipField.
                        source.SkipField();
                        break;
                }   // end SWITCH
            }   // end WHILE
            // A fresh instance is returned when no field was read, so the caller never receives
            // null.
            if (obj == null)
            {
                rennotia.BI_PortDefense_Team_Member_Mes tmp = new rennotia.BI_PortDefense_Team_Member_Mes();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }   //annotate12 (End Of Type)
        /// <summary>
        /// Writes BI_PortDefense_Team_Mes. teamID (field 1) is always written; fields 2 to 4 and 6
        /// to 8 are int32 values skipped at zero, and teamLeaderName (field 5) is skipped when null
        /// or empty. obj must not be null, and a subtype is rejected.
        /// </summary>
        private static void WriteBI_PortDefense_Team_Mes(rennotia.BI_PortDefense_Team_Mes obj, ProtoWriter dest)
        {
            Type valType = obj.GetType();
            if (valType != typeof(rennotia.BI_PortDefense_Team_Mes))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.BI_PortDefense_Team_Mes), valType);
            } // end IF
            {   //System.Int32 %teamID (Int32) 
                // teamID = 0 still goes out as 08 00, so field 1 is present for every team written
                // here.
                int val = obj.teamID;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            {   //System.Int32 portID (Int32) 
                // portID, fortDegree and attackAddition (fields 2 to 4) are omitted when zero. A
                // portID of 7 appears as 10 07.
                int val = obj.portID;
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
            {   //System.Int32 fortDegree (Int32) 
                int val = obj.fortDegree;
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
            {   //System.Int32 attackAddition (Int32) 
                int val = obj.attackAddition;
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
            {   //System.String teamLeaderName (String) 
                // teamLeaderName uses header (5 << 3) | 2 = 42; null and "" both produce nothing.
                string val = obj.teamLeaderName;
                if (val != null && val != "")
                {
                    ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                    ProtoWriter.WriteString(val, dest);
                } // end IF
            }
            {   //System.Int32 teamLeaderDegree (Int32) 
                // teamLeaderDegree, teamMemberNumber and teamStatus (fields 6 to 8) follow the
                // omit-when-zero rule.
                int val = obj.teamLeaderDegree;
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
            {   //System.Int32 teamMemberNumber (Int32) 
                int val = obj.teamMemberNumber;
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
            {   //System.Int32 teamStatus (Int32) 
                int val = obj.teamStatus;
                if (val != default(int))
                {
                    ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
        }
        /// <summary>
        /// Reads BI_PortDefense_Team_Mes for field numbers 1 to 8 as emitted by its writer. An
        /// existing obj is filled in place, fields not present keep their old values, and the
        /// method never returns null.
        /// </summary>
        private static rennotia.BI_PortDefense_Team_Mes ReadBI_PortDefense_Team_Mes(rennotia.BI_PortDefense_Team_Mes obj, ProtoReader source)
        {   //annotate16 (Start Of Type)
            int fieldNumber;
            // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the
            // loop.
            while ((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortDefense_Team_Mes tmp = new rennotia.BI_PortDefense_Team_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.teamID = val;
                        }   //annotate3 (Process Int32)
                        break;
                    case 2:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortDefense_Team_Mes tmp = new rennotia.BI_PortDefense_Team_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.portID = val;
                        }   //annotate3 (Process Int32)
                        break;
                    case 3:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortDefense_Team_Mes tmp = new rennotia.BI_PortDefense_Team_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.fortDegree = val;
                        }   //annotate3 (Process Int32)
                        break;
                    case 4:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortDefense_Team_Mes tmp = new rennotia.BI_PortDefense_Team_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.attackAddition = val;
                        }   //annotate3 (Process Int32)
                        break;
                    // Field 5 is the only string field in this message; every other known field is
                    // an int32.
                    case 5:
                        {   //annotate8 (Process String)
                            rennotia.BI_PortDefense_Team_Mes instance;
                            string val;
                            if (obj == null)
                            {
                                rennotia.BI_PortDefense_Team_Mes tmp = new rennotia.BI_PortDefense_Team_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            instance = obj;
                            val = source.ReadString();
                            // teamLeaderName changes only when ReadString gives a non-null value.
                            if (val != null) instance.teamLeaderName = val;
                        }   //annotate8 (Process String)
                        break;
                    case 6:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortDefense_Team_Mes tmp = new rennotia.BI_PortDefense_Team_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.teamLeaderDegree = val;
                        }   //annotate3 (Process Int32)
                        break;
                    case 7:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortDefense_Team_Mes tmp = new rennotia.BI_PortDefense_Team_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.teamMemberNumber = val;
                        }   //annotate3 (Process Int32)
                        break;
                    case 8:
                        {   //annotate3 (Process Int32)
                            int val;
                            if (obj == null)
                            {
                                rennotia.BI_PortDefense_Team_Mes tmp = new rennotia.BI_PortDefense_Team_Mes();
                                ProtoReader.NoteObject(tmp, source);
                                obj = tmp;
                            }
                            val = source.ReadInt32();
                            obj.teamStatus = val;
                        }   //annotate3 (Process Int32)
                        break;
                    // Other field numbers are skipped through SkipField after the object is
                    // created.
                    default:
                        if (obj == null)
                        {
                            rennotia.BI_PortDefense_Team_Mes tmp = new rennotia.BI_PortDefense_Team_Mes();
                            ProtoReader.NoteObject(tmp, source);
                            obj = tmp;
                        }
                        source.SkipField();
                        break;
                }   // end SWITCH
            }   // end WHILE
            // Reached only for input without any fields; a fresh instance is returned.
            if (obj == null)
            {
                rennotia.BI_PortDefense_Team_Mes tmp = new rennotia.BI_PortDefense_Team_Mes();
                ProtoReader.NoteObject(tmp, source);
                obj = tmp;
            }
            return obj;
        }   //annotate16 (End Of Type)
        /// <summary>
        /// Writes Role_Buffer. isAdd and bufferId are always written, while bufferRemoveTime and
        /// bufferRemoveCount use -1, not zero, as the value that is left out.
        /// </summary>
        private static void WriteRole_Buffer(rennotia.Role_Buffer obj, ProtoWriter dest)
        {
            // As in the other writers, a subtype of Role_Buffer is rejected by
            // ThrowUnexpectedSubtype, and a null obj throws at GetType.
            Type valType = obj.GetType();
            if (valType != typeof(rennotia.Role_Buffer))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Buffer), valType);
            } // end IF
            {   //System.Boolean %isAdd (Boolean) 
                // isAdd is written even when false, as 08 00, so field 1 is present for every
                // Role_Buffer written here.
                bool val = obj.isAdd;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(val, dest);
            }
            {   //System.Int32 %bufferId (Int32) 
                // bufferId is always written under header 16; a bufferId of 0 still appears as 10
                // 00.
                int val = obj.bufferId;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(val, dest);
            }
            {   //System.Int32 bufferRemoveTime (Int32) 
                // The omit test is -1 rather than zero. A bufferRemoveTime of 0 is written as 18
                // 00 (header (3 << 3) | 0 = 24 = 0x18), while -1 produces nothing for field 3 and
                // so avoids the ten-byte varint a negative int32 would need.
                int val = obj.bufferRemoveTime;
                if (val != -1)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
            {   //System.Int32 bufferRemoveCount (Int32) 
                // bufferRemoveCount uses the same -1 rule under header 0x20. Any other negative
                // value, such as -2, is still written and takes ten varint bytes after the header.
                int val = obj.bufferRemoveCount;
                if (val != -1)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(val, dest);
                } // end IF
            }
        }
    }
