/*
 * Reads the protobuf wire form of a girl role record, and both writes and reads five player-role
 * parts: base info, wealth, degree, VIP and rank. It uses protobuf-net's ProtoReader and
 * ProtoWriter. Each Write method first rejects subclasses, then emits its fields in ascending
 * field-number order. Each Read method loops over field headers until ReadFieldHeader returns
 * zero, switching on the field number. Readers take an optional existing object, create and
 * register one with the reader only when needed, and always return a non-null instance. Nested
 * messages and list entries are read between StartSubItem and EndSubItem calls, which must stay
 * paired.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;
using ProtoBuf.Meta;

    public sealed partial class MySerialize5 : TypeModel {
        /// <summary>
        /// Fills obj from the current message, or builds a new Role_Girl if obj is null. Fields 1
        /// to 4 are scalars, 5 and 6 are nested messages, and 7 and 9 are repeated nested messages.
        /// When a scalar field appears more than once, the last occurrence wins.
        /// </summary>
        private static rennotia.Role_Girl ReadRole_Girl(rennotia.Role_Girl obj, ProtoReader reader) {
            int field;
            // ReadFieldHeader returns 0 at the end of the message, or at the end of the enclosing
            // sub-item's length, and that ends the loop.
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        // The instance is created only at the first field, so an object supplied
                        // by the caller is reused. NoteObject registers the new instance with the
                        // reader before any of its fields are filled.
                        if (obj == null) { rennotia.Role_Girl tmp = new rennotia.Role_Girl(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // Field 1 is read as a 64-bit varint to match the long id. Field 4 at
                        // generalListId is handled the same way.
                        obj.roleGirlId = reader.ReadInt64();
                        break;
                    case 2:
                        if (obj == null) { rennotia.Role_Girl tmp = new rennotia.Role_Girl(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.roleCurrentLife = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) { rennotia.Role_Girl tmp = new rennotia.Role_Girl(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.evolutionLevel = reader.ReadInt32();
                        break;
                    case 4:
                        if (obj == null) { rennotia.Role_Girl tmp = new rennotia.Role_Girl(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.generalListId = reader.ReadInt64();
                        break;
                    case 5:
                        if (obj == null) { rennotia.Role_Girl tmp = new rennotia.Role_Girl(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        {
                            rennotia.Role_Girl _obj = obj;
                            // The current roleGirlBase is handed to ReadRole_Girl_Base as its
                            // starting object instead of null.
                            rennotia.Role_Girl.Role_Girl_Base _fld = obj.roleGirlBase;
                            // StartSubItem bounds reading to the nested message's length prefix.
                            // The token must be passed back to EndSubItem, or the outer loop would
                            // resume at the wrong position.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            rennotia.Role_Girl.Role_Girl_Base tmp = ReadRole_Girl_Base(_fld, reader);
                            ProtoReader.EndSubItem(token, reader);
                            // Only a non-null result is assigned, so a null result leaves
                            // roleGirlBase as it was.
                            if (tmp != null) _obj.roleGirlBase = tmp;
                        }
                        break;
                    case 6:
                        if (obj == null) { rennotia.Role_Girl tmp = new rennotia.Role_Girl(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        {
                            rennotia.Role_Girl _obj = obj;
                            // Same pattern as field 5: the current roleGirlProperty is passed in,
                            // and a non-null result is stored back.
                            rennotia.Role_Girl.Role_Girl_Property _fld = obj.roleGirlProperty;
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            rennotia.Role_Girl.Role_Girl_Property tmp = ReadRole_Girl_Property(_fld, reader);
                            ProtoReader.EndSubItem(token, reader);
                            if (tmp != null) _obj.roleGirlProperty = tmp;
                        }
                        break;
                    case 7:
                        if (obj == null) { rennotia.Role_Girl tmp = new rennotia.Role_Girl(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        {
                            // Entries are added to the current equipment list, or to a new list
                            // when roleGirlEquipmentList is null.
                            List<rennotia.Item_Pack> _target = obj.roleGirlEquipmentList ?? new List<rennotia.Item_Pack>();
                            // The field number is kept so that consecutive entries of this same
                            // field are read in one pass.
                            int arrayField = reader.FieldNumber;
                            // TryReadFieldHeader consumes the next header only if it carries the
                            // same field number; any other header is left for the outer loop. So a
                            // run of three back-to-back field-7 entries adds three items in this
                            // loop, and a later, separate run re-enters this case.
                            do {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // Each element starts from null, so every entry becomes its own
                                // new Item_Pack rather than merging into an earlier one.
                                rennotia.Item_Pack item = ReadItem_Pack(null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                _target.Add(item);
                            } while (reader.TryReadFieldHeader(arrayField));
                        }
                        break;
                    // There is no case for field 8, so field 8, like any number not listed, falls
                    // to the default branch and is skipped.
                    case 9:
                        if (obj == null) { rennotia.Role_Girl tmp = new rennotia.Role_Girl(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        {
                            // Suits follow the same rules as the equipment list: one
                            // length-prefixed entry per element, and consecutive entries are read
                            // in one pass.
                            List<rennotia.Role_Girl.Role_Girl_Suit> _target = obj.suits ?? new List<rennotia.Role_Girl.Role_Girl_Suit>();
                            int arrayField = reader.FieldNumber;
                            do {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                rennotia.Role_Girl.Role_Girl_Suit item = ReadRole_Girl_Suit(null, reader);
                                ProtoReader.EndSubItem(token, reader);
                                _target.Add(item);
                            } while (reader.TryReadFieldHeader(arrayField));
                        }
                        break;
                    default:
                        // An object is still created here, so a message that holds only unknown
                        // fields returns a default Role_Girl, not null.
                        if (obj == null) { rennotia.Role_Girl tmp = new rennotia.Role_Girl(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // SkipField steps over the unknown field according to its wire type, so
                        // extra fields from a sender do not break parsing.
                        reader.SkipField();
                        break;
                }
            }
            // Reached when the message had no fields at all, for example a zero-length
            // sub-message. That still yields a default Role_Girl.
            if (obj == null) { rennotia.Role_Girl tmp = new rennotia.Role_Girl(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// Writes fields 1 to 7 of a player's base info. The int fields are always written, even
        /// when zero, while string fields are written only when present.
        /// </summary>
        private static void WritePlayer_Role_Base(rennotia.Player_Role.Player_Role_Base obj, ProtoWriter writer) {
            // Only the exact type is accepted; ThrowUnexpectedSubtype throws for any derived
            // instance.
            if (obj.GetType() != typeof(rennotia.Player_Role.Player_Role_Base)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Base), obj.GetType());
            {
                int val = obj.campId;
                // A field-1 varint header is the single tag byte (1 << 3) | 0 = 8. Under the
                // protobuf standard, a negative int32 takes ten bytes as a varint.
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.countryId;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                string val = obj.admiralName;
                // A null name is left out entirely, but an empty string is still written as a
                // zero-length field: tag (3 << 3) | 2 = 26, then length 0.
                if(val != null) {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            {
                string val = obj.admiralAvatar;
                if(val != null) {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            {
                int val = obj.admiralGender;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                string val = obj.roleName;
                if(val != null) {
                    ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
            {
                string val = obj.cyUserId;
                // Unlike the other strings, cyUserId is skipped when it is empty as well as when
                // it is null. A reader therefore cannot tell an empty value from a missing one.
                if ((val != null) && (val != "")) {
                    ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
                    ProtoWriter.WriteString(val, writer);
                }
            }
        }
        /// <summary>
        /// Counterpart of WritePlayer_Role_Base: fields 1, 2 and 5 are varint ints, and fields 3,
        /// 4, 6 and 7 are strings. Any other field number is skipped.
        /// </summary>
        private static rennotia.Player_Role.Player_Role_Base ReadPlayer_Role_Base(rennotia.Player_Role.Player_Role_Base obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Base tmp = new rennotia.Player_Role.Player_Role_Base(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.campId = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Base tmp = new rennotia.Player_Role.Player_Role_Base(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.countryId = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Base tmp = new rennotia.Player_Role.Player_Role_Base(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        {
                            rennotia.Player_Role.Player_Role_Base _obj = obj;
                            // The string is assigned only when ReadString gives a non-null value;
                            // otherwise admiralName keeps its prior value.
                            string tmp = reader.ReadString();
                            if (tmp != null) _obj.admiralName = tmp;
                        }
                        break;
                    case 4:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Base tmp = new rennotia.Player_Role.Player_Role_Base(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        {
                            rennotia.Player_Role.Player_Role_Base _obj = obj;
                            string tmp = reader.ReadString();
                            if (tmp != null) _obj.admiralAvatar = tmp;
                        }
                        break;
                    case 5:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Base tmp = new rennotia.Player_Role.Player_Role_Base(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.admiralGender = reader.ReadInt32();
                        break;
                    case 6:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Base tmp = new rennotia.Player_Role.Player_Role_Base(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        {
                            rennotia.Player_Role.Player_Role_Base _obj = obj;
                            // Same rule as the other strings: roleName changes only on a non-null
                            // read.
                            string tmp = reader.ReadString();
                            if (tmp != null) _obj.roleName = tmp;
                        }
                        break;
                    case 7:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Base tmp = new rennotia.Player_Role.Player_Role_Base(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        {
                            rennotia.Player_Role.Player_Role_Base _obj = obj;
                            string tmp = reader.ReadString();
                            // When field 7 is absent, which the writer produces for both null and
                            // empty values, cyUserId keeps whatever obj already held.
                            if (tmp != null) _obj.cyUserId = tmp;
                        }
                        break;
                    default:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Base tmp = new rennotia.Player_Role.Player_Role_Base(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // Unknown fields are skipped so that messages carrying extra fields still
                        // parse.
                        reader.SkipField();
                        break;
                }
            }
            // Returns a default-constructed object for an empty message, so callers never receive
            // null.
            if (obj == null) { rennotia.Player_Role.Player_Role_Base tmp = new rennotia.Player_Role.Player_Role_Base(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// Writes all twelve wealth ints, fields 1 to 12, each as a varint with its own header.
        /// None are skipped, so a zero value still costs two bytes, the tag plus 0. Every tag here
        /// fits in one byte because all field numbers are below 16; for example, field 12 gives 12
        /// &lt;&lt; 3 = 96.
        /// </summary>
        private static void WritePlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth obj, ProtoWriter writer) {
            // Rejects subclasses for the same reason as the base-info writer: only the exact
            // type's fields are known here.
            if (obj.GetType() != typeof(rennotia.Player_Role.Player_Role_Wealth)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Wealth), obj.GetType());
            {
                int val = obj.roleIngot;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.roleMoney;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.roleEnergy;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.roleMostEnergy;
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.roleTechnology;
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.changeValue;
                ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.honour;
                ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.lovePoint;
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.incEnergy;
                ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.incLovepoint;
                ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.roleMostLovePoint;
                ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.rankScore;
                ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        /// <summary>
        /// Reads fields 1 to 12 into their ints. A field that appears twice keeps the later value,
        /// and fields absent from the message keep whatever obj held.
        /// </summary>
        private static rennotia.Player_Role.Player_Role_Wealth ReadPlayer_Role_Wealth(rennotia.Player_Role.Player_Role_Wealth obj, ProtoReader reader) {
            int field;
            // The loop stops when ReadFieldHeader returns 0 at the end of the wealth sub-message.
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Wealth tmp = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.roleIngot = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Wealth tmp = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.roleMoney = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Wealth tmp = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.roleEnergy = reader.ReadInt32();
                        break;
                    case 4:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Wealth tmp = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.roleMostEnergy = reader.ReadInt32();
                        break;
                    case 5:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Wealth tmp = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.roleTechnology = reader.ReadInt32();
                        break;
                    case 6:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Wealth tmp = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.changeValue = reader.ReadInt32();
                        break;
                    case 7:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Wealth tmp = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.honour = reader.ReadInt32();
                        break;
                    case 8:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Wealth tmp = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.lovePoint = reader.ReadInt32();
                        break;
                    case 9:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Wealth tmp = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.incEnergy = reader.ReadInt32();
                        break;
                    case 10:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Wealth tmp = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.incLovepoint = reader.ReadInt32();
                        break;
                    case 11:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Wealth tmp = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.roleMostLovePoint = reader.ReadInt32();
                        break;
                    case 12:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Wealth tmp = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.rankScore = reader.ReadInt32();
                        break;
                    default:
                        // An unlisted field, such as a 13th one, is skipped rather than treated as
                        // an error.
                        if (obj == null) { rennotia.Player_Role.Player_Role_Wealth tmp = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField();
                        break;
                }
            }
            // An empty message still returns a new Player_Role_Wealth with default values.
            if (obj == null) { rennotia.Player_Role.Player_Role_Wealth tmp = new rennotia.Player_Role.Player_Role_Wealth(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// Writes the three degree ints as unconditional varints on fields 1, 2 and 3.
        /// </summary>
        private static void WritePlayer_Role_Degree(rennotia.Player_Role.Player_Role_Degree obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(rennotia.Player_Role.Player_Role_Degree)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Degree), obj.GetType());
            {
                int val = obj.generalDegree;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.generalExp;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.nextLevelExp;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        /// <summary>
        /// Reads fields 1 to 3 into the degree ints. Repeated fields overwrite, and unknown fields
        /// are skipped.
        /// </summary>
        private static rennotia.Player_Role.Player_Role_Degree ReadPlayer_Role_Degree(rennotia.Player_Role.Player_Role_Degree obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Degree tmp = new rennotia.Player_Role.Player_Role_Degree(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.generalDegree = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Degree tmp = new rennotia.Player_Role.Player_Role_Degree(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.generalExp = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Degree tmp = new rennotia.Player_Role.Player_Role_Degree(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.nextLevelExp = reader.ReadInt32();
                        break;
                    default:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Degree tmp = new rennotia.Player_Role.Player_Role_Degree(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField();
                        break;
                }
            }
            // Covers the empty-message case, so the result is never null.
            if (obj == null) { rennotia.Player_Role.Player_Role_Degree tmp = new rennotia.Player_Role.Player_Role_Degree(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// Writes the three VIP ints as unconditional varints on fields 1, 2 and 3, including
        /// zeros.
        /// </summary>
        private static void WritePlayer_Role_Vip(rennotia.Player_Role.Player_Role_Vip obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(rennotia.Player_Role.Player_Role_Vip)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Vip), obj.GetType());
            {
                int val = obj.vipDegree;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.rechargeIngot;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.nextLevelRequireIngot;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
        }
        /// <summary>
        /// Reads the VIP fields 1 to 3, following the same lazy-creation and skip rules as the
        /// other readers.
        /// </summary>
        private static rennotia.Player_Role.Player_Role_Vip ReadPlayer_Role_Vip(rennotia.Player_Role.Player_Role_Vip obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Vip tmp = new rennotia.Player_Role.Player_Role_Vip(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.vipDegree = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Vip tmp = new rennotia.Player_Role.Player_Role_Vip(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.rechargeIngot = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Vip tmp = new rennotia.Player_Role.Player_Role_Vip(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.nextLevelRequireIngot = reader.ReadInt32();
                        break;
                    default:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Vip tmp = new rennotia.Player_Role.Player_Role_Vip(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        reader.SkipField();
                        break;
                }
            }
            // A message with no fields yields a default Player_Role_Vip.
            if (obj == null) { rennotia.Player_Role.Player_Role_Vip tmp = new rennotia.Player_Role.Player_Role_Vip(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
        /// <summary>
        /// Writes three ints, then the skills and nextSkills lists as repeated, unpacked varints,
        /// each element with its own header. For example, skills [3, 7] produce the bytes 32, 3,
        /// 32, 7, because (4 &lt;&lt; 3) | 0 = 32.
        /// </summary>
        private static void WritePlayer_Role_Rank(rennotia.Player_Role.Player_Role_Rank obj, ProtoWriter writer) {
            if (obj.GetType() != typeof(rennotia.Player_Role.Player_Role_Rank)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role.Player_Role_Rank), obj.GetType());
            {
                int val = obj.roleRank;
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.roleFeat;
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                int val = obj.nextLevelFeat;
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
                ProtoWriter.WriteInt32(val, writer);
            }
            {
                List<int> vals = obj.skills;
                // A null list and an empty list both write nothing, so the two look the same on
                // the wire.
                if(vals != null) foreach(int val in vals) {
                    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
            {
                List<int> vals = obj.nextSkills;
                // nextSkills uses field 5, so each element is preceded by the tag (5 << 3) | 0 =
                // 40.
                if(vals != null) foreach(int val in vals) {
                    ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(val, writer);
                }
            }
        }
        /// <summary>
        /// Reads the rank ints and both skill lists. Each list accepts both packed and unpacked
        /// encodings, whichever the sender used.
        /// </summary>
        private static rennotia.Player_Role.Player_Role_Rank ReadPlayer_Role_Rank(rennotia.Player_Role.Player_Role_Rank obj, ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                switch (field) {
                    case 1:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Rank tmp = new rennotia.Player_Role.Player_Role_Rank(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.roleRank = reader.ReadInt32();
                        break;
                    case 2:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Rank tmp = new rennotia.Player_Role.Player_Role_Rank(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.roleFeat = reader.ReadInt32();
                        break;
                    case 3:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Rank tmp = new rennotia.Player_Role.Player_Role_Rank(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        obj.nextLevelFeat = reader.ReadInt32();
                        break;
                    case 4:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Rank tmp = new rennotia.Player_Role.Player_Role_Rank(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        {
                            // Values are added to the current skills list, or to a new list when
                            // skills is null.
                            List<int> _target = obj.skills ?? new List<int>();
                            // Wire type String means the list arrived packed, as one
                            // length-prefixed block of varints. For example, the bytes 34, 2, 3, 7
                            // mean tag (4 << 3) | 2 = 34, length 2, then the values 3 and 7.
                            if (reader.WireType == WireType.String)
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                // HasSubValue returns false once the packed block's length is used
                                // up, which ends this inner loop before EndSubItem.
                                while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                                    _target.Add(reader.ReadInt32());
                                }
                                ProtoReader.EndSubItem(token, reader);
                            } else {
                                // Otherwise each value came with its own header, as
                                // WritePlayer_Role_Rank writes them, and consecutive field-4
                                // entries are taken in one pass.
                                int arrayField = reader.FieldNumber;
                                do {
                                    _target.Add(reader.ReadInt32());
                                } while (reader.TryReadFieldHeader(arrayField));
                            }
                        }
                        break;
                    case 5:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Rank tmp = new rennotia.Player_Role.Player_Role_Rank(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        {
                            // nextSkills follows the same rules on field 5; its packed form has
                            // the tag (5 << 3) | 2 = 42.
                            List<int> _target = obj.nextSkills ?? new List<int>();
                            if (reader.WireType == WireType.String)
                            {
                                SubItemToken token = ProtoReader.StartSubItem(reader);
                                while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                                    _target.Add(reader.ReadInt32());
                                }
                                ProtoReader.EndSubItem(token, reader);
                            } else {
                                // Unpacked entries of field 5 are collected until a header with a
                                // different field number appears.
                                int arrayField = reader.FieldNumber;
                                do {
                                    _target.Add(reader.ReadInt32());
                                } while (reader.TryReadFieldHeader(arrayField));
                            }
                        }
                        break;
                    default:
                        if (obj == null) { rennotia.Player_Role.Player_Role_Rank tmp = new rennotia.Player_Role.Player_Role_Rank(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
                        // Any field other than 1 to 5 is skipped by its wire type.
                        reader.SkipField();
                        break;
                }
            }
            // Ensures a Player_Role_Rank is returned even when the message had no fields.
            if (obj == null) { rennotia.Player_Role.Player_Role_Rank tmp = new rennotia.Player_Role.Player_Role_Rank(); ProtoReader.NoteObject(tmp, reader); obj = tmp; }
            return obj;
        }
    }
