/*
 * Reads protobuf-net data for a fixed set of rennotia types by turning an integer key into a call
 * to the matching type-specific reader. The constructor fills knownTypes with 44 types. The
 * Deserialize override switches on the same keys, 0 to 43. Each case casts the incoming object to
 * the type at that position and passes it, with the ProtoReader, to that type's Read method.
 * Unknown keys give null, and Defense_Team.Team_Status alone goes through a small wrapper that
 * checks for null before casting.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;
public sealed partial class MySerialize10 : TypeModel
{

    /// <summary>
    /// Receives the key of the type to read, an existing object or null, and the reader holding the
    /// data, and returns what the chosen Read method returns, boxed as object. For example, key 5
    /// casts value to Defense_Team and returns ReadDefense_Team(value, source). The cases must stay
    /// numbered exactly like the entries of knownTypes in the constructor.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        switch (key)
        {
            // Any key outside 0 to 43, negative keys included, lands here and yields null without
            // reading anything from source.
            default: return null;
            case 0:
                // Every case uses a direct cast, so a non-null value of some other type throws
                // InvalidCastException before any reading starts.
                return ReadPlayer_Short_Info_Req((rennotia.Player_Short_Info_Req)value, source);
            case 1:
                return ReadPlayer_Study_Attr((rennotia.Player_Short_Info_Res.Player_Study_Attr)value, source);
            case 2:
                return ReadPlayer_Short_Info_Res((rennotia.Player_Short_Info_Res)value, source);
            case 3:
                return ReadPlayer_Short_Other_Info_Req((rennotia.Player_Short_Other_Info_Req)value, source);
            case 4:
                return ReadPlayer_Short_Other_Info_Res((rennotia.Player_Short_Other_Info_Res)value, source);
            case 5:
                return ReadDefense_Team((rennotia.Defense_Team)value, source);
            case 6:
                return ReadTeam_Member_Info((rennotia.Team_Member_Info)value, source);
            case 7:
                return ReadPreferential_Package_Res((rennotia.Preferential_Package_Res)value, source);
            case 8:
                return ReadRank_Girl_Cloths_Req((rennotia.Rank_Girl_Cloths_Req)value, source);
            case 9:
                return ReadRank_Girl_Cloths_Res((rennotia.Rank_Girl_Cloths_Res)value, source);
            case 10:
                return ReadSell_Role_Warship_Req((rennotia.Sell_Role_Warship_Req)value, source);
            case 11:
                return ReadSell_Role_Warship_Res((rennotia.Sell_Role_Warship_Res)value, source);
            case 12:
                return ReadSend_Item_Pack((rennotia.Send_Item_Pack)value, source);
            case 13:
                return ReadSend_Player_Role((rennotia.Send_Player_Role)value, source);
            case 14:
                return ReadSend_Role_Girl((rennotia.Send_Role_Girl)value, source);
            case 15:
                return ReadWarShip_Info_Res((rennotia.WarShip_Info_Res)value, source);
            case 16:
                return ReadRole_Formation((rennotia.Role_Formation)value, source);
            case 17:
                return ReadRole_Girl((rennotia.Role_Girl)value, source);
            case 18:
                return ReadRole_General((rennotia.Role_General)value, source);
            case 19:
                // Unlike the other cases, this one passes the raw object on uncast, leaving the
                // conversion and the null handling to ReadTeam_StatusObject.
                return ReadTeam_StatusObject(value, source);
            case 20:
                return ReadItem_Pack((rennotia.Item_Pack)value, source);
            case 21:
                return ReadPlayer_Role((rennotia.Player_Role)value, source);
            case 22:
                return ReadRole_WarShip((rennotia.Role_WarShip)value, source);
            case 23:
                return ReadRole_Formation_Location((rennotia.Role_Formation_Location)value, source);
            case 24:
                return ReadRole_Formation_Point((rennotia.Role_Formation_Point)value, source);
            case 25:
                return ReadRole_Girl_Base((rennotia.Role_Girl.Role_Girl_Base)value, source);
            case 26:
                return ReadRole_Girl_Property((rennotia.Role_Girl.Role_Girl_Property)value, source);
            case 27:
                return ReadRole_Girl_Suit((rennotia.Role_Girl.Role_Girl_Suit)value, source);
            case 28:
                return ReadRole_General_Base((rennotia.Role_General.Role_General_Base)value, source);
            case 29:
                return ReadRole_General_Degree((rennotia.Role_General.Role_General_Degree)value, source);
            case 30:
                return ReadRole_General_Property((rennotia.Role_General.Role_General_Property)value, source);
            case 31:
                return ReadRole_General_Skill((rennotia.Role_General.Role_General_Skill)value, source);
            case 32:
                return ReadRole_General_Culture((rennotia.Role_General.Role_General_Culture)value, source);
            case 33:
                return ReadRole_General_Pharmacy((rennotia.Role_General.Role_General_Pharmacy)value, source);
            case 34:
                return ReadPlayer_Item((rennotia.Player_Item)value, source);
            case 35:
                return ReadPlayer_Role_Base((rennotia.Player_Role.Player_Role_Base)value, source);
            case 36:
                return ReadPlayer_Role_Wealth((rennotia.Player_Role.Player_Role_Wealth)value, source);
            case 37:
                return ReadPlayer_Role_Degree((rennotia.Player_Role.Player_Role_Degree)value, source);
            case 38:
                return ReadPlayer_Role_Vip((rennotia.Player_Role.Player_Role_Vip)value, source);
            case 39:
                return ReadPlayer_Role_Rank((rennotia.Player_Role.Player_Role_Rank)value, source);
            case 40:
                return ReadPlayer_Role_Girl((rennotia.Player_Role.Player_Role_Girl)value, source);
            case 41:
                return ReadRole_WarShip_Base((rennotia.Role_WarShip.Role_WarShip_Base)value, source);
            case 42:
                return ReadRole_WarShip_Property((rennotia.Role_WarShip.Role_WarShip_Property)value, source);
            case 43:
                return ReadPlayer_Item_Base((rennotia.Player_Item.Player_Item_Base)value, source);
        }
    }

                /// <summary>
                /// Adapts the object-typed argument for ReadTeam_Status. A non-null value is cast
                /// to Defense_Team.Team_Status. A null value is replaced by
                /// default(Defense_Team.Team_Status), so the cast never meets null, which for a
                /// value type would throw NullReferenceException on unboxing.
                /// </summary>
                internal static object ReadTeam_StatusObject(object value, ProtoReader source)
                {
                    if (value != null) {
                        return ReadTeam_Status((Defense_Team.Team_Status)value, source);
                    }
                    // Reached only when value is null, so ReadTeam_Status starts from the type's
                    // default instead of a caller-supplied value.
                    return ReadTeam_Status(default(Defense_Team.Team_Status), source);
                }
            public MySerialize10()
    {
             // Lists the 44 types this model handles, and each entry's position equals the key of
             // its case in Deserialize. Entry 0 is Player_Short_Info_Req (case 0), entry 19 is
             // Defense_Team.Team_Status (case 19), and entry 43 is Player_Item.Player_Item_Base
             // (case 43). Nested types such as Player_Short_Info_Res.Player_Study_Attr take their
             // own slots, sometimes ahead of their parent. If an entry is added, removed or moved
             // without renumbering the switch to match, a key will cast value to the wrong type
             // and fail.
             knownTypes = new Type[] {
	                  typeof(rennotia.Player_Short_Info_Req)
             , typeof(rennotia.Player_Short_Info_Res.Player_Study_Attr)
             , typeof(rennotia.Player_Short_Info_Res)
             , typeof(rennotia.Player_Short_Other_Info_Req)
             , typeof(rennotia.Player_Short_Other_Info_Res)
             , typeof(rennotia.Defense_Team)
             , typeof(rennotia.Team_Member_Info)
             , typeof(rennotia.Preferential_Package_Res)
             , typeof(rennotia.Rank_Girl_Cloths_Req)
             , typeof(rennotia.Rank_Girl_Cloths_Res)
             , typeof(rennotia.Sell_Role_Warship_Req)
             , typeof(rennotia.Sell_Role_Warship_Res)
             , typeof(rennotia.Send_Item_Pack)
             , typeof(rennotia.Send_Player_Role)
             , typeof(rennotia.Send_Role_Girl)
             , typeof(rennotia.WarShip_Info_Res)
             , typeof(rennotia.Role_Formation)
             , typeof(rennotia.Role_Girl)
             , typeof(rennotia.Role_General)
             , typeof(rennotia.Defense_Team.Team_Status)
             , typeof(rennotia.Item_Pack)
             , typeof(rennotia.Player_Role)
             , typeof(rennotia.Role_WarShip)
             , typeof(rennotia.Role_Formation_Location)
             , typeof(rennotia.Role_Formation_Point)
             , typeof(rennotia.Role_Girl.Role_Girl_Base)
             , typeof(rennotia.Role_Girl.Role_Girl_Property)
             , typeof(rennotia.Role_Girl.Role_Girl_Suit)
             , typeof(rennotia.Role_General.Role_General_Base)
             , typeof(rennotia.Role_General.Role_General_Degree)
             , typeof(rennotia.Role_General.Role_General_Property)
             , typeof(rennotia.Role_General.Role_General_Skill)
             , typeof(rennotia.Role_General.Role_General_Culture)
             , typeof(rennotia.Role_General.Role_General_Pharmacy)
             , typeof(rennotia.Player_Item)
             , typeof(rennotia.Player_Role.Player_Role_Base)
             , typeof(rennotia.Player_Role.Player_Role_Wealth)
             , typeof(rennotia.Player_Role.Player_Role_Degree)
             , typeof(rennotia.Player_Role.Player_Role_Vip)
             , typeof(rennotia.Player_Role.Player_Role_Rank)
             , typeof(rennotia.Player_Role.Player_Role_Girl)
             , typeof(rennotia.Role_WarShip.Role_WarShip_Base)
             , typeof(rennotia.Role_WarShip.Role_WarShip_Property)
             , typeof(rennotia.Player_Item.Player_Item_Base)
                };

    }
}
