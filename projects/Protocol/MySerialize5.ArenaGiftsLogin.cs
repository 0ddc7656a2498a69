/*
 * Converts arena, gift, girl, item, login, player-role and port-money messages to and from the
 * protobuf wire format through protobuf-net's ProtoWriter and ProtoReader. A Write method rejects
 * objects that are not exactly the expected type, then writes fields in ascending number order,
 * mostly skipping zero, false, null or empty values, and hands nested messages to the matching
 * Write method between StartSubItem and EndSubItem. A Read method loops on ReadFieldHeader until
 * it returns 0 at the end of the message or sub-item, creates its target lazily and merges into
 * any object passed in. Each Write/Read pair must agree on field numbers and wire types.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MySerialize5 : TypeModel
{
    /// <summary>
    /// Writes the battle result. Two int lists go out unpacked, one header per element, and each
    /// round goes out as its own length-prefixed sub-message built by WriteBattle_Round.
    /// </summary>
    private static void WriteGS2C_Arena_Battle_Res(rennotia.GS2C_Arena_Battle_Res obj, ProtoWriter dest)
    {
        // The writer compares the runtime type to the declared one. A derived instance throws
        // instead of silently losing its extra members.
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Battle_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Battle_Res), obj.GetType());
        int errorCode = obj.errorCode;
        // errorCode has no default check, so a zero error code still goes on the wire as the two
        // bytes 8, 0: the tag (1 << 3) | 0, then varint 0. A reader can therefore rely on field 1
        // being present in any message written here.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int attackGirlId = obj.attackGirlId;
        if (attackGirlId != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(attackGirlId, dest);
        }
        List<int> attackCloth = obj.attackCloth;
        // A null list writes nothing. A list [5, 7] writes field 3 unpacked as 24, 5, 24, 7, where
        // 24 = (3 << 3) | 0. The reader's varint branch accepts that form.
        if (attackCloth != null)
        {
            foreach (int item in attackCloth)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
            }
        }
        long defenseRoleId = obj.defenseRoleId;
        // Only 0L is treated as the default. A negative id is still written, and as a varint a
        // negative 64-bit value takes ten bytes.
        if (defenseRoleId != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt64(defenseRoleId, dest);
        }
        string defenseRoleName = obj.defenseRoleName;
        // Both null and "" are skipped, so on read an empty name cannot be told apart from an
        // absent one.
        if (defenseRoleName != null && defenseRoleName != "")
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            ProtoWriter.WriteString(defenseRoleName, dest);
        }
        int defenseGirlId = obj.defenseGirlId;
        if (defenseGirlId != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(defenseGirlId, dest);
        }
        string defenseGirlName = obj.defenseGirlName;
        if (defenseGirlName != null && defenseGirlName != "")
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            ProtoWriter.WriteString(defenseGirlName, dest);
        }
        List<int> defenseCloth = obj.defenseCloth;
        if (defenseCloth != null)
        {
            foreach (int item in defenseCloth)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
            }
        }
        long natureWinner = obj.natureWinner;
        if (natureWinner != 0L)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
            ProtoWriter.WriteInt64(natureWinner, dest);
        }
        // Each Battle_Round gets a separate field-10 header with length-delimited wire type, tag
        // (10 << 3) | 2 = 82. StartSubItem and EndSubItem bracket the body written by
        // WriteBattle_Round so that it carries its own length prefix.
        List<rennotia.GS2C_Arena_Battle_Res.Battle_Round> rounds = obj.rounds;
        if (rounds != null)
        {
            foreach (rennotia.GS2C_Arena_Battle_Res.Battle_Round item in rounds)
            {
                ProtoWriter.WriteFieldHeader(10, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteBattle_Round(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
        bool isWin = obj.isWin;
        // false is the omitted default; true is written as varint 1.
        if (isWin != false)
        {
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isWin, dest);
        }
        int rankLast = obj.rankLast;
        if (rankLast != 0)
        {
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rankLast, dest);
        }
        int rankNow = obj.rankNow;
        if (rankNow != 0)
        {
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rankNow, dest);
        }
        int rewardContact = obj.rewardContact;
        if (rewardContact != 0)
        {
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rewardContact, dest);
        }
    }

    /// <summary>
    /// Each field case creates the result on demand and registers it with NoteObject before
    /// assigning. When obj is passed in, scalar fields overwrite it, and the lists for fields 3, 8
    /// and 10 are appended to rather than replaced. A field repeated on the wire therefore keeps
    /// its last scalar value but accumulates list entries.
    /// </summary>
    private static rennotia.GS2C_Arena_Battle_Res ReadGS2C_Arena_Battle_Res(rennotia.GS2C_Arena_Battle_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                // The assignment inside the NoteObject argument both sets obj and registers that
                // same new instance with the reader.
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res(), source);
                obj.attackGirlId = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res(), source);
                {
                    List<int> list = obj.attackCloth;
                    // Field 3 is accepted in both encodings. A length-delimited header means
                    // packed varints inside one sub-item, read until HasSubValue reports no bytes
                    // left: for example 26, 2, 5, 7 yields [5, 7]. A varint header means one
                    // element per header, and TryReadFieldHeader(3) pulls in the consecutive
                    // repeats.
                    if (source.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        do list.Add(source.ReadInt32());
                        while (source.TryReadFieldHeader(3));
                    }
                }
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res(), source);
                obj.defenseRoleId = source.ReadInt64();
                continue;
            case 5:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res(), source);
                {
                    string text = source.ReadString();
                    if (text != null) obj.defenseRoleName = text;
                }
                continue;
            case 6:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res(), source);
                obj.defenseGirlId = source.ReadInt32();
                continue;
            case 7:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res(), source);
                {
                    string text = source.ReadString();
                    if (text != null) obj.defenseGirlName = text;
                }
                continue;
            case 8:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res(), source);
                {
                    List<int> list = obj.defenseCloth;
                    // Same dual packed/unpacked handling as field 3. Here TryReadFieldHeader(8)
                    // continues a run of unpacked field-8 entries.
                    if (source.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        do list.Add(source.ReadInt32());
                        while (source.TryReadFieldHeader(8));
                    }
                }
                continue;
            case 9:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res(), source);
                obj.natureWinner = source.ReadInt64();
                continue;
            case 10:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res(), source);
                {
                    // Each element is read into a fresh Battle_Round, because null is passed, so
                    // entries never share an instance. The sub-item token limits ReadBattle_Round
                    // to that element's bytes, where its own ReadFieldHeader returns 0.
                    List<rennotia.GS2C_Arena_Battle_Res.Battle_Round> list = obj.rounds;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        list.Add(ReadBattle_Round(null, source));
                        ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(10));
                }
                continue;
            case 11:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res(), source);
                obj.isWin = source.ReadBoolean();
                continue;
            case 12:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res(), source);
                obj.rankLast = source.ReadInt32();
                continue;
            case 13:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res(), source);
                obj.rankNow = source.ReadInt32();
                continue;
            case 14:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res(), source);
                obj.rewardContact = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res(), source);
                // An unknown field number is skipped according to its wire type, so extra fields
                // from a newer sender do not stop the read. The instance is still created first,
                // so a message made only of unknown fields yields a non-null result.
                source.SkipField();
                continue;
            }
        }
        // Reached for a zero-length message, where no header was read at all. The caller then gets
        // a default-constructed object instead of null.
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes one round's seven int fields, each only when non-zero. A round whose values are all
    /// zero has an empty body, which the caller frames as tag 82 followed by length 0.
    /// </summary>
    private static void WriteBattle_Round(rennotia.GS2C_Arena_Battle_Res.Battle_Round obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Battle_Res.Battle_Round)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Battle_Res.Battle_Round), obj.GetType());
        int roundType = obj.roundType;
        if (roundType != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(roundType, dest);
        }
        int attackScore = obj.attackScore;
        if (attackScore != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(attackScore, dest);
        }
        int defenseScore = obj.defenseScore;
        if (defenseScore != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(defenseScore, dest);
        }
        int bodyPart1 = obj.bodyPart1;
        if (bodyPart1 != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(bodyPart1, dest);
        }
        int bodyPart2 = obj.bodyPart2;
        if (bodyPart2 != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(bodyPart2, dest);
        }
        int attackNature = obj.attackNature;
        if (attackNature != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(attackNature, dest);
        }
        int defenseNature = obj.defenseNature;
        if (defenseNature != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(defenseNature, dest);
        }
    }

    /// <summary>
    /// Runs inside the caller's sub-item, so the loop ends at the end of this round's bytes, not at
    /// the end of the whole battle message. With a null obj and an empty round, it returns a new
    /// default Battle_Round.
    /// </summary>
    private static rennotia.GS2C_Arena_Battle_Res.Battle_Round ReadBattle_Round(rennotia.GS2C_Arena_Battle_Res.Battle_Round obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res.Battle_Round(), source);
                obj.roundType = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res.Battle_Round(), source);
                obj.attackScore = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res.Battle_Round(), source);
                obj.defenseScore = source.ReadInt32();
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res.Battle_Round(), source);
                obj.bodyPart1 = source.ReadInt32();
                continue;
            case 5:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res.Battle_Round(), source);
                obj.bodyPart2 = source.ReadInt32();
                continue;
            case 6:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res.Battle_Round(), source);
                obj.attackNature = source.ReadInt32();
                continue;
            case 7:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res.Battle_Round(), source);
                obj.defenseNature = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res.Battle_Round(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Battle_Res.Battle_Round(), source);
        return obj;
    }

    /// <summary>
    /// errorCode is written unconditionally. buyNum and battleNum are written only when non-zero,
    /// so if they are absent the reader leaves whatever the target already holds.
    /// </summary>
    private static void WriteGS2C_Arena_Buy_Battle_Num_Res(rennotia.GS2C_Arena_Buy_Battle_Num_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Buy_Battle_Num_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Buy_Battle_Num_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int buyNum = obj.buyNum;
        if (buyNum != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(buyNum, dest);
        }
        int battleNum = obj.battleNum;
        if (battleNum != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(battleNum, dest);
        }
    }

    /// <summary>
    /// Fields 1 to 3 map to errorCode, buyNum and battleNum, and any other field is skipped.
    /// </summary>
    private static rennotia.GS2C_Arena_Buy_Battle_Num_Res ReadGS2C_Arena_Buy_Battle_Num_Res(rennotia.GS2C_Arena_Buy_Battle_Num_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Buy_Battle_Num_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Buy_Battle_Num_Res(), source);
                obj.buyNum = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Buy_Battle_Num_Res(), source);
                obj.battleNum = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Buy_Battle_Num_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Buy_Battle_Num_Res(), source);
        return obj;
    }

    /// <summary>
    /// lastReward (field 3) is a single nested message written only when non-null. girlCloth (field
    /// 8) writes one varint header per element, and playerRanking (field 9) writes one
    /// length-prefixed sub-message per element.
    /// </summary>
    private static void WriteGS2C_Arena_Info_Res(rennotia.GS2C_Arena_Info_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Info_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int roleRank = obj.roleRank;
        if (roleRank != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(roleRank, dest);
        }
        rennotia.GS2C_Arena_Info_Res.Arena_Reward lastReward = obj.lastReward;
        if (lastReward != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            // The token from StartSubItem must be passed back to EndSubItem after
            // WriteArena_Reward finishes, so the nested body is closed with the right length.
            SubItemToken token = ProtoWriter.StartSubItem(lastReward, dest);
            WriteArena_Reward(lastReward, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        long remainTime = obj.remainTime;
        if (remainTime != 0L)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt64(remainTime, dest);
        }
        int challengeNum = obj.challengeNum;
        if (challengeNum != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(challengeNum, dest);
        }
        int buyNum = obj.buyNum;
        if (buyNum != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(buyNum, dest);
        }
        int girlId = obj.girlId;
        if (girlId != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(girlId, dest);
        }
        List<int> girlCloth = obj.girlCloth;
        if (girlCloth != null)
        {
            foreach (int item in girlCloth)
            {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
                ProtoWriter.WriteInt32(item, dest);
            }
        }
        List<rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking> playerRanking = obj.playerRanking;
        if (playerRanking != null)
        {
            foreach (rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking item in playerRanking)
            {
                ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteArena_Role_Ranking(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    /// <summary>
    /// Scalars overwrite, lists 8 and 9 append, and field 3 merges into the current lastReward.
    /// </summary>
    private static rennotia.GS2C_Arena_Info_Res ReadGS2C_Arena_Info_Res(rennotia.GS2C_Arena_Info_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res(), source);
                obj.roleRank = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res(), source);
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The existing lastReward is passed in, so a second field-3 occurrence updates
                    // the same object instead of replacing it. A new one is created only when the
                    // field was null.
                    obj.lastReward = ReadArena_Reward(obj.lastReward, source);
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res(), source);
                obj.remainTime = source.ReadInt64();
                continue;
            case 5:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res(), source);
                obj.challengeNum = source.ReadInt32();
                continue;
            case 6:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res(), source);
                obj.buyNum = source.ReadInt32();
                continue;
            case 7:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res(), source);
                obj.girlId = source.ReadInt32();
                continue;
            case 8:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res(), source);
                {
                    List<int> list = obj.girlCloth;
                    // Packed or unpacked girlCloth entries are both accepted, as in the battle
                    // response: for example, bytes 66, 2, 1, 3 (66 = (8 << 3) | 2) append 1 and 3.
                    if (source.WireType == WireType.String)
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        while (ProtoReader.HasSubValue(WireType.Variant, source)) list.Add(source.ReadInt32());
                        ProtoReader.EndSubItem(token, source);
                    }
                    else
                    {
                        do list.Add(source.ReadInt32());
                        while (source.TryReadFieldHeader(8));
                    }
                }
                continue;
            case 9:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res(), source);
                {
                    List<rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking> list = obj.playerRanking;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        // Every ranking entry is read from null into a new Arena_Role_Ranking and
                        // appended in wire order, so list order matches the order the writer
                        // iterated.
                        list.Add(ReadArena_Role_Ranking(null, source));
                        ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(9));
                }
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes the four reward ints, each only when non-zero. An all-zero reward becomes an empty
    /// body, though the caller still writes its field-3 header because the object is non-null.
    /// </summary>
    private static void WriteArena_Reward(rennotia.GS2C_Arena_Info_Res.Arena_Reward obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Info_Res.Arena_Reward)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Info_Res.Arena_Reward), obj.GetType());
        int rank = obj.rank;
        if (rank != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(rank, dest);
        }
        int arenaDiamond = obj.arenaDiamond;
        if (arenaDiamond != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(arenaDiamond, dest);
        }
        int arenaMoney = obj.arenaMoney;
        if (arenaMoney != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(arenaMoney, dest);
        }
        int addContact = obj.addContact;
        if (addContact != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(addContact, dest);
        }
    }

    /// <summary>
    /// Used only through a sub-item from ReadGS2C_Arena_Info_Res, so field numbers here (1 to 4)
    /// are local to the reward message and do not clash with the outer message's numbers.
    /// </summary>
    private static rennotia.GS2C_Arena_Info_Res.Arena_Reward ReadArena_Reward(rennotia.GS2C_Arena_Info_Res.Arena_Reward obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res.Arena_Reward(), source);
                obj.rank = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res.Arena_Reward(), source);
                obj.arenaDiamond = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res.Arena_Reward(), source);
                obj.arenaMoney = source.ReadInt32();
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res.Arena_Reward(), source);
                obj.addContact = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res.Arena_Reward(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res.Arena_Reward(), source);
        return obj;
    }

    /// <summary>
    /// Three string fields (3, 4, 6) are length-delimited. For example, admiralName "ab" becomes
    /// 26, 2 and then the two UTF-8 bytes, with 26 = (3 &lt;&lt; 3) | 2. isNpc, roleId and ranking
    /// are omitted at false or zero.
    /// </summary>
    private static void WriteArena_Role_Ranking(rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking), obj.GetType());
        bool isNpc = obj.isNpc;
        if (isNpc != false)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(isNpc, dest);
        }
        long roleId = obj.roleId;
        if (roleId != 0L)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt64(roleId, dest);
        }
        string admiralName = obj.admiralName;
        if (admiralName != null && admiralName != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(admiralName, dest);
        }
        string admiralAvatar = obj.admiralAvatar;
        if (admiralAvatar != null && admiralAvatar != "")
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            ProtoWriter.WriteString(admiralAvatar, dest);
        }
        int ranking = obj.ranking;
        if (ranking != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(ranking, dest);
        }
        string roleAddress = obj.roleAddress;
        if (roleAddress != null && roleAddress != "")
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            ProtoWriter.WriteString(roleAddress, dest);
        }
    }

    /// <summary>
    /// Accepts fields 1 to 6 in any order; a field that appears twice keeps the later value. The
    /// null checks on ReadString keep an existing string when the reader returns null.
    /// </summary>
    private static rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking ReadArena_Role_Ranking(rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking(), source);
                obj.isNpc = source.ReadBoolean();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking(), source);
                obj.roleId = source.ReadInt64();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking(), source);
                {
                    string text = source.ReadString();
                    if (text != null) obj.admiralName = text;
                }
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking(), source);
                {
                    string text = source.ReadString();
                    if (text != null) obj.admiralAvatar = text;
                }
                continue;
            case 5:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking(), source);
                obj.ranking = source.ReadInt32();
                continue;
            case 6:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking(), source);
                {
                    string text = source.ReadString();
                    if (text != null) obj.roleAddress = text;
                }
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Info_Res.Arena_Role_Ranking(), source);
        return obj;
    }

    /// <summary>
    /// The message carries only errorCode, and it is written even when zero, so the encoded body is
    /// at least the two bytes 8, 0.
    /// </summary>
    private static void WriteGS2C_Arena_Ranking_Reward_Res(rennotia.GS2C_Arena_Ranking_Reward_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Ranking_Reward_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Ranking_Reward_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
    }

    /// <summary>
    /// Only field 1 is recognised. Anything else is skipped, and the returned object is never null.
    /// </summary>
    private static rennotia.GS2C_Arena_Ranking_Reward_Res ReadGS2C_Arena_Ranking_Reward_Res(rennotia.GS2C_Arena_Ranking_Reward_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Ranking_Reward_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Ranking_Reward_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Ranking_Reward_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes errorCode, then one field-2 sub-message per ranking entry in list order. A null list
    /// writes no entries.
    /// </summary>
    private static void WriteGS2C_Arena_Ranking_Top_Res(rennotia.GS2C_Arena_Ranking_Top_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Ranking_Top_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Ranking_Top_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        List<rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top> arenaRankingTop = obj.arenaRankingTop;
        if (arenaRankingTop != null)
        {
            foreach (rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top item in arenaRankingTop)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteArena_Ranking_Top(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    private static rennotia.GS2C_Arena_Ranking_Top_Res ReadGS2C_Arena_Ranking_Top_Res(rennotia.GS2C_Arena_Ranking_Top_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Ranking_Top_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Ranking_Top_Res(), source);
                {
                    // Field-2 entries are appended one by one, each read into a fresh object, and
                    // TryReadFieldHeader(2) keeps consuming a consecutive run.
                    List<rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top> list = obj.arenaRankingTop;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        list.Add(ReadArena_Ranking_Top(null, source));
                        ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(2));
                }
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Ranking_Top_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Ranking_Top_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes roleId as a 64-bit varint and the remaining ints and the name only when they differ
    /// from their defaults.
    /// </summary>
    private static void WriteArena_Ranking_Top(rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top), obj.GetType());
        long roleId = obj.roleId;
        if (roleId != 0L)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt64(roleId, dest);
        }
        int admiralDegree = obj.admiralDegree;
        if (admiralDegree != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(admiralDegree, dest);
        }
        string admiralName = obj.admiralName;
        if (admiralName != null && admiralName != "")
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            ProtoWriter.WriteString(admiralName, dest);
        }
        int arenaRanking = obj.arenaRanking;
        if (arenaRanking != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(arenaRanking, dest);
        }
        int deviceModel = obj.deviceModel;
        if (deviceModel != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(deviceModel, dest);
        }
    }

    /// <summary>
    /// Reads field 1 with ReadInt64 to match WriteInt64 on the writer side; fields 2, 4 and 5 are
    /// 32-bit reads.
    /// </summary>
    private static rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top ReadArena_Ranking_Top(rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top(), source);
                obj.roleId = source.ReadInt64();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top(), source);
                obj.admiralDegree = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top(), source);
                {
                    string text = source.ReadString();
                    if (text != null) obj.admiralName = text;
                }
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top(), source);
                obj.arenaRanking = source.ReadInt32();
                continue;
            case 5:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top(), source);
                obj.deviceModel = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Ranking_Top_Res.Arena_Ranking_Top(), source);
        return obj;
    }

    /// <summary>
    /// errorCode is written unconditionally, and costIngot only when non-zero.
    /// </summary>
    private static void WriteGS2C_Arena_Reduce_CD_Res(rennotia.GS2C_Arena_Reduce_CD_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.GS2C_Arena_Reduce_CD_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.GS2C_Arena_Reduce_CD_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        int costIngot = obj.costIngot;
        if (costIngot != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(costIngot, dest);
        }
    }

    /// <summary>
    /// Both fields are plain varints. When obj is reused, each field present on the wire overwrites
    /// its previous value.
    /// </summary>
    private static rennotia.GS2C_Arena_Reduce_CD_Res ReadGS2C_Arena_Reduce_CD_Res(rennotia.GS2C_Arena_Reduce_CD_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Reduce_CD_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Reduce_CD_Res(), source);
                obj.costIngot = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Reduce_CD_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.GS2C_Arena_Reduce_CD_Res(), source);
        return obj;
    }

    /// <summary>
    /// Beyond the exact-type check this writer emits no fields, so the encoded message body is
    /// empty.
    /// </summary>
    private static void WriteGift_Have_New_Res(rennotia.Gift_Have_New_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Gift_Have_New_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Gift_Have_New_Res), obj.GetType());
    }

    /// <summary>
    /// The switch has only a default branch, so every field found on the wire is skipped. The
    /// result is either the passed object unchanged or a new default instance.
    /// </summary>
    private static rennotia.Gift_Have_New_Res ReadGift_Have_New_Res(rennotia.Gift_Have_New_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Gift_Have_New_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Gift_Have_New_Res(), source);
        return obj;
    }

    private static void WriteGift_Is_Has_Req(rennotia.Gift_Is_Has_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Gift_Is_Has_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Gift_Is_Has_Req), obj.GetType());
    }

    private static rennotia.Gift_Is_Has_Req ReadGift_Is_Has_Req(rennotia.Gift_Is_Has_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Gift_Is_Has_Req(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Gift_Is_Has_Req(), source);
        return obj;
    }

    /// <summary>
    /// Like the other field-less writers, it writes nothing after the type check, giving an empty
    /// body.
    /// </summary>
    private static void WriteGift_Is_Has_Res(rennotia.Gift_Is_Has_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Gift_Is_Has_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Gift_Is_Has_Res), obj.GetType());
    }

    private static rennotia.Gift_Is_Has_Res ReadGift_Is_Has_Res(rennotia.Gift_Is_Has_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Gift_Is_Has_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Gift_Is_Has_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes nothing after the exact-type check, so an encoded catalog is zero bytes long.
    /// </summary>
    private static void WriteGift_Catalog(rennotia.Gift_Is_Has_Res.Gift_Catalog obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Gift_Is_Has_Res.Gift_Catalog)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Gift_Is_Has_Res.Gift_Catalog), obj.GetType());
    }

    /// <summary>
    /// Skips every field, so the caller gets obj or a new default catalog whatever bytes the
    /// sub-message holds.
    /// </summary>
    private static rennotia.Gift_Is_Has_Res.Gift_Catalog ReadGift_Catalog(rennotia.Gift_Is_Has_Res.Gift_Catalog obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Gift_Is_Has_Res.Gift_Catalog(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Gift_Is_Has_Res.Gift_Catalog(), source);
        return obj;
    }

    private static void WriteGift_Receive_Req(rennotia.Gift_Receive_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Gift_Receive_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Gift_Receive_Req), obj.GetType());
    }

    private static rennotia.Gift_Receive_Req ReadGift_Receive_Req(rennotia.Gift_Receive_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Gift_Receive_Req(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Gift_Receive_Req(), source);
        return obj;
    }

    /// <summary>
    /// errorCode is written even when zero. giftExplain is written as a length-delimited field 2
    /// only when it is neither null nor "".
    /// </summary>
    private static void WriteGift_Receive_Res(rennotia.Gift_Receive_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Gift_Receive_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Gift_Receive_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        string giftExplain = obj.giftExplain;
        if (giftExplain != null && giftExplain != "")
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            ProtoWriter.WriteString(giftExplain, dest);
        }
    }

    /// <summary>
    /// Field 2 is read as a string and assigned only when ReadString returns non-null.
    /// </summary>
    private static rennotia.Gift_Receive_Res ReadGift_Receive_Res(rennotia.Gift_Receive_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Gift_Receive_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Gift_Receive_Res(), source);
                {
                    string text = source.ReadString();
                    if (text != null) obj.giftExplain = text;
                }
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Gift_Receive_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Gift_Receive_Res(), source);
        return obj;
    }

    private static void WriteGirl_Info_Req(rennotia.Girl_Info_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Girl_Info_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Girl_Info_Req), obj.GetType());
    }

    private static rennotia.Girl_Info_Req ReadGirl_Info_Req(rennotia.Girl_Info_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Girl_Info_Req(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Girl_Info_Req(), source);
        return obj;
    }

    /// <summary>
    /// Each Role_Girl is written as a field-2 sub-message by WriteRole_Girl. A null roleGirl list
    /// writes only errorCode.
    /// </summary>
    private static void WriteGirl_Info_Res(rennotia.Girl_Info_Res obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Girl_Info_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Girl_Info_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(errorCode, dest);
        List<rennotia.Role_Girl> roleGirl = obj.roleGirl;
        if (roleGirl != null)
        {
            foreach (rennotia.Role_Girl item in roleGirl)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                SubItemToken token = ProtoWriter.StartSubItem(item, dest);
                WriteRole_Girl(item, dest);
                ProtoWriter.EndSubItem(token, dest);
            }
        }
    }

    private static rennotia.Girl_Info_Res ReadGirl_Info_Res(rennotia.Girl_Info_Res obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Girl_Info_Res(), source);
                obj.errorCode = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Girl_Info_Res(), source);
                {
                    // New Role_Girl objects from ReadRole_Girl are appended to the existing
                    // roleGirl list, which is not cleared, so reading into a reused object adds to
                    // the entries already there.
                    List<rennotia.Role_Girl> list = obj.roleGirl;
                    do
                    {
                        SubItemToken token = ProtoReader.StartSubItem(source);
                        list.Add(ReadRole_Girl(null, source));
                        ProtoReader.EndSubItem(token, source);
                    }
                    while (source.TryReadFieldHeader(2));
                }
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Girl_Info_Res(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Girl_Info_Res(), source);
        return obj;
    }

    /// <summary>
    /// packType and serialNumber are written even when zero, so both always appear on the wire.
    /// playerItem is written only when non-null.
    /// </summary>
    private static void WriteItem_Pack(rennotia.Item_Pack obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Item_Pack)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Item_Pack), obj.GetType());
        int packType = obj.packType;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(packType, dest);
        int serialNumber = obj.serialNumber;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(serialNumber, dest);
        rennotia.Player_Item playerItem = obj.playerItem;
        if (playerItem != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(playerItem, dest);
            WritePlayer_Item(playerItem, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Called both on its own and for each list element in ReadRole_Warship, where obj is null, so
    /// each list entry gets a new Item_Pack.
    /// </summary>
    private static rennotia.Item_Pack ReadItem_Pack(rennotia.Item_Pack obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Item_Pack(), source);
                obj.packType = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Item_Pack(), source);
                obj.serialNumber = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Item_Pack(), source);
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    // The current playerItem is passed in, so nested fields merge into an existing
                    // Player_Item and a new one is made only when the field was null.
                    obj.playerItem = ReadPlayer_Item(obj.playerItem, source);
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Item_Pack(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Item_Pack(), source);
        return obj;
    }

    private static void WriteLogin_Req(rennotia.Login_Req obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Login_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Login_Req), obj.GetType());
    }

    private static rennotia.Login_Req ReadLogin_Req(rennotia.Login_Req obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Login_Req(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Login_Req(), source);
        return obj;
    }

    private static void WriteAccountType(rennotia.Login_Req.AccountType value, ProtoWriter dest)
    {
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        switch (value)
        {
        default:
            ProtoWriter.ThrowEnumException(dest, value);
            break;
        }
    }

    private static rennotia.Login_Req.AccountType ReadAccountType(rennotia.Login_Req.AccountType value, ProtoReader source)
    {
        int num = source.ReadInt32();
        switch (num)
        {
        default:
            source.ThrowEnumException(typeof(rennotia.Login_Req.AccountType), num);
            return value;
        }
    }

    /// <summary>
    /// Player_Item_ID is a 64-bit id written even when zero. The base sub-message is added only
    /// when playerItemBase is non-null.
    /// </summary>
    private static void WritePlayer_Item(rennotia.Player_Item obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Player_Item)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item), obj.GetType());
        long player_Item_ID = obj.Player_Item_ID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(player_Item_ID, dest);
        rennotia.Player_Item.Player_Item_Base playerItemBase = obj.playerItemBase;
        if (playerItemBase != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(playerItemBase, dest);
            WritePlayer_Item_Base(playerItemBase, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
    }

    /// <summary>
    /// Field 1 is read with ReadInt64 and field 2 merges into the current playerItemBase through a
    /// sub-item.
    /// </summary>
    private static rennotia.Player_Item ReadPlayer_Item(rennotia.Player_Item obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Player_Item(), source);
                obj.Player_Item_ID = source.ReadInt64();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Player_Item(), source);
                {
                    SubItemToken token = ProtoReader.StartSubItem(source);
                    obj.playerItemBase = ReadPlayer_Item_Base(obj.playerItemBase, source);
                    ProtoReader.EndSubItem(token, source);
                }
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Player_Item(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Player_Item(), source);
        return obj;
    }

    /// <summary>
    /// All three ints are written unconditionally. An all-zero base therefore still encodes to six
    /// bytes, 8, 0, 16, 0, 24, 0, with tags (1 &lt;&lt; 3), (2 &lt;&lt; 3) and (3 &lt;&lt; 3).
    /// </summary>
    private static void WritePlayer_Item_Base(rennotia.Player_Item.Player_Item_Base obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Player_Item.Player_Item_Base)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Item.Player_Item_Base), obj.GetType());
        int itemId = obj.itemId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt32(itemId, dest);
        int amount = obj.amount;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(amount, dest);
        int strengthenLevel = obj.strengthenLevel;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(strengthenLevel, dest);
    }

    /// <summary>
    /// Reads the three item-base ints; any other field number inside the sub-item is skipped.
    /// </summary>
    private static rennotia.Player_Item.Player_Item_Base ReadPlayer_Item_Base(rennotia.Player_Item.Player_Item_Base obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Player_Item.Player_Item_Base(), source);
                obj.itemId = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Player_Item.Player_Item_Base(), source);
                obj.amount = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Player_Item.Player_Item_Base(), source);
                obj.strengthenLevel = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Player_Item.Player_Item_Base(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Player_Item.Player_Item_Base(), source);
        return obj;
    }

    /// <summary>
    /// Scalars 1, 2, 8 and 10 are written even when zero, while sub-messages 3 to 7 and 9 appear
    /// only when non-null, each bracketed by its own token. Wire order follows the field numbers,
    /// so modifyTon (8) sits between the rank (7) and girl (9) sub-messages.
    /// </summary>
    private static void WritePlayer_Role(rennotia.Player_Role obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Player_Role)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Role), obj.GetType());
        long roleId = obj.roleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(roleId, dest);
        int portId = obj.portId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(portId, dest);
        rennotia.Player_Role.Player_Role_Base playerRoleBase = obj.playerRoleBase;
        if (playerRoleBase != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(playerRoleBase, dest);
            WritePlayer_Role_Base(playerRoleBase, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        rennotia.Player_Role.Player_Role_Wealth playerRoleWealth = obj.playerRoleWealth;
        if (playerRoleWealth != null)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(playerRoleWealth, dest);
            WritePlayer_Role_Wealth(playerRoleWealth, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        rennotia.Player_Role.Player_Role_Degree playerRoleDegree = obj.playerRoleDegree;
        if (playerRoleDegree != null)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(playerRoleDegree, dest);
            WritePlayer_Role_Degree(playerRoleDegree, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        rennotia.Player_Role.Player_Role_Vip playerRoleVip = obj.playerRoleVip;
        if (playerRoleVip != null)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(playerRoleVip, dest);
            WritePlayer_Role_Vip(playerRoleVip, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        rennotia.Player_Role.Player_Role_Rank playerRoleRank = obj.playerRoleRank;
        if (playerRoleRank != null)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(playerRoleRank, dest);
            WritePlayer_Role_Rank(playerRoleRank, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        int modifyTon = obj.modifyTon;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(modifyTon, dest);
        rennotia.Player_Role.Player_Role_Girl playerRoleGirl = obj.playerRoleGirl;
        if (playerRoleGirl != null)
        {
            ProtoWriter.WriteFieldHeader(9, WireType.String, dest);
            SubItemToken token = ProtoWriter.StartSubItem(playerRoleGirl, dest);
            WritePlayer_Role_Girl(playerRoleGirl, dest);
            ProtoWriter.EndSubItem(token, dest);
        }
        int buildingId = obj.buildingId;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
        ProtoWriter.WriteInt32(buildingId, dest);
    }

    /// <summary>
    /// GirlName is tested only for null, so an empty string is still written, as tag 10 and length
    /// 0. Fields 2 to 6 are written unconditionally, and only 7 and 8 are dropped at zero or false.
    /// </summary>
    private static void WriteRole_Girl_Base(rennotia.Role_Girl.Role_Girl_Base obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Role_Girl.Role_Girl_Base)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.Role_Girl_Base), obj.GetType());
        string girlName = obj.GirlName;
        if (girlName != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
            ProtoWriter.WriteString(girlName, dest);
        }
        int girlId = obj.GirlId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt32(girlId, dest);
        int girlTypeId = obj.GirlTypeId;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
        ProtoWriter.WriteInt32(girlTypeId, dest);
        int girlTon = obj.GirlTon;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
        ProtoWriter.WriteInt32(girlTon, dest);
        int girlRank = obj.GirlRank;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
        ProtoWriter.WriteInt32(girlRank, dest);
        int girlExp = obj.GirlExp;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
        ProtoWriter.WriteInt32(girlExp, dest);
        int girlNextExp = obj.GirlNextExp;
        if (girlNextExp != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(girlNextExp, dest);
        }
        bool expLock = obj.ExpLock;
        if (expLock != false)
        {
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
            ProtoWriter.WriteBoolean(expLock, dest);
        }
    }

    /// <summary>
    /// Reads the eight base fields. GirlName is assigned only when ReadString returns non-null, and
    /// the other seven fields overwrite the target directly.
    /// </summary>
    private static rennotia.Role_Girl.Role_Girl_Base ReadRole_Girl_Base(rennotia.Role_Girl.Role_Girl_Base obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Base(), source);
                {
                    string text = source.ReadString();
                    if (text != null) obj.GirlName = text;
                }
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Base(), source);
                obj.GirlId = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Base(), source);
                obj.GirlTypeId = source.ReadInt32();
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Base(), source);
                obj.GirlTon = source.ReadInt32();
                continue;
            case 5:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Base(), source);
                obj.GirlRank = source.ReadInt32();
                continue;
            case 6:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Base(), source);
                obj.GirlExp = source.ReadInt32();
                continue;
            case 7:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Base(), source);
                obj.GirlNextExp = source.ReadInt32();
                continue;
            case 8:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Base(), source);
                obj.ExpLock = source.ReadBoolean();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Base(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Base(), source);
        return obj;
    }

    /// <summary>
    /// isDating (field 8) is written even when false, as tag 64 and varint 0, where 64 = (8
    /// &lt;&lt; 3) | 0. The other seven ints are written only when non-zero.
    /// </summary>
    private static void WriteRole_Girl_Property(rennotia.Role_Girl.Role_Girl_Property obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Role_Girl.Role_Girl_Property)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.Role_Girl_Property), obj.GetType());
        int knowledge = obj.knowledge;
        if (knowledge != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(knowledge, dest);
        }
        int charm = obj.charm;
        if (charm != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(charm, dest);
        }
        int contact = obj.contact;
        if (contact != 0)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(contact, dest);
        }
        int fate = obj.fate;
        if (fate != 0)
        {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
            ProtoWriter.WriteInt32(fate, dest);
        }
        int dreamId = obj.dreamId;
        if (dreamId != 0)
        {
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
            ProtoWriter.WriteInt32(dreamId, dest);
        }
        int addFate = obj.addFate;
        if (addFate != 0)
        {
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
            ProtoWriter.WriteInt32(addFate, dest);
        }
        int addContact = obj.addContact;
        if (addContact != 0)
        {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
            ProtoWriter.WriteInt32(addContact, dest);
        }
        bool isDating = obj.isDating;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteBoolean(isDating, dest);
    }

    /// <summary>
    /// Field 8 is read with ReadBoolean to match the unconditional WriteBoolean. An absent field
    /// leaves the target's current value.
    /// </summary>
    private static rennotia.Role_Girl.Role_Girl_Property ReadRole_Girl_Property(rennotia.Role_Girl.Role_Girl_Property obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Property(), source);
                obj.knowledge = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Property(), source);
                obj.charm = source.ReadInt32();
                continue;
            case 3:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Property(), source);
                obj.contact = source.ReadInt32();
                continue;
            case 4:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Property(), source);
                obj.fate = source.ReadInt32();
                continue;
            case 5:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Property(), source);
                obj.dreamId = source.ReadInt32();
                continue;
            case 6:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Property(), source);
                obj.addFate = source.ReadInt32();
                continue;
            case 7:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Property(), source);
                obj.addContact = source.ReadInt32();
                continue;
            case 8:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Property(), source);
                obj.isDating = source.ReadBoolean();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Property(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Property(), source);
        return obj;
    }

    /// <summary>
    /// suitId and status are written only when non-zero, so an all-zero suit is an empty body.
    /// </summary>
    private static void WriteRole_Girl_Suit(rennotia.Role_Girl.Role_Girl_Suit obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Role_Girl.Role_Girl_Suit)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Girl.Role_Girl_Suit), obj.GetType());
        int suitId = obj.suitId;
        if (suitId != 0)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(suitId, dest);
        }
        int status = obj.status;
        if (status != 0)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(status, dest);
        }
    }

    /// <summary>
    /// Two int fields. When obj is reused, only fields present on the wire change it.
    /// </summary>
    private static rennotia.Role_Girl.Role_Girl_Suit ReadRole_Girl_Suit(rennotia.Role_Girl.Role_Girl_Suit obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Suit(), source);
                obj.suitId = source.ReadInt32();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Suit(), source);
                obj.status = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Suit(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Role_Girl.Role_Girl_Suit(), source);
        return obj;
    }

    /// <summary>
    /// All three fields are written unconditionally, with field numbers 1, 2 and 8. Contribution
    /// and flourishMoney are 64-bit, and grantOil is 32-bit.
    /// </summary>
    private static void WriteRole_Flourish_Money(rennotia.Sea_Port.Role_Flourish_Money obj, ProtoWriter dest)
    {
        if (obj.GetType() != typeof(rennotia.Sea_Port.Role_Flourish_Money)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sea_Port.Role_Flourish_Money), obj.GetType());
        long contribution = obj.Contribution;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
        ProtoWriter.WriteInt64(contribution, dest);
        long flourishMoney = obj.flourishMoney;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
        ProtoWriter.WriteInt64(flourishMoney, dest);
        int grantOil = obj.grantOil;
        ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
        ProtoWriter.WriteInt32(grantOil, dest);
    }

    /// <summary>
    /// Recognises only field numbers 1, 2 and 8. A field numbered 3 to 7 on the wire falls to the
    /// default branch and is skipped.
    /// </summary>
    private static rennotia.Sea_Port.Role_Flourish_Money ReadRole_Flourish_Money(rennotia.Sea_Port.Role_Flourish_Money obj, ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
            case 1:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Role_Flourish_Money(), source);
                obj.Contribution = source.ReadInt64();
                continue;
            case 2:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Role_Flourish_Money(), source);
                obj.flourishMoney = source.ReadInt64();
                continue;
            case 8:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Role_Flourish_Money(), source);
                obj.grantOil = source.ReadInt32();
                continue;
            default:
                if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Role_Flourish_Money(), source);
                source.SkipField();
                continue;
            }
        }
        if (obj == null) ProtoReader.NoteObject(obj = new rennotia.Sea_Port.Role_Flourish_Money(), source);
        return obj;
    }
}
