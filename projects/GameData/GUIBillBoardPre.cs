/*
 * Drives a small pre-stage pageant billboard window. The exit button closes it and passes false to
 * the NPC manager's setmbSuoPing, and the join button sends a pageant request through NetSender.
 * Awake does nothing outside play mode or before the GUI manager exists.
 */
using UnityEngine;

public class GUIBillBoardPre : GUIWindowForm
{
    public UIImageButton mImgBtnExit;
    public UIImageButton mImgBtnJoin;

    protected override void Awake()
    {
        if (!Application.isPlaying || (null == Singleton<Globals>.Instance.MGUIManager))
            return;

        base.Awake();

        enabled = true;
    }

    void Start()
    {
        base.Start();

        UIEventListener.Get(mImgBtnExit.gameObject).onClick += OnImgBtnExit;
        UIEventListener.Get(mImgBtnJoin.gameObject).onClick += OnImgBtnJoin;

    }

    #region 事件响应
    public void OnImgBtnExit(GameObject obj)
    {        
        Close();
        Singleton<Globals>.Instance.MNpcManager.setmbSuoPing(false);

    }
    public void OnImgBtnJoin(GameObject obj)
    {
        NetSender.Instance.RequestPageant();
    }
    void Update()
    {

    }
    #endregion

    public override void InitializeGUI()
    {
        // _mIsLoaded makes later calls no-ops, so the level and depth are set once per window.
        if (_mIsLoaded) { return; }

        _mIsLoaded = true;

        this.GUILevel = 10;
        this.transform.localPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y, 100.0f);

    }

    /// <summary>
    /// Only makes the join button active; nothing in this class hides it again.
    /// </summary>
    public void ShowWnd()
    {
        NGUITools.SetActive(mImgBtnJoin.gameObject,true);
    }
}
