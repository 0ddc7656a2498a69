/*
 * A radar-scan overlay driven through static methods. Show creates the window through GUIManager
 * and Hide makes it invisible, with port finger input turned off and back on only while the port
 * status is current. InitializeGUI caches the TextInfo child and its label in static fields, and
 * showInfo uses them to display a word text.
 */
using UnityEngine;

public class GUIRadarScan : GUIWindow
{
    public UISprite animSprite;

    /// <summary>
    /// These are static so the static methods can reach them; they stay null until InitializeGUI
    /// runs.
    /// </summary>
    public static GameObject InfoGameObject;
    public static UILabel InfoLabel;
   

    public override void InitializeGUI()
    {
        if (_mIsLoaded) return;
        _mIsLoaded = true;

        transform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;

        GUILevel = 1;
        InfoGameObject=transform.FindChild("TextInfo").gameObject;
        InfoLabel = InfoGameObject.transform.FindChild("Label").GetComponent<UILabel>();
        string infoStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(22006);
        InfoLabel.text = infoStr;
        // Zero scale hides the info panel without deactivating it; showInfo sets the scale back to
        // one.
        InfoGameObject.transform.localScale = Vector3.zero;
    }

    private static GUIManager.GUICallback<GUIRadarScan> acf;

    public override void SetVisible(bool visible)
    {
        base.SetVisible(visible);
    }

    public static void Show()
    {
        if (Singleton<GameStatusManager>.Instance.MCurrentGameStatus == Singleton<GameStatusManager>.Instance.MPortStatus)
        {
            Singleton<GameStatusManager>.Instance.MPortStatus.SetFingerEventActive(false);
        }
        Singleton<Globals>.Instance.MGUIManager.CreateWindow(delegate (GUIRadarScan g)
        {
            g.SetVisible(true);
        }
        );
        // Any info shown earlier is hidden again; before the first InitializeGUI the field is null
        // and this step is skipped.
        if (InfoGameObject!= null)
        {
            InfoGameObject.transform.localScale = Vector3.zero;
        }
    }

    public static void Hide()
    {
        GUIRadarScan win = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIRadarScan>();
        if (win != null)
        {
            win.SetVisible(false);
            // When no window exists, nothing happens, including the finger-input restore.
            if (Singleton<GameStatusManager>.Instance.MCurrentGameStatus == Singleton<GameStatusManager>.Instance.MPortStatus)
            {
                Singleton<GameStatusManager>.Instance.MPortStatus.SetFingerEventActive(true);
            }
        }
    }
    
    /// <summary>
    /// worldID is a word-text ID; without the cached objects, only a log line is written.
    /// </summary>
    public static void showInfo(int worldID)
    {
        if (InfoGameObject != null)
        {
            Debug.Log("GUIRadarScan.showInfo()InfoGameObject is not null");
            InfoGameObject.transform.localScale = Vector3.one;
            string infoStr = Singleton<Globals>.Instance.MDataTableManager.GetWordText(worldID);
            InfoLabel.text = infoStr;
        }
        else
        {
            Debug.Log("GUIRadarScan.showInfo()InfoGameObject is  null");
        }
    }

   
}
