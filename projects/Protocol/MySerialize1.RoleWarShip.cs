/*
 * Converts warship and sea port game data to and from the protocol buffers wire format, using
 * protobuf-net's ProtoWriter and ProtoReader, as one part of the MySerialize1 type model. Each
 * Write method first checks that the object is exactly its declared type. It then emits a field
 * header and a value for each member, and leaves out members that are null or that hold that
 * member's skip value. Each Read method loops over field headers until the reader reports the end
 * of the current message, creates its target object when the first field arrives, and returns an
 * object even when no fields arrive at all. Nested messages and list entries are wrapped in
 * StartSubItem and EndSubItem calls, so every Write method and its Read counterpart must agree on
 * field numbers and wire types.
 */
using System;
using System.Collections.Generic;
using rennotia;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize1 : TypeModel
{
    /// <summary>
    /// Writes the twelve integer stats of a warship property block as varint fields 1 to 8 and 41
    /// to 44, and leaves out any stat that equals -1. The caller must already have opened a
    /// sub-item, as WriteRole_WarShip does for field 6. obj must not be null, because GetType is
    /// called on it before anything is written.
    /// </summary>
    private static void WriteRole_WarShip_Property(Role_WarShip.Role_WarShip_Property obj, ProtoWriter dest)
    {
        Role_WarShip.Role_WarShip_Property role_WarShip_Property = obj;
        // The type must match exactly: an instance of a derived class makes ThrowUnexpectedSubtype
        // throw. Only the members listed below would be written, so anything a subtype adds would
        // otherwise be dropped without notice.
        if (role_WarShip_Property.GetType() != typeof(Role_WarShip.Role_WarShip_Property))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Role_WarShip.Role_WarShip_Property), role_WarShip_Property.GetType());
        }
        // -1 means "not set" for every stat in this method. Skipping it keeps the output short,
        // because protobuf encodes any negative int32 as a ten-byte varint, while a stat such as
        // 250 needs only two bytes after its one-byte header.
        int num = role_WarShip_Property.maxSeaAttack;
        // When a field is missing on read, its member is never assigned. The member therefore
        // keeps whatever value the object held before ReadRole_WarShip_Property ran.
        if (num != -1)
        {
            // The field numbers are the wire contract with ReadRole_WarShip_Property and with any
            // other reader of these bytes. Renumbering a member makes data that was already stored
            // or sent decode into the wrong stat.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = role_WarShip_Property.minSeaAttack;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = role_WarShip_Property.maxSubmarineAttack;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = role_WarShip_Property.minSubmarineAttack;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = role_WarShip_Property.warShipDefense;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = role_WarShip_Property.skillAddition;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = role_WarShip_Property.maxLife;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = role_WarShip_Property.range;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        // The jump from field 8 to field 41 is part of the contract. Fields 41 to 44 need a
        // two-byte header, because the tag value (41 shifted left by three, plus wire type 0,
        // which is 328) is too large for one varint byte.
        num = role_WarShip_Property.hitRate;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(41, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = role_WarShip_Property.critRate;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(42, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = role_WarShip_Property.dodgeRate;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(43, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
        num = role_WarShip_Property.fillSpeed;
        if (num != -1)
        {
            ProtoWriter.WriteFieldHeader(44, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
        }
    }
    /// <summary>
    /// Reads a property block from the current sub-item. It merges into obj when the caller passes
    /// an existing instance and creates a new one otherwise. Each known field overwrites its
    /// member, so when a field number appears twice the later value wins. Fields that are absent
    /// leave their members unchanged.
    /// </summary>
    private static Role_WarShip.Role_WarShip_Property ReadRole_WarShip_Property(Role_WarShip.Role_WarShip_Property obj, ProtoReader source)
    {
        int num;
        // ReadFieldHeader returns 0 once the current sub-item or message has no more bytes, which
        // ends the loop. Otherwise the header's field number picks the case below.
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                {
                    checked
                    {
                        // The object is created only when the first field arrives, and NoteObject
                        // registers the new instance with the reader before anything more is read.
                        // Any field may arrive first, so every case repeats this guard.
                        if (obj == null)
                        {
                            Role_WarShip.Role_WarShip_Property role_WarShip_Property = new Role_WarShip.Role_WarShip_Property();
                            ProtoReader.NoteObject(role_WarShip_Property, source);
                            obj = role_WarShip_Property;
                        }
                        // ReadInt32 decodes the varint that WriteInt32 produced, including the
                        // ten-byte form of negative numbers. A stored -5, for example, comes back
                        // as -5; only -1 was left out by the writer.
                        obj.maxSeaAttack = source.ReadInt32();
                        break;
                    }
                }
                case 2:
                {
                    checked
                    {
                        if (obj == null)
                        {
                            Role_WarShip.Role_WarShip_Property role_WarShip_Property2 = new Role_WarShip.Role_WarShip_Property();
                            ProtoReader.NoteObject(role_WarShip_Property2, source);
                            obj = role_WarShip_Property2;
                        }
                        obj.minSeaAttack = source.ReadInt32();
                        break;
                    }
                }
                case 3:
                {
                    checked
                    {
                        if (obj == null)
                        {
                            Role_WarShip.Role_WarShip_Property role_WarShip_Property3 = new Role_WarShip.Role_WarShip_Property();
                            ProtoReader.NoteObject(role_WarShip_Property3, source);
                            obj = role_WarShip_Property3;
                        }
                        obj.maxSubmarineAttack = source.ReadInt32();
                        break;
                    }
                }
                case 4:
                {
                    checked
                    {
                        if (obj == null)
                        {
                            Role_WarShip.Role_WarShip_Property role_WarShip_Property4 = new Role_WarShip.Role_WarShip_Property();
                            ProtoReader.NoteObject(role_WarShip_Property4, source);
                            obj = role_WarShip_Property4;
                        }
                        obj.minSubmarineAttack = source.ReadInt32();
                        break;
                    }
                }
                case 5:
                {
                    checked
                    {
                        if (obj == null)
                        {
                            Role_WarShip.Role_WarShip_Property role_WarShip_Property5 = new Role_WarShip.Role_WarShip_Property();
                            ProtoReader.NoteObject(role_WarShip_Property5, source);
                            obj = role_WarShip_Property5;
                        }
                        obj.warShipDefense = source.ReadInt32();
                        break;
                    }
                }
                case 6:
                {
                    checked
                    {
                        if (obj == null)
                        {
                            Role_WarShip.Role_WarShip_Property role_WarShip_Property6 = new Role_WarShip.Role_WarShip_Property();
                            ProtoReader.NoteObject(role_WarShip_Property6, source);
                            obj = role_WarShip_Property6;
                        }
                        obj.skillAddition = source.ReadInt32();
                        break;
                    }
                }
                case 7:
                {
                    checked
                    {
                        if (obj == null)
                        {
                            Role_WarShip.Role_WarShip_Property role_WarShip_Property7 = new Role_WarShip.Role_WarShip_Property();
                            ProtoReader.NoteObject(role_WarShip_Property7, source);
                            obj = role_WarShip_Property7;
                        }
                        obj.maxLife = source.ReadInt32();
                        break;
                    }
                }
                case 8:
                {
                    checked
                    {
                        if (obj == null)
                        {
                            Role_WarShip.Role_WarShip_Property role_WarShip_Property8 = new Role_WarShip.Role_WarShip_Property();
                            ProtoReader.NoteObject(role_WarShip_Property8, source);
                            obj = role_WarShip_Property8;
                        }
                        obj.range = source.ReadInt32();
                        break;
                    }
                }
                case 41:
                {
                    checked
                    {
                        if (obj == null)
                        {
                            Role_WarShip.Role_WarShip_Property role_WarShip_Property9 = new Role_WarShip.Role_WarShip_Property();
                            ProtoReader.NoteObject(role_WarShip_Property9, source);
                            obj = role_WarShip_Property9;
                        }
                        obj.hitRate = source.ReadInt32();
                        break;
                    }
                }
                case 42:
                {
                    checked
                    {
                        if (obj == null)
                        {
                            Role_WarShip.Role_WarShip_Property role_WarShip_Property10 = new Role_WarShip.Role_WarShip_Property();
                            ProtoReader.NoteObject(role_WarShip_Property10, source);
                            obj = role_WarShip_Property10;
                        }
                        obj.critRate = source.ReadInt32();
                        break;
                    }
                }
                case 43:
                {
                    checked
                    {
                        if (obj == null)
                        {
                            Role_WarShip.Role_WarShip_Property role_WarShip_Property11 = new Role_WarShip.Role_WarShip_Property();
                            ProtoReader.NoteObject(role_WarShip_Property11, source);
                            obj = role_WarShip_Property11;
                        }
                        obj.dodgeRate = source.ReadInt32();
                        break;
                    }
                }
                case 44:
                {
                    checked
                    {
                        if (obj == null)
                        {
                            Role_WarShip.Role_WarShip_Property role_WarShip_Property12 = new Role_WarShip.Role_WarShip_Property();
                            ProtoReader.NoteObject(role_WarShip_Property12, source);
                            obj = role_WarShip_Property12;
                        }
                        obj.fillSpeed = source.ReadInt32();
                        break;
                    }
                }
                // Unknown field numbers are skipped according to their wire type rather than
                // rejected. Data carrying extra fields therefore still yields all the known stats.
                default:
                {
                    if (obj == null)
                    {
                        Role_WarShip.Role_WarShip_Property role_WarShip_Property13 = new Role_WarShip.Role_WarShip_Property();
                        ProtoReader.NoteObject(role_WarShip_Property13, source);
                        obj = role_WarShip_Property13;
                    }
                    source.SkipField();
                    break;
                }
            }
        }
        // The result is never null. For an empty sub-item, the first ReadFieldHeader returns 0 and
        // the loop never runs, yet a fresh object is still created here and returned.
        if (obj == null)
        {
            Role_WarShip.Role_WarShip_Property role_WarShip_Property14 = new Role_WarShip.Role_WarShip_Property();
            ProtoReader.NoteObject(role_WarShip_Property14, source);
            obj = role_WarShip_Property14;
        }
        return obj;
    }

    /// <summary>
    /// Writes a warship record in this order: the id and current life, always; evolutionLevel and
    /// generalListId, only when they differ from their skip values; the base and property blocks as
    /// nested messages; and the equipment and doctrine lists as repeated nested messages. All
    /// nested objects go through WriteRole_WarShip_Base, WriteRole_WarShip_Property or
    /// WriteItem_Pack between StartSubItem and EndSubItem.
    /// </summary>
    private static void WriteRole_WarShip(Role_WarShip obj, ProtoWriter dest)
    {
        Role_WarShip role_WarShip = obj;
        // This is the same exact-type rule as in the property writer: a subclass instance throws
        // instead of being written partially.
        if (role_WarShip.GetType() != typeof(Role_WarShip))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Role_WarShip), role_WarShip.GetType());
        }
        // Fields 1 and 2 have no skip check. An id of 0 or a current life of 0 is still written,
        // so a reader always receives both fields explicitly.
        long num = role_WarShip.roleWarShipId;
        checked
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(num, dest);
            int num2 = role_WarShip.roleCurrentLife;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
            // evolutionLevel is skipped when it is 0, whereas generalListId below is skipped when
            // it is -1. A reader receives neither field when the member holds that value.
            int num3 = role_WarShip.evolutionLevel;
            if (num3 != 0)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(num3, dest);
            }
            long num4 = role_WarShip.generalListId;
            if (num4 != -1)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
                ProtoWriter.WriteInt64(num4, dest);
            }
            // A null base block writes nothing, not even its field header, so
            // WriteRole_WarShip_Base is never given null from here.
            Role_WarShip.Role_WarShip_Base role_WarShip_Base = role_WarShip.roleWarShipBase;
            if (role_WarShip_Base != null)
            {
                // WireType.String marks a length-delimited field. StartSubItem reserves the length
                // prefix and EndSubItem fills it in after the nested write. The three calls must
                // stay in this order, and each token must be ended exactly once.
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(role_WarShip_Base, dest);
                WriteRole_WarShip_Base(role_WarShip_Base, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
            Role_WarShip.Role_WarShip_Property role_WarShip_Property = role_WarShip.roleWarShipProperty;
            if (role_WarShip_Property != null)
            {
                ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
                SubItemToken token2 = ProtoWriter.StartSubItem(role_WarShip_Property, dest);
                WriteRole_WarShip_Property(role_WarShip_Property, dest);
                ProtoWriter.EndSubItem(token2, dest);
            }
            // Each list entry becomes its own field 7 record, written one after another rather
            // than as one packed block. For example, three items produce three consecutive field 7
            // headers, each followed by a length-prefixed item. A null list and an empty list both
            // write nothing, so a reader cannot tell them apart.
            List<Item_Pack> list = role_WarShip.roleWarShipEquipmentList;
            if (list != null)
            {
                List<Item_Pack> list2 = list;
                using (List<Item_Pack>.Enumerator enumerator = list2.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        Item_Pack obj2 = enumerator.Current;
                        ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
                        SubItemToken token3 = ProtoWriter.StartSubItem(obj2, dest);
                        WriteItem_Pack(obj2, dest);
                        ProtoWriter.EndSubItem(token3, dest);
                    }
                }
            }
            // Doctrine entries use the same layout as the equipment entries, under field 8. They
            // follow all equipment entries, so each list reaches the reader as one unbroken run.
            List<Item_Pack> list3 = role_WarShip.roleWarShipDoctrineList;
            if (list3 != null)
            {
                List<Item_Pack> list4 = list3;
                using (List<Item_Pack>.Enumerator enumerator2 = list4.GetEnumerator())
                {
                    while (enumerator2.MoveNext())
                    {
                        Item_Pack obj3 = enumerator2.Current;
                        ProtoWriter.WriteFieldHeader(8, WireType.String, dest);
                        SubItemToken token4 = ProtoWriter.StartSubItem(obj3, dest);
                        WriteItem_Pack(obj3, dest);
                        ProtoWriter.EndSubItem(token4, dest);
                    }
                }
            }
        }
    }

    /// <summary>
    /// Reads a warship record and merges into obj when one is given. Scalar fields overwrite their
    /// members. Nested blocks are read into the existing base or property instance, if there is
    /// one. List entries are decoded one at a time through ReadItem_Pack. An input with no fields
    /// still returns a new object.
    /// </summary>
    private static Role_WarShip ReadRole_WarShip(Role_WarShip obj, ProtoReader source)
    {
        checked
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                Role_WarShip role_WarShip = new Role_WarShip();
                                ProtoReader.NoteObject(role_WarShip, source);
                                obj = role_WarShip;
                            }
                            // Each field must be read with the same width it was written with.
                            // Field 1 and field 4 were written with WriteInt64, so they are read
                            // with ReadInt64; fields 2 and 3 use ReadInt32.
                            obj.roleWarShipId = source.ReadInt64();
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                Role_WarShip role_WarShip2 = new Role_WarShip();
                                ProtoReader.NoteObject(role_WarShip2, source);
                                obj = role_WarShip2;
                            }
                            obj.roleCurrentLife = source.ReadInt32();
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                Role_WarShip role_WarShip3 = new Role_WarShip();
                                ProtoReader.NoteObject(role_WarShip3, source);
                                obj = role_WarShip3;
                            }
                            obj.evolutionLevel = source.ReadInt32();
                            break;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                Role_WarShip role_WarShip4 = new Role_WarShip();
                                ProtoReader.NoteObject(role_WarShip4, source);
                                obj = role_WarShip4;
                            }
                            obj.generalListId = source.ReadInt64();
                            break;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                Role_WarShip role_WarShip5 = new Role_WarShip();
                                ProtoReader.NoteObject(role_WarShip5, source);
                                obj = role_WarShip5;
                            }
                            // The existing base block, which may be null, is passed down so that a
                            // second field 5 merges into it. StartSubItem confines
                            // ReadRole_WarShip_Base to this field's bytes, so that method's own
                            // header loop stops at the end of the sub-item instead of running on
                            // into the warship's remaining fields.
                            Role_WarShip role_WarShip6 = obj;
                            Role_WarShip.Role_WarShip_Base roleWarShipBase = obj.roleWarShipBase;
                            SubItemToken token = ProtoReader.StartSubItem(source);
                            Role_WarShip.Role_WarShip_Base role_WarShip_Base = ReadRole_WarShip_Base(roleWarShipBase, source);
                            ProtoReader.EndSubItem(token, source);
                            // The member is overwritten only with a non-null result, so a null
                            // return never clears an existing base block.
                            if (role_WarShip_Base != null)
                            {
                                role_WarShip6.roleWarShipBase = role_WarShip_Base;
                            }
                            break;
                        }
                    case 6:
                        {
                            if (obj == null)
                            {
                                Role_WarShip role_WarShip7 = new Role_WarShip();
                                ProtoReader.NoteObject(role_WarShip7, source);
                                obj = role_WarShip7;
                            }
                            Role_WarShip role_WarShip8 = obj;
                            // This follows the same merge pattern as field 5.
                            // ReadRole_WarShip_Property returns a non-null object on every path,
                            // so the assignment below always happens.
                            Role_WarShip.Role_WarShip_Property roleWarShipProperty = obj.roleWarShipProperty;
                            SubItemToken token2 = ProtoReader.StartSubItem(source);
                            Role_WarShip.Role_WarShip_Property role_WarShip_Property = ReadRole_WarShip_Property(roleWarShipProperty, source);
                            ProtoReader.EndSubItem(token2, source);
                            if (role_WarShip_Property != null)
                            {
                                role_WarShip8.roleWarShipProperty = role_WarShip_Property;
                            }
                            break;
                        }
                    case 7:
                        {
                            if (obj == null)
                            {
                                Role_WarShip role_WarShip9 = new Role_WarShip();
                                ProtoReader.NoteObject(role_WarShip9, source);
                                obj = role_WarShip9;
                            }
                            // When roleWarShipEquipmentList is null, the entries are collected
                            // into a new list held in this local variable.
                            List<Item_Pack> list = obj.roleWarShipEquipmentList;
                            if (list == null)
                            {
                                list = new List<Item_Pack>();
                            }
                            // FieldNumber still holds 7 from the header just read. The do-while
                            // reads the first entry without checking, and TryReadFieldHeader then
                            // consumes the next header only when it carries the same number. A run
                            // of consecutive equipment entries is therefore read here in one pass,
                            // and any other header is left for the outer loop.
                            int fieldNumber = source.FieldNumber;
                            do
                            {
                                List<Item_Pack> list2 = list;
                                SubItemToken token3 = ProtoReader.StartSubItem(source);
                                // Each entry starts from null, so ReadItem_Pack builds a new
                                // Item_Pack instead of merging into an earlier entry. Entries are
                                // appended in the order they appear on the wire.
                                Item_Pack item = ReadItem_Pack(null, source);
                                ProtoReader.EndSubItem(token3, source);
                                list2.Add(item);
                            }
                            while (source.TryReadFieldHeader(fieldNumber));
                            break;
                        }
                    case 8:
                        {
                            if (obj == null)
                            {
                                Role_WarShip role_WarShip10 = new Role_WarShip();
                                ProtoReader.NoteObject(role_WarShip10, source);
                                obj = role_WarShip10;
                            }
                            List<Item_Pack> list3 = obj.roleWarShipDoctrineList;
                            if (list3 == null)
                            {
                                list3 = new List<Item_Pack>();
                            }
                            // Doctrine entries are read in runs, the same way as field 7. For
                            // example, with entries A and B followed by a field 5 header, A and B
                            // are read here and the outer loop then handles field 5.
                            int fieldNumber2 = source.FieldNumber;
                            do
                            {
                                List<Item_Pack> list4 = list3;
                                SubItemToken token4 = ProtoReader.StartSubItem(source);
                                Item_Pack item2 = ReadItem_Pack(null, source);
                                ProtoReader.EndSubItem(token4, source);
                                list4.Add(item2);
                            }
                            while (source.TryReadFieldHeader(fieldNumber2));
                            break;
                        }
                    // An unknown field number is skipped rather than failing the whole warship
                    // record.
                    default:
                        {
                            if (obj == null)
                            {
                                Role_WarShip role_WarShip11 = new Role_WarShip();
                                ProtoReader.NoteObject(role_WarShip11, source);
                                obj = role_WarShip11;
                            }
                            source.SkipField();
                            break;
                        }
                }
            }
            // This ensures a non-null return even when the record contained no fields at all.
            if (obj == null)
            {
                Role_WarShip role_WarShip12 = new Role_WarShip();
                ProtoReader.NoteObject(role_WarShip12, source);
                obj = role_WarShip12;
            }
            return obj;
        }
    }

    /// <summary>
    /// Writes a sea port's base data. Its two strings are left out when null, and its seven scalars
    /// are written unconditionally, so values of 0 and false still appear on the wire.
    /// </summary>
    private static void WriteSea_Port_Base(Sea_Port.Sea_Port_Base obj, ProtoWriter dest)
    {
        Sea_Port.Sea_Port_Base sea_Port_Base = obj;
        // The same exact-type rule as the other writers applies; obj must be a non-null instance
        // of exactly this class.
        if (sea_Port_Base.GetType() != typeof(Sea_Port.Sea_Port_Base))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Sea_Port.Sea_Port_Base), sea_Port_Base.GetType());
        }
        // countryId has no skip value, so every record carries field 1 even when countryId is 0.
        int num = sea_Port_Base.countryId;
        
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num, dest);
            string text = sea_Port_Base.seaName;
            if (text != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                // WriteString emits the text as UTF-8 after a length prefix. An empty string is
                // still written; only null is left out.
                ProtoWriter.WriteString(text, dest);
            }
            string text2 = sea_Port_Base.portName;
            if (text2 != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(text2, dest);
            }
            int num2 = sea_Port_Base.campId;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num2, dest);
            // The bool is written as a one-byte varint, 0 or 1, and is written for false as well
            // as true.
            bool value = sea_Port_Base.campChange;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(value, dest);
            int num3 = sea_Port_Base.levelRequire;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num3, dest);
            int num4 = sea_Port_Base.featRequire;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num4, dest);
            int num5 = sea_Port_Base.taskRequire;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num5, dest);
            int num6 = sea_Port_Base.campRequire;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt32(num6, dest);
        }

        /// <summary>
        /// Reads sea port base data. It merges into obj when given one and returns a fresh object
        /// for an empty input. Unknown fields are skipped, and a field that appears twice keeps the
        /// later value.
        /// </summary>
        private static Sea_Port.Sea_Port_Base ReadSea_Port_Base(Sea_Port.Sea_Port_Base obj, ProtoReader source)
    {
        checked
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                Sea_Port.Sea_Port_Base sea_Port_Base = new Sea_Port.Sea_Port_Base();
                                ProtoReader.NoteObject(sea_Port_Base, source);
                                obj = sea_Port_Base;
                            }
                            // Field 1 is read with ReadInt32 to match the WriteInt32 in
                            // WriteSea_Port_Base. The two methods must keep the same widths and
                            // field numbers.
                            obj.countryId = source.ReadInt32();
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                Sea_Port.Sea_Port_Base sea_Port_Base2 = new Sea_Port.Sea_Port_Base();
                                ProtoReader.NoteObject(sea_Port_Base2, source);
                                obj = sea_Port_Base2;
                            }
                            Sea_Port.Sea_Port_Base obj2 = obj;
                            // The string is stored only when ReadString returns something other
                            // than null, so a null result cannot clear an existing seaName. An
                            // empty string, by contrast, does overwrite it.
                            string seaName = source.ReadString();
                            if (seaName != null)
                            {
                                obj2.seaName = seaName;
                            }
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                Sea_Port.Sea_Port_Base sea_Port_Base3 = new Sea_Port.Sea_Port_Base();
                                ProtoReader.NoteObject(sea_Port_Base3, source);
                                obj = sea_Port_Base3;
                            }
                            Sea_Port.Sea_Port_Base obj3 = obj;
                            string portName = source.ReadString();
                            if (portName != null)
                            {
                                obj3.portName = portName;
                            }
                            break;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                Sea_Port.Sea_Port_Base sea_Port_Base4 = new Sea_Port.Sea_Port_Base();
                                ProtoReader.NoteObject(sea_Port_Base4, source);
                                obj = sea_Port_Base4;
                            }
                            obj.campId = source.ReadInt32();
                            break;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                Sea_Port.Sea_Port_Base sea_Port_Base5 = new Sea_Port.Sea_Port_Base();
                                ProtoReader.NoteObject(sea_Port_Base5, source);
                                obj = sea_Port_Base5;
                            }
                            // ReadBoolean turns the 0 or 1 varint written by WriteBoolean back
                            // into false or true.
                            obj.campChange = source.ReadBoolean();
                            break;
                        }
                    case 6:
                        {
                            if (obj == null)
                            {
                                Sea_Port.Sea_Port_Base sea_Port_Base6 = new Sea_Port.Sea_Port_Base();
                                ProtoReader.NoteObject(sea_Port_Base6, source);
                                obj = sea_Port_Base6;
                            }
                            obj.levelRequire = source.ReadInt32();
                            break;
                        }
                    case 7:
                        {
                            if (obj == null)
                            {
                                Sea_Port.Sea_Port_Base sea_Port_Base7 = new Sea_Port.Sea_Port_Base();
                                ProtoReader.NoteObject(sea_Port_Base7, source);
                                obj = sea_Port_Base7;
                            }
                            obj.featRequire = source.ReadInt32();
                            break;
                        }
                    case 8:
                        {
                            if (obj == null)
                            {
                                Sea_Port.Sea_Port_Base sea_Port_Base8 = new Sea_Port.Sea_Port_Base();
                                ProtoReader.NoteObject(sea_Port_Base8, source);
                                obj = sea_Port_Base8;
                            }
                            obj.taskRequire = source.ReadInt32();
                            break;
                        }
                    case 9:
                        {
                            if (obj == null)
                            {
                                Sea_Port.Sea_Port_Base sea_Port_Base9 = new Sea_Port.Sea_Port_Base();
                                ProtoReader.NoteObject(sea_Port_Base9, source);
                                obj = sea_Port_Base9;
                            }
                            obj.campRequire = source.ReadInt32();
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                Sea_Port.Sea_Port_Base sea_Port_Base10 = new Sea_Port.Sea_Port_Base();
                                ProtoReader.NoteObject(sea_Port_Base10, source);
                                obj = sea_Port_Base10;
                            }
                            source.SkipField();
                            break;
                        }
                }
            }
            if (obj == null)
            {
                Sea_Port.Sea_Port_Base sea_Port_Base11 = new Sea_Port.Sea_Port_Base();
                ProtoReader.NoteObject(sea_Port_Base11, source);
                obj = sea_Port_Base11;
            }
            return obj;
        }
    }

    /// <summary>
    /// Writes sea port prosperity data as seven varint fields. flourishLevel is 32-bit and the
    /// other six are 64-bit. None of them has a skip value, so every record carries all seven
    /// fields.
    /// </summary>
    private static void WriteSea_Port_Flourish(Sea_Port.Sea_Port_Flourish obj, ProtoWriter dest)
    {
        Sea_Port.Sea_Port_Flourish sea_Port_Flourish = obj;
        // This is the exact-type check again; a derived instance throws instead of being written
        // without its extra members.
        if (sea_Port_Flourish.GetType() != typeof(Sea_Port.Sea_Port_Flourish))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Sea_Port.Sea_Port_Flourish), sea_Port_Flourish.GetType());
        }
        long num = sea_Port_Flourish.flourishValue;

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        // A varint takes only as many bytes as the value needs: 300 takes two bytes, while any
        // negative long takes ten.
        ProtoWriter.WriteInt64(num, dest);
        int num2 = sea_Port_Flourish.flourishLevel;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num2, dest);
        long num3 = sea_Port_Flourish.nextLevelFlourishValue;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num3, dest);
        long num4 = sea_Port_Flourish.alliesReputation;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num4, dest);
        long num5 = sea_Port_Flourish.axisReputation;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num5, dest);
        long num6 = sea_Port_Flourish.neutralReputation;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num6, dest);
        long num7 = sea_Port_Flourish.flourishMoneyCount;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num7, dest);
        
    }

    /// <summary>
    /// Reads prosperity data with the same loop, lazy creation and skipping of unknown fields as
    /// the other readers in this file. Field 2 is read as Int32 and every other field as Int64,
    /// matching WriteSea_Port_Flourish.
    /// </summary>
    private static Sea_Port.Sea_Port_Flourish ReadSea_Port_Flourish(Sea_Port.Sea_Port_Flourish obj, ProtoReader source)
    {
        checked
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                switch (num)
                {
                    case 1:
                        {
                            if (obj == null)
                            {
                                Sea_Port.Sea_Port_Flourish sea_Port_Flourish = new Sea_Port.Sea_Port_Flourish();
                                ProtoReader.NoteObject(sea_Port_Flourish, source);
                                obj = sea_Port_Flourish;
                            }
                            // A flourishValue that arrives twice keeps the second value, because
                            // each case simply assigns.
                            obj.flourishValue = source.ReadInt64();
                            break;
                        }
                    case 2:
                        {
                            if (obj == null)
                            {
                                Sea_Port.Sea_Port_Flourish sea_Port_Flourish2 = new Sea_Port.Sea_Port_Flourish();
                                ProtoReader.NoteObject(sea_Port_Flourish2, source);
                                obj = sea_Port_Flourish2;
                            }
                            obj.flourishLevel = source.ReadInt32();
                            break;
                        }
                    case 3:
                        {
                            if (obj == null)
                            {
                                Sea_Port.Sea_Port_Flourish sea_Port_Flourish3 = new Sea_Port.Sea_Port_Flourish();
                                ProtoReader.NoteObject(sea_Port_Flourish3, source);
                                obj = sea_Port_Flourish3;
                            }
                            obj.nextLevelFlourishValue = source.ReadInt64();
                            break;
                        }
                    case 4:
                        {
                            if (obj == null)
                            {
                                Sea_Port.Sea_Port_Flourish sea_Port_Flourish4 = new Sea_Port.Sea_Port_Flourish();
                                ProtoReader.NoteObject(sea_Port_Flourish4, source);
                                obj = sea_Port_Flourish4;
                            }
                            obj.alliesReputation = source.ReadInt64();
                            break;
                        }
                    case 5:
                        {
                            if (obj == null)
                            {
                                Sea_Port.Sea_Port_Flourish sea_Port_Flourish5 = new Sea_Port.Sea_Port_Flourish();
                                ProtoReader.NoteObject(sea_Port_Flourish5, source);
                                obj = sea_Port_Flourish5;
                            }
                            obj.axisReputation = source.ReadInt64();
                            break;
                        }
                    case 6:
                        {
                            if (obj == null)
                            {
                                Sea_Port.Sea_Port_Flourish sea_Port_Flourish6 = new Sea_Port.Sea_Port_Flourish();
                                ProtoReader.NoteObject(sea_Port_Flourish6, source);
                                obj = sea_Port_Flourish6;
                            }
                            obj.neutralReputation = source.ReadInt64();
                            break;
                        }
                    case 7:
                        {
                            if (obj == null)
                            {
                                Sea_Port.Sea_Port_Flourish sea_Port_Flourish7 = new Sea_Port.Sea_Port_Flourish();
                                ProtoReader.NoteObject(sea_Port_Flourish7, source);
                                obj = sea_Port_Flourish7;
                            }
                            obj.flourishMoneyCount = source.ReadInt64();
                            break;
                        }
                    default:
                        {
                            if (obj == null)
                            {
                                Sea_Port.Sea_Port_Flourish sea_Port_Flourish8 = new Sea_Port.Sea_Port_Flourish();
                                ProtoReader.NoteObject(sea_Port_Flourish8, source);
                                obj = sea_Port_Flourish8;
                            }
                            source.SkipField();
                            break;
                        }
                }
            }
            // Empty input still produces a new, non-null object, just as in the other readers.
            if (obj == null)
            {
                Sea_Port.Sea_Port_Flourish sea_Port_Flourish9 = new Sea_Port.Sea_Port_Flourish();
                ProtoReader.NoteObject(sea_Port_Flourish9, source);
                obj = sea_Port_Flourish9;
            }
            return obj;
        }
    }

    /// <summary>
    /// Writes one contribution entry: roleId and the two 64-bit amounts always, and admiralName
    /// only when it is not null. The exact-type check below means obj must be a non-null instance
    /// of exactly this class.
    /// </summary>
    private static void WriteSea_Port_Flourish_Money(Sea_Port.Sea_Port_Flourish_Money obj, ProtoWriter dest)
    {
        Sea_Port.Sea_Port_Flourish_Money sea_Port_Flourish_Money = obj;
        // A subclass instance throws here rather than losing its extra members on the wire.
        if (sea_Port_Flourish_Money.GetType() != typeof(Sea_Port.Sea_Port_Flourish_Money))
        {
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(Sea_Port.Sea_Port_Flourish_Money), sea_Port_Flourish_Money.GetType());
        }
        // roleId is written as a 32-bit varint with no skip value, so field 1 is present even when
        // roleId is 0.
        int num = sea_Port_Flourish_Money.roleId;

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(num, dest);
        string text = sea_Port_Flourish_Money.admiralName;
        if (text != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(text, dest);
        }
        // contribution and flourishMoney are written as 64-bit varints even when they are 0, so
        // fields 3 and 4 are always present for a reader.
        long num2 = sea_Port_Flourish_Money.contribution;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num2, dest);
        long num3 = sea_Port_Flourish_Money.flourishMoney;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt64(num3, dest);
    }
}
