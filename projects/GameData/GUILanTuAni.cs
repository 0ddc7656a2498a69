/*
 * A window that, on its first initialization, moves itself under the GUI camera, wires a close
 * button and a button that opens the radar scan window, and starts with both buttons and the tip
 * object hidden.
 */
using UnityEngine;


public class GUILanTuAni : GUIWindowForm
{
    public UIImageButton ContinueBtn1;
    public UIImageButton GotoZhiZaoBtn1;
    public UISprite shipBlueIcon;
    public UISprite leftLightLane;
    public UISprite openLightPanle;
    public SpriteText LanTuNameText2;
    public GameObject TipsHuodeGameObject;

    private float mMoveLength = 472f;
    private bool mBeginMoveLane = false;
    private Vector3 mBeginMovePosition;

    public GUILanTuAni()
    {
    }

    protected void Awake()
    {
        base.Awake();
    }

    protected void OnClose1(GameObject obj)
    {
        Close();
    }

    public override void InitializeGUI()
    {
		// The _mIsLoaded flag makes the setup below run only once, so repeated calls don't add the
		// click handlers a second time.
		if (_mIsLoaded)
		{
			return;
		}

		_mIsLoaded = true;
        transform.parent = Globals.Instance.MGUIManager.MGUICamera.transform;
        transform.localPosition = new Vector3(0, 0, 9);
        GUILevel = 10;

        if(ContinueBtn1 != null )
        UIEventListener.Get(ContinueBtn1.gameObject).onClick += OnClose1;

        UIEventListener.Get(GotoZhiZaoBtn1.gameObject).onClick += delegate(GameObject obj)
        {
            GUIRadarScan.Show();
        };
        NGUITools.SetActive(TipsHuodeGameObject, false);

        // The lane sprite's world position is stored before anything moves it, and it stays in
        // mBeginMovePosition as the starting point.
        mBeginMovePosition = leftLightLane.transform.position;
        NGUITools.SetActive(ContinueBtn1.gameObject, false);
        NGUITools.SetActive(GotoZhiZaoBtn1.gameObject, false);
    }

   
	
    public void UpdateData(int itemId)
    {
    }
}
