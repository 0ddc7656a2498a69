/*
 * Reads the model round level table from a config element into a dictionary keyed by level ID,
 * then answers lookups by ID. Load has to run before any lookup finds a row.
 */
using System.Collections.Generic;
using System.Security;

/// <summary>
/// Model round levels keyed by Level_ID.
/// </summary>
public class ModelRoundLevelConfig : ConfigBase
{
    public class ModelRoundLevelObject
    {
        public int LevelID;
    }

    protected Dictionary<int, ModelRoundLevelObject> _mLevelDic = new Dictionary<int, ModelRoundLevelObject>();

    public override bool Load(SecurityElement element)
    {
        if (element.Tag != "Items" || element.Children == null)
            return false;
        foreach (SecurityElement item in element.Children)
        {
            if (item.Tag != "Item")
                continue;
            ModelRoundLevelObject obj = new ModelRoundLevelObject();
            // -1 is passed as the parser's fallback, so any row that falls back shares key -1;
            // because the indexer overwrites, a later row with the same key replaces the earlier
            // one.
            obj.LevelID = StrParser.ParseDecInt(StrParser.ParseStr(item.Attribute("Level_ID"), string.Empty), -1);
            _mLevelDic[obj.LevelID] = obj;
        }
        return true;
    }

    public bool GetModelRoundLevelObject(int levelID, out ModelRoundLevelObject levelObject)
    {
        return _mLevelDic.TryGetValue(levelID, out levelObject);
    }
}
