/*
 * Reads each Item row into a CharacterObject, splits its Parts text into PartInfo entries kept in
 * written order, and stores the objects by CharacterID; GetCharacterObject then answers by id,
 * false when the id is absent. A repeated Character_ID keeps only its last row.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Default body of each girl, keyed by Character_ID (the girl's LogicID). Parts lists
/// "partType:modelName" pairs split by '|'; the first one is the base model.
/// </summary>
public class CharacterConfig : ConfigBase
{
    public class PartInfo
    {
        public int partType;
        public string partModelName;
    }

    public class CharacterObject
    {
        public int CharacterID;
        public List<PartInfo> PartInfoList = new List<PartInfo>();
    }

    protected Dictionary<int, CharacterObject> _mCharacterDic = new Dictionary<int, CharacterObject>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            CharacterObject obj = new CharacterObject();
            obj.CharacterID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Character_ID"), string.Empty), -1);
            string parts = StrParser.ParseStr(item.Attribute("Parts"), string.Empty);
            // RemoveEmptyEntries drops empty pieces, so a doubled or trailing '|' adds no part,
            // and an empty Parts gives an empty list.
            foreach (string part in parts.Split(new char[] { '|' }, System.StringSplitOptions.RemoveEmptyEntries))
            {
                // Example: "0:D0101|3:Hair001" gives (0, "D0101") and then (3, "Hair001"). A piece
                // with no colon keeps its whole text in pair[0] and gets an empty model name; in
                // "2:a:b" only "a" is kept.
                string[] pair = part.Split(':');
                PartInfo info = new PartInfo();
                info.partType = StrParser.ParseDecInt(pair[0], 0);
                info.partModelName = pair.Length > 1 ? pair[1] : string.Empty;
                obj.PartInfoList.Add(info);
            }
            _mCharacterDic[obj.CharacterID] = obj;
        }
        return true;
    }

    public bool GetCharacterObject(int characterID, out CharacterObject characterObject)
    {
        return _mCharacterDic.TryGetValue(characterID, out characterObject);
    }
}
