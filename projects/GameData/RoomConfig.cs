/*
 * Reads the room table from a parsed XML element into a dictionary keyed by room id, and answers
 * lookups by that id. Load keeps only the children tagged Item. Integers fall back to -1 for the
 * id and to 0 for both prices; text falls back to empty. The dictionary is never cleared, so a
 * second Load merges tables and later rows win.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Rooms (homes) keyed by Room_ID, with their prices in diamonds (Cost_Ingot) and money
/// (Money_Ingot) and the scene model Room_Model.
/// </summary>
public class RoomConfig : ConfigBase
{
    public class RoomObject
    {
        public int RoomID;
        public string RoomName;
        public string RoomIcon;
        public string Room_Describe;
        public string Room_Model;
        public int Cost_Ingot;
        public int Money_Ingot;
    }

    protected Dictionary<int, RoomObject> _mRoomDic = new Dictionary<int, RoomObject>();

    public override bool Load(SecurityElement element)
    {
        // An Items root with no children also returns false, because SecurityElement.Children is
        // null then.
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            RoomObject obj = new RoomObject();
            obj.RoomID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Room_ID"), string.Empty), -1);
            obj.RoomName = StrParser.ParseStr(item.Attribute("Room_Name"), string.Empty);
            obj.RoomIcon = StrParser.ParseStr(item.Attribute("Room_Icon"), string.Empty);
            obj.Room_Describe = StrParser.ParseStr(item.Attribute("Room_Describe"), string.Empty);
            obj.Room_Model = StrParser.ParseStr(item.Attribute("Room_Model"), string.Empty);
            obj.Cost_Ingot = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Cost_Ingot"), string.Empty), 0);
            obj.Money_Ingot = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Money_Ingot"), string.Empty), 0);
            // Rows lacking a Room_ID all land on key -1, each overwriting the last.
            _mRoomDic[obj.RoomID] = obj;
        }
        return true;
    }

    public bool GetItemElement(int roomID, out RoomObject roomObject)
    {
        return _mRoomDic.TryGetValue(roomID, out roomObject);
    }
}
