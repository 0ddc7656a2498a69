using System.Collections.Generic;
using System.Security;

/// <summary>
/// Date talks, one row per girl (Girl_ID), closeness level (Fav), reply flag (Fanyao) and success
/// state (State). A talk has seven line slots, Word1..Word7 with speaker Says1..Says7 (0 the boy,
/// 1 the girl); an unused slot reads string.Empty, which ends the talk.
/// </summary>
public class DateWordConfig : ConfigBase
{
    public const int MAX_LINES = 7;

    public class DateWordElement
    {
        public string[] strWord = new string[MAX_LINES];
        public int[] bSays = new int[MAX_LINES];
    }

    protected Dictionary<string, DateWordElement> _mDateWordDic = new Dictionary<string, DateWordElement>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            DateWordElement obj = new DateWordElement();
            for (int i = 0; i < MAX_LINES; i++)
            {
                obj.strWord[i] = StrParser.ParseStr(item.Attribute("Word" + (i + 1)), string.Empty);
                obj.bSays[i] = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Says" + (i + 1)), string.Empty), 0);
            }
            string key = MakeKey(StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Girl_ID"), string.Empty), -1),
                StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Fav"), string.Empty), -1),
                StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Fanyao"), string.Empty), -1),
                StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("State"), string.Empty), -1));
            _mDateWordDic[key] = obj;
        }
        return true;
    }

    static string MakeKey(int girlID, int fav, int fanyao, int state)
    {
        return girlID + "_" + fav + "_" + fanyao + "_" + state;
    }

    public bool GetItemElement(int girlID, int fav, int fanyao, int state, out DateWordElement element)
    {
        return _mDateWordDic.TryGetValue(MakeKey(girlID, fav, fanyao, state), out element);
    }
}
