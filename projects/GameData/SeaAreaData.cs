/*
 * Describes one sea area: its id, localized name, port data, current copy data and a copy lookup
 * keyed by int. UpdateFromServerData takes the id from a server record, while FillDataFromConfig
 * uses an id already set on the object. Both look that id up in the sea area config table and take
 * the name id and its text from the entry. Both then pass on to the nested port data. If the id is
 * not in the table, both return early.
 */
using System.Collections.Generic;

public class SeaAreaData
{
    public int SeaAreaID;
    public int SeaAreaNameID;
    public string SeaAreaName;
    public PortData MPortData = new PortData();
    public CopyData MCurrentCopyData = new CopyData();
    public Dictionary<int, CopyData> MCopyDataList = new Dictionary<int, CopyData>();

    /// <summary>
    /// Static and not readonly, so it can be reassigned; SeaAreaID itself starts at 0, not at this
    /// value.
    /// </summary>
    public static int INVALID_ID = -1;

    /// <summary>
    /// SeaAreaID is copied before the lookup, so on a miss the id still changes while the name and
    /// port data keep their old values.
    /// </summary>
    public void UpdateFromServerData(rennotia.Sea_Port source)
    {
        SeaAreaConfig seaAreaConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SeaAreaConfig>();
        SeaAreaConfig.SeaAreaObject seaAreaObject = null;

        // sdInfo is this object, so each assignment below changes the instance itself.
        SeaAreaData sdInfo = this;

        sdInfo.SeaAreaID = source.seaId;
        bool bFind = seaAreaConfig.GetSeaAreaElement(sdInfo.SeaAreaID, out seaAreaObject);
        if (!bFind)
        {
            return;
        }

        // The name is looked up from the SeaAreaNameID of the config entry just found.
        sdInfo.SeaAreaNameID = seaAreaObject.SeaAreaNameID;
        sdInfo.SeaAreaName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(sdInfo.SeaAreaNameID);

        // The port data reads the same server record; this is reached only when the sea area entry
        // was found.
        sdInfo.MPortData.UpdateFromServerData(source);
    }

    /// <summary>
    /// SeaAreaID must be set beforehand; for an id missing from the table, nothing on the object
    /// changes.
    /// </summary>
    public void FillDataFromConfig()
    {
        SeaAreaConfig seaAreaConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<SeaAreaConfig>();
        SeaAreaConfig.SeaAreaObject seaAreaObject = null;

        bool bFind = seaAreaConfig.GetSeaAreaElement(SeaAreaID, out seaAreaObject);
        if (!bFind)
        {
            return;
        }

        SeaAreaNameID = seaAreaObject.SeaAreaNameID;
        SeaAreaName = Singleton<Globals>.Instance.MDataTableManager.GetWordText(SeaAreaNameID);

        //PortDataConfig和SeaAreaConfig填一样
        MPortData.PortID = SeaAreaID;
        // Runs after PortID has been set to this area's id, and only when the sea area entry was
        // found.
        MPortData.FillDataFromConfig();
    }
}
