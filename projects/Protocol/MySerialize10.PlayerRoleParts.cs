/*
 * Serializes and deserializes a set of player-role records with protobuf-net's ProtoWriter and
 * ProtoReader, as private static helpers inside the partial TypeModel class MySerialize10. Each
 * Write method first requires the object to be exactly the expected type, then emits its fields in
 * ascending field-number order: integers always, strings and integer lists only when present. Each
 * Read method loops over field headers until the reader reports none. It creates the target object
 * on the first header if the caller passed null, assigns known fields, skips unknown ones, and
 * builds an empty object if no field arrived, so it never returns null. The helpers keep no state
 * of their own; stream position and object tracking live in the writer or reader passed in.
 */
using rennotia;
using static rennotia.Player_Role;
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;

public sealed partial class MySerialize10 : TypeModel
{
    private static void WritePlayer_Role_Base(Player_Role_Base alloc, ProtoWriter w)
    {
        // The comparison is on the exact runtime type, so a subclass of Player_Role_Base is handed
        // to ThrowUnexpectedSubtype with both types rather than being written as its base.
        if (alloc.GetType() != typeof(Player_Role_Base)) ThrowUnexpectedSubtype(typeof(Player_Role_Base), alloc.GetType());
        // Integer fields are written even when zero, so a default campId still costs two bytes:
        // tag 0x08 (field 1 << 3 | Variant 0) and the value 0x00. A value of 300 becomes the
        // varint bytes 0xAC 0x02.
        int campId = alloc.campId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
        ProtoWriter.WriteInt32(campId, w);
        int countryId = alloc.countryId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, w);
        ProtoWriter.WriteInt32(countryId, w);
        string admiralName = alloc.admiralName;
        // A null string is omitted entirely, while an empty string is still written as tag 0x1A
        // followed by length 0x00, so the reader sees and assigns an empty string.
        if (admiralName != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, w);
            ProtoWriter.WriteString(admiralName, w);
        }
        string admiralAvatar = alloc.admiralAvatar;
        if (admiralAvatar != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, w);
            ProtoWriter.WriteString(admiralAvatar, w);
        }
        // Fields are emitted in ascending number order; the reader below accepts any order, so
        // this order is a convention of the writer and not a requirement of the reader.
        int admiralGender = alloc.admiralGender;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, w);
        ProtoWriter.WriteInt32(admiralGender, w);
        string roleName = alloc.roleName;
        if (roleName != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, w);
            ProtoWriter.WriteString(roleName, w);
        }
        // Unlike fields 3, 4 and 6, field 7 is skipped for both null and empty strings. A reader
        // then leaves cyUserId at whatever the target already held or its default.
        string cyUserId = alloc.cyUserId;
        if (cyUserId != null && cyUserId != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, w);
            ProtoWriter.WriteString(cyUserId, w);
        }
    }

    /// <summary>
    /// Reads fields into alloc when the caller supplies an instance, merging over its current
    /// values; when alloc is null a new Player_Role_Base is created on the first header. The
    /// returned reference is the object that holds the data, so callers must use it rather than
    /// their original argument.
    /// </summary>
    private static Player_Role_Base ReadPlayer_Role_Base(Player_Role_Base alloc, ProtoReader r)
    {
        int fieldnum;
        // ReadFieldHeader yields the next field number, or zero when the current message or
        // sub-item has no more fields, which ends the loop.
        while ((fieldnum = r.ReadFieldHeader()) > 0)
        {
            switch (fieldnum)
            {
                case 1:
                {
                    // Each case repeats the lazy creation so whichever field happens to arrive
                    // first creates and registers the object before anything is assigned to it.
                    if (alloc == null)
                    {
                        Player_Role_Base created = new Player_Role_Base();
                        // Registering the instance with the reader before its fields are filled
                        // lets protobuf-net's object tracking see it as soon as it exists.
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    // A repeated scalar field overwrites the earlier value, so with field 1 sent
                    // as 5 and then 9, campId ends as 9.
                    alloc.campId = r.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (alloc == null)
                    {
                        Player_Role_Base created = new Player_Role_Base();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.countryId = r.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (alloc == null)
                    {
                        Player_Role_Base created = new Player_Role_Base();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    Player_Role_Base target = alloc;
                    string value = r.ReadString();
                    // Only a non-null result is stored, so the target's previous string survives
                    // if the reader returns null.
                    if (value != null)
                    {
                        target.admiralName = value;
                    }
                    continue;
                }
                case 4:
                {
                    if (alloc == null)
                    {
                        Player_Role_Base created = new Player_Role_Base();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    Player_Role_Base target = alloc;
                    string value = r.ReadString();
                    if (value != null)
                    {
                        target.admiralAvatar = value;
                    }
                    continue;
                }
                case 5:
                {
                    if (alloc == null)
                    {
                        Player_Role_Base created = new Player_Role_Base();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.admiralGender = r.ReadInt32();
                    continue;
                }
                case 6:
                {
                    if (alloc == null)
                    {
                        Player_Role_Base created = new Player_Role_Base();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    Player_Role_Base target = alloc;
                    string value = r.ReadString();
                    if (value != null)
                    {
                        target.roleName = value;
                    }
                    continue;
                }
                case 7:
                {
                    if (alloc == null)
                    {
                        Player_Role_Base created = new Player_Role_Base();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    Player_Role_Base target = alloc;
                    string value = r.ReadString();
                    if (value != null)
                    {
                        target.cyUserId = value;
                    }
                    continue;
                }
            }
            // Any field number without a case lands here; the object is still created so that a
            // message holding only unknown fields returns an instance.
            if (alloc == null)
            {
                Player_Role_Base created = new Player_Role_Base();
                ProtoReader.NoteObject(created, r);
                alloc = created;
            }
            // Skipping consumes the unknown field's payload according to its wire type, keeping
            // the reader aligned on the next header.
            r.SkipField();
        }
        // Reached with alloc still null only when the input had no fields at all; the result is
        // then a fresh default instance, never null.
        if (alloc == null)
        {
            Player_Role_Base created = new Player_Role_Base();
            ProtoReader.NoteObject(created, r);
            alloc = created;
        }
        return alloc;
    }

    private static void WritePlayer_Role_Wealth(Player_Role_Wealth alloc, ProtoWriter w)
    {
        // The same exact-type rule applies: subclasses go to ThrowUnexpectedSubtype instead of
        // being written.
        if (alloc.GetType() != typeof(Player_Role_Wealth)) ThrowUnexpectedSubtype(typeof(Player_Role_Wealth), alloc.GetType());
        // All twelve integers are written unconditionally, so an all-zero record still takes 24
        // bytes: twelve one-byte tags, since numbers up to 15 fit in one tag byte, plus twelve
        // 0x00 values. A negative int is sign-extended to a ten-byte varint, so -1 alone costs
        // eleven bytes with its tag.
        int roleIngot = alloc.roleIngot;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
        ProtoWriter.WriteInt32(roleIngot, w);
        int roleMoney = alloc.roleMoney;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, w);
        ProtoWriter.WriteInt32(roleMoney, w);
        int roleEnergy = alloc.roleEnergy;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, w);
        ProtoWriter.WriteInt32(roleEnergy, w);
        int roleMostEnergy = alloc.roleMostEnergy;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, w);
        ProtoWriter.WriteInt32(roleMostEnergy, w);
        int roleTechnology = alloc.roleTechnology;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, w);
        ProtoWriter.WriteInt32(roleTechnology, w);
        int changeValue = alloc.changeValue;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, w);
        ProtoWriter.WriteInt32(changeValue, w);
        int honour = alloc.honour;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, w);
        ProtoWriter.WriteInt32(honour, w);
        int lovePoint = alloc.lovePoint;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, w);
        ProtoWriter.WriteInt32(lovePoint, w);
        int incEnergy = alloc.incEnergy;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, w);
        ProtoWriter.WriteInt32(incEnergy, w);
        int incLovepoint = alloc.incLovepoint;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, w);
        ProtoWriter.WriteInt32(incLovepoint, w);
        int roleMostLovePoint = alloc.roleMostLovePoint;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, w);
        ProtoWriter.WriteInt32(roleMostLovePoint, w);
        // Field 12's tag is 12 << 3 | 0 = 96, written as the single byte 0x60.
        int rankScore = alloc.rankScore;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, w);
        ProtoWriter.WriteInt32(rankScore, w);
    }

    /// <summary>
    /// Follows the same merge-or-create pattern as ReadPlayer_Role_Base: fields present in the
    /// input replace values in alloc, and absent fields keep what alloc already held.
    /// </summary>
    private static Player_Role_Wealth ReadPlayer_Role_Wealth(Player_Role_Wealth alloc, ProtoReader r)
    {
        int fieldnum;
        // Stops on a zero header, so the caller decides where the message ends.
        while ((fieldnum = r.ReadFieldHeader()) > 0)
        {
            switch (fieldnum)
            {
                case 1:
                {
                    // The null test is repeated in every case so the first field of any number
                    // creates the object.
                    if (alloc == null)
                    {
                        Player_Role_Wealth created = new Player_Role_Wealth();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.roleIngot = r.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (alloc == null)
                    {
                        Player_Role_Wealth created = new Player_Role_Wealth();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.roleMoney = r.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (alloc == null)
                    {
                        Player_Role_Wealth created = new Player_Role_Wealth();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.roleEnergy = r.ReadInt32();
                    continue;
                }
                case 4:
                {
                    if (alloc == null)
                    {
                        Player_Role_Wealth created = new Player_Role_Wealth();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.roleMostEnergy = r.ReadInt32();
                    continue;
                }
                case 5:
                {
                    if (alloc == null)
                    {
                        Player_Role_Wealth created = new Player_Role_Wealth();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.roleTechnology = r.ReadInt32();
                    continue;
                }
                case 6:
                {
                    if (alloc == null)
                    {
                        Player_Role_Wealth created = new Player_Role_Wealth();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.changeValue = r.ReadInt32();
                    continue;
                }
                case 7:
                {
                    if (alloc == null)
                    {
                        Player_Role_Wealth created = new Player_Role_Wealth();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.honour = r.ReadInt32();
                    continue;
                }
                case 8:
                {
                    if (alloc == null)
                    {
                        Player_Role_Wealth created = new Player_Role_Wealth();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.lovePoint = r.ReadInt32();
                    continue;
                }
                case 9:
                {
                    if (alloc == null)
                    {
                        Player_Role_Wealth created = new Player_Role_Wealth();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.incEnergy = r.ReadInt32();
                    continue;
                }
                case 10:
                {
                    if (alloc == null)
                    {
                        Player_Role_Wealth created = new Player_Role_Wealth();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.incLovepoint = r.ReadInt32();
                    continue;
                }
                case 11:
                {
                    if (alloc == null)
                    {
                        Player_Role_Wealth created = new Player_Role_Wealth();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.roleMostLovePoint = r.ReadInt32();
                    continue;
                }
                case 12:
                {
                    if (alloc == null)
                    {
                        Player_Role_Wealth created = new Player_Role_Wealth();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    // A later copy of field 12 replaces an earlier one; nothing here accumulates.
                    alloc.rankScore = r.ReadInt32();
                    continue;
                }
            }
            // Unknown numbers, such as a field 13, are skipped after ensuring the object exists.
            if (alloc == null)
            {
                Player_Role_Wealth created = new Player_Role_Wealth();
                ProtoReader.NoteObject(created, r);
                alloc = created;
            }
            r.SkipField();
        }
        // With no fields read, this returns a new Player_Role_Wealth with default values.
        if (alloc == null)
        {
            Player_Role_Wealth created = new Player_Role_Wealth();
            ProtoReader.NoteObject(created, r);
            alloc = created;
        }
        return alloc;
    }

    private static void WritePlayer_Role_Degree(Player_Role_Degree alloc, ProtoWriter w)
    {
        // Exact-type check as in the other writers.
        if (alloc.GetType() != typeof(Player_Role_Degree)) ThrowUnexpectedSubtype(typeof(Player_Role_Degree), alloc.GetType());
        // The three integers are always emitted, even when zero, in field order 1, 2, 3.
        int generalDegree = alloc.generalDegree;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
        ProtoWriter.WriteInt32(generalDegree, w);
        int generalExp = alloc.generalExp;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, w);
        ProtoWriter.WriteInt32(generalExp, w);
        int nextLevelExp = alloc.nextLevelExp;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, w);
        ProtoWriter.WriteInt32(nextLevelExp, w);
    }

    /// <summary>
    /// alloc may be an existing instance to update or null; the method returns the instance it
    /// filled.
    /// </summary>
    private static Player_Role_Degree ReadPlayer_Role_Degree(Player_Role_Degree alloc, ProtoReader r)
    {
        int fieldnum;
        while ((fieldnum = r.ReadFieldHeader()) > 0)
        {
            switch (fieldnum)
            {
                case 1:
                {
                    if (alloc == null)
                    {
                        Player_Role_Degree created = new Player_Role_Degree();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    // Each case both creates the object if needed and assigns a single field, then
                    // continues straight to the next header.
                    alloc.generalDegree = r.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (alloc == null)
                    {
                        Player_Role_Degree created = new Player_Role_Degree();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.generalExp = r.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (alloc == null)
                    {
                        Player_Role_Degree created = new Player_Role_Degree();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.nextLevelExp = r.ReadInt32();
                    continue;
                }
            }
            // An unknown field both creates the object and is skipped, so it neither fails the
            // read nor changes a known field.
            if (alloc == null)
            {
                Player_Role_Degree created = new Player_Role_Degree();
                ProtoReader.NoteObject(created, r);
                alloc = created;
            }
            r.SkipField();
        }
        // Guarantees a non-null result even for an input with zero fields.
        if (alloc == null)
        {
            Player_Role_Degree created = new Player_Role_Degree();
            ProtoReader.NoteObject(created, r);
            alloc = created;
        }
        return alloc;
    }

    private static void WritePlayer_Role_Vip(Player_Role_Vip alloc, ProtoWriter w)
    {
        // Rejects subclasses of Player_Role_Vip through ThrowUnexpectedSubtype.
        if (alloc.GetType() != typeof(Player_Role_Vip)) ThrowUnexpectedSubtype(typeof(Player_Role_Vip), alloc.GetType());
        // Like the other integer writers, zero values are written with their tag rather than left
        // out.
        int vipDegree = alloc.vipDegree;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
        ProtoWriter.WriteInt32(vipDegree, w);
        int rechargeIngot = alloc.rechargeIngot;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, w);
        ProtoWriter.WriteInt32(rechargeIngot, w);
        int nextLevelRequireIngot = alloc.nextLevelRequireIngot;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, w);
        ProtoWriter.WriteInt32(nextLevelRequireIngot, w);
    }

    /// <summary>
    /// Merges incoming fields into alloc or into a lazily created Player_Role_Vip, returning the
    /// filled instance.
    /// </summary>
    private static Player_Role_Vip ReadPlayer_Role_Vip(Player_Role_Vip alloc, ProtoReader r)
    {
        int fieldnum;
        while ((fieldnum = r.ReadFieldHeader()) > 0)
        {
            switch (fieldnum)
            {
                case 1:
                {
                    if (alloc == null)
                    {
                        Player_Role_Vip created = new Player_Role_Vip();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    // Repeated occurrences of a field overwrite; the last one in the input wins.
                    alloc.vipDegree = r.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (alloc == null)
                    {
                        Player_Role_Vip created = new Player_Role_Vip();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.rechargeIngot = r.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (alloc == null)
                    {
                        Player_Role_Vip created = new Player_Role_Vip();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.nextLevelRequireIngot = r.ReadInt32();
                    continue;
                }
            }
            // Unknown fields are consumed with SkipField once the object exists.
            if (alloc == null)
            {
                Player_Role_Vip created = new Player_Role_Vip();
                ProtoReader.NoteObject(created, r);
                alloc = created;
            }
            r.SkipField();
        }
        if (alloc == null)
        {
            Player_Role_Vip created = new Player_Role_Vip();
            ProtoReader.NoteObject(created, r);
            alloc = created;
        }
        return alloc;
    }

    private static void WritePlayer_Role_Rank(Player_Role_Rank alloc, ProtoWriter w)
    {
        // Only an exact Player_Role_Rank passes; any subclass is reported through
        // ThrowUnexpectedSubtype.
        if (alloc.GetType() != typeof(Player_Role_Rank)) ThrowUnexpectedSubtype(typeof(Player_Role_Rank), alloc.GetType());
        // The three scalar integers are always written before the two lists.
        int roleRank = alloc.roleRank;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
        ProtoWriter.WriteInt32(roleRank, w);
        int roleFeat = alloc.roleFeat;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, w);
        ProtoWriter.WriteInt32(roleFeat, w);
        int nextLevelFeat = alloc.nextLevelFeat;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, w);
        ProtoWriter.WriteInt32(nextLevelFeat, w);
        // A null list writes nothing, and an empty list also writes nothing, so a reader cannot
        // tell the two apart.
        List<int> skills = alloc.skills;
        if (skills != null)
        {
            // Elements are written unpacked, one header per element: skills [3, 7] becomes 0x20
            // 0x03 0x20 0x07, where 0x20 is field 4 << 3 | Variant.
            foreach (int skill in skills)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.Variant, w);
                ProtoWriter.WriteInt32(skill, w);
            }
        }
        // Field 5 uses the same unpacked layout with tag 0x28 (5 << 3 | 0).
        List<int> nextSkills = alloc.nextSkills;
        if (nextSkills != null)
        {
            foreach (int nextSkill in nextSkills)
            {
                ProtoWriter.WriteFieldHeader(5, WireType.Variant, w);
                ProtoWriter.WriteInt32(nextSkill, w);
            }
        }
    }

    /// <summary>
    /// Scalar fields follow the merge-or-create pattern of the other readers; fields 4 and 5 read
    /// lists in either unpacked or packed form.
    /// </summary>
    private static Player_Role_Rank ReadPlayer_Role_Rank(Player_Role_Rank alloc, ProtoReader r)
    {
        int fieldnum;
        while ((fieldnum = r.ReadFieldHeader()) > 0)
        {
            switch (fieldnum)
            {
                case 1:
                {
                    if (alloc == null)
                    {
                        Player_Role_Rank created = new Player_Role_Rank();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.roleRank = r.ReadInt32();
                    continue;
                }
                case 2:
                {
                    if (alloc == null)
                    {
                        Player_Role_Rank created = new Player_Role_Rank();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.roleFeat = r.ReadInt32();
                    continue;
                }
                case 3:
                {
                    if (alloc == null)
                    {
                        Player_Role_Rank created = new Player_Role_Rank();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    alloc.nextLevelFeat = r.ReadInt32();
                    continue;
                }
                // Field 4 can arrive as individual varints or as one length-prefixed block, and
                // the reader's current wire type tells which.
                case 4:
                {
                    if (alloc == null)
                    {
                        Player_Role_Rank created = new Player_Role_Rank();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    // Reuses the existing skills list when there is one, otherwise starts a new
                    // list; values are appended, so elements already in an existing list are kept.
                    List<int> existing = alloc.skills;
                    List<int> list = existing ?? new List<int>();
                    // A wire type other than String means unpacked form, as produced by
                    // WritePlayer_Role_Rank above.
                    if (r.WireType != WireType.String)
                    {
                        // The field number is saved so TryReadFieldHeader can keep consuming
                        // headers for the same field: for 0x20 0x03 0x20 0x07 this reads 3, sees
                        // another field-4 header, and reads 7.
                        int fieldNumber = r.FieldNumber;
                        do
                        {
                            list.Add(r.ReadInt32());
                        }
                        while (r.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        // The String wire type means packed form, such as 0x22 0x02 0x03 0x07,
                        // where 0x22 is field 4 with wire type 2 and 0x02 is the byte length;
                        // StartSubItem limits reading to those two bytes.
                        SubItemToken token = ProtoReader.StartSubItem(r);
                        // HasSubValue stays true until the sub-item's bytes are used up, so the
                        // example yields 3 and 7.
                        while (ProtoReader.HasSubValue(WireType.Variant, r))
                        {
                            list.Add(r.ReadInt32());
                        }
                        // EndSubItem must pair with the token from StartSubItem to restore the
                        // outer message's bounds before the next header is read.
                        ProtoReader.EndSubItem(token, r);
                    }
                    continue;
                }
                // Field 5 reads nextSkills with the same two forms and the same reuse-or-create
                // rule as field 4.
                case 5:
                {
                    if (alloc == null)
                    {
                        Player_Role_Rank created = new Player_Role_Rank();
                        ProtoReader.NoteObject(created, r);
                        alloc = created;
                    }
                    // As with skills, values are appended to an existing list rather than
                    // replacing its contents.
                    List<int> existing = alloc.nextSkills;
                    List<int> list = existing ?? new List<int>();
                    if (r.WireType != WireType.String)
                    {
                        int fieldNumber = r.FieldNumber;
                        do
                        {
                            list.Add(r.ReadInt32());
                        }
                        while (r.TryReadFieldHeader(fieldNumber));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(r);
                        while (ProtoReader.HasSubValue(WireType.Variant, r))
                        {
                            list.Add(r.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, r);
                    }
                    continue;
                }
            }
            // Unknown fields still create the object before being skipped.
            if (alloc == null)
            {
                Player_Role_Rank created = new Player_Role_Rank();
                ProtoReader.NoteObject(created, r);
                alloc = created;
            }
            r.SkipField();
        }
        // An input with no fields yields a default Player_Role_Rank.
        if (alloc == null)
        {
            Player_Role_Rank created = new Player_Role_Rank();
            ProtoReader.NoteObject(created, r);
            alloc = created;
        }
        return alloc;
    }

    private static void WritePlayer_Role_Girl(Player_Role_Girl alloc, ProtoWriter w)
    {
        // Exact-type check, identical in form to the other writers.
        if (alloc.GetType() != typeof(Player_Role_Girl)) ThrowUnexpectedSubtype(typeof(Player_Role_Girl), alloc.GetType());
        // The fifteen integer properties, fields 1 to 15, are written unconditionally in field
        // order, even when zero.
        int facultyId = alloc.Faculty_ID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, w);
        ProtoWriter.WriteInt32(facultyId, w);
        int studyLiterature = alloc.Study_Literature;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, w);
        ProtoWriter.WriteInt32(studyLiterature, w);
        int studyMath = alloc.Study_Math;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, w);
        ProtoWriter.WriteInt32(studyMath, w);
        int studyLanguage = alloc.Study_Language;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, w);
        ProtoWriter.WriteInt32(studyLanguage, w);
        int studyTechnology = alloc.Study_Technology;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, w);
        ProtoWriter.WriteInt32(studyTechnology, w);
        int studySports = alloc.Study_Sports;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, w);
        ProtoWriter.WriteInt32(studySports, w);
        int studyArt = alloc.Study_Art;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, w);
        ProtoWriter.WriteInt32(studyArt, w);
        int girlCharm = alloc.Girl_Charm;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, w);
        ProtoWriter.WriteInt32(girlCharm, w);
        int girlConnection = alloc.Girl_Connection;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, w);
        ProtoWriter.WriteInt32(girlConnection, w);
        int girlMinFortune = alloc.Girl_Min_Fortune;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, w);
        ProtoWriter.WriteInt32(girlMinFortune, w);
        int girlNowFortune = alloc.Girl_Now_Fortune;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, w);
        ProtoWriter.WriteInt32(girlNowFortune, w);
        int girlDating = alloc.Girl_Dating;
        ProtoWriter.WriteFieldHeader(12, WireType.Variant, w);
        ProtoWriter.WriteInt32(girlDating, w);
        int girlConsequence = alloc.Girl_Consequence;
        ProtoWriter.WriteFieldHeader(13, WireType.Variant, w);
        ProtoWriter.WriteInt32(girlConsequence, w);
        int family = alloc.Family;
        ProtoWriter.WriteFieldHeader(14, WireType.Variant, w);
        ProtoWriter.WriteInt32(family, w);
        // Field 15 is the last number whose tag fits one byte: 15 << 3 | 0 = 120, written as 0x78.
        int termId = alloc.Term_ID;
        ProtoWriter.WriteFieldHeader(15, WireType.Variant, w);
        ProtoWriter.WriteInt32(termId, w);
        // School_Name is written only when it is neither null nor empty. Its tag 16 << 3 | 2 = 130
        // needs a two-byte varint, 0x82 0x01, before the length and text.
        string schoolName = alloc.School_Name;
        if (schoolName != null && schoolName != "")
        {
            ProtoWriter.WriteFieldHeader(16, WireType.String, w);
            ProtoWriter.WriteString(schoolName, w);
        }
    }
}
