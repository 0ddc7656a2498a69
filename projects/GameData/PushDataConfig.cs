using System.Collections.Generic;
using System.Security;

/// <summary>
/// Push (new-thing marker) rules numbered 1..n by Push_ID: a push of type matches a rule when its
/// param and category equal typeParam1 and typeParam2, or its item id equals typeParam1.
/// </summary>
public class PushDataConfig : ConfigBase
{
    public class PushElement
    {
        public int type;
        public int typeParam1;
        public int typeParam2;
    }

    protected Dictionary<int, PushElement> _mPushDic = new Dictionary<int, PushElement>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            PushElement obj = new PushElement();
            obj.type = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Type"), string.Empty), -1);
            obj.typeParam1 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Type_Param1"), string.Empty), -1);
            obj.typeParam2 = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Type_Param2"), string.Empty), -1);
            _mPushDic[StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Push_ID"), string.Empty), -1)] = obj;
        }
        return true;
    }

    public bool GetItemElement(int pushID, out PushElement pushElement)
    {
        return _mPushDic.TryGetValue(pushID, out pushElement);
    }

    public int getItemElementCount()
    {
        return _mPushDic.Count;
    }
}
