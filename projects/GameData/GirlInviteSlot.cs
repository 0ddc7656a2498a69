using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The list of the player's girls shown when a window asks for one (invite, dress up, ...).
/// It is rebuilt each time it is shown. Tapping a girl raises GirlSelcectEvents; her small
/// button (child "LittleBtn") raises LittleBtnEvents; both pass the girl's id.
/// </summary>
public class GirlInviteSlot : MonoBehaviour
{
    public delegate void OnGirlSelectEvent(long girlID);
    public delegate void OnLittleBtn(long girlID);

    public UIGrid GirlGrid;
    public GameObject GirlItemPrefab;

    public event OnGirlSelectEvent GirlSelcectEvents;
    public event OnLittleBtn LittleBtnEvents;

    void OnEnable()
    {
        UpdateGirlList();
    }

    void UpdateGirlList()
    {
        HelpUtil.DelListInfo(GirlGrid.transform);
        foreach (KeyValuePair<long, GirlData> girl in Singleton<Globals>.Instance.MGameDataManager.MActorData.GetWarshipDataList())
        {
            long girlID = girl.Key;
            GameObject item = Instantiate(GirlItemPrefab) as GameObject;
            item.name = "GirlItem" + girl.Value.BasicData.LogicID;
            item.transform.parent = GirlGrid.transform;
            item.transform.localPosition = new Vector3(0, 0, -5);
            item.transform.localScale = Vector3.one;

            UICheckbox checkbox = item.GetComponent<UICheckbox>();
            checkbox.radioButtonRoot = GirlGrid.transform;
            checkbox.Data = girl.Value;
            item.transform.FindChild("GirlIcon").GetComponent<UITexture>().mainTexture =
                Resources.Load("Icon/AvatarIcon/" + girl.Value.BasicData.shipElement.WarshipIcon, typeof(Texture2D)) as Texture2D;
            item.transform.FindChild("GirlName").GetComponent<UILabel>().text = girl.Value.BasicData.Name;

            UIEventListener.Get(item).onClick += delegate(GameObject obj)
            {
                if (GirlSelcectEvents != null)
                    GirlSelcectEvents(girlID);
            };
            UIEventListener.Get(item.transform.FindChild("LittleBtn").gameObject).onClick += delegate(GameObject obj)
            {
                if (LittleBtnEvents != null)
                    LittleBtnEvents(girlID);
            };
        }
        GirlGrid.repositionNow = true;
    }

    /// <summary>
    /// The list entry of the girl with that LogicID, null when she is not listed.
    /// </summary>
    public Transform getGirlTransformFromLogicID(int girlLogicID)
    {
        for (int i = 0; i < GirlGrid.transform.childCount; i++)
        {
            Transform child = GirlGrid.transform.GetChild(i);
            GirlData girl = child.GetComponent<UICheckbox>().Data as GirlData;
            if (girl != null && girl.BasicData.LogicID == girlLogicID)
                return child;
        }
        return null;
    }
}
