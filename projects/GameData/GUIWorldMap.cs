/*
 * Builds a world map screen from SeaAreaConfig. ShowWorldMap places one button per sea area,
 * labels it, and puts the role portrait over the current area. Clicking an unlocked area moves a
 * single shared go button onto it; clicking that button tweens the portrait to the area. When the
 * tween ends, OnMoveFinished opens a loading window and requests entry into that port, with
 * mnTarMapID carrying the target from MoveFace to OnMoveFinished. The GUIBuildExplore window is
 * hidden from Start until OnDestroy makes it visible again.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using rennotia;

public class GUIWorldMap : GUIWindowForm
{
    /// <summary>
    /// Sea area whose label shows the role's school name instead of word-table text.
    /// </summary>
    public static int SchoolMapID = 1600000001;

    public GameObject mPrefabImgBtnMap;
    public GameObject mPrefabImgBtnGo;
    public GameObject mPrefabMapDesc;

    private GameObject mMapGo;//选中的地图img按钮

    private UIImageButton mImgBtnGo;

    public UIImageButton mImgBtnExit;

    public TypewriterEffect mWriterLabel;
    public UISprite mSpriteRoleFace;
    /// <summary>
    /// Target area id, written by MoveFace and read when the tween finishes.
    /// </summary>
    private int mnTarMapID;

    protected override void Awake()
    {
        if (!Application.isPlaying || null == Globals.Instance.MGUIManager)
        {
            return;
        }

        base.Awake();
        enabled = true;
    }

    // Use this for initialization
    void Start()
    {
        base.Start();
        UIEventListener.Get(mImgBtnExit.gameObject).onClick += OnImgBtnExit;
        // Hides the explore window while the map is open; OnDestroy shows it again.
        GUIBuildExplore _guiBuildExplore = Globals.Instance.MGUIManager.GetGUIWindow<GUIBuildExplore>();
        if(_guiBuildExplore != null)
            _guiBuildExplore.SetVisible(false);
    }

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
        {
            return;
        }

        _mIsLoaded = true;

        GUILevel = 10;

        // Only z changes, to 100; x and y stay as placed.
        transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, 100f);
    }

    // Update is called once per frame
    void Update()
    {

    }

    private void OnImgBtnExit(GameObject obj)
    {
        Close();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();

        GUIBuildExplore _guiBuildExplore = Globals.Instance.MGUIManager.GetGUIWindow<GUIBuildExplore>();
        if (_guiBuildExplore != null)
            _guiBuildExplore.SetVisible(true);
    }

    public void ShowWorldMap()
    {
        //海域表数据
        SeaAreaConfig _sac = Globals.Instance.MDataTableManager.GetConfig<SeaAreaConfig>();
        Dictionary<int, SeaAreaConfig.SeaAreaObject> _mapSea = _sac.GetSeaAreaMap();

        int _nRoleLevel = Globals.Instance.MGameDataManager.MActorData.BasicData.Level;

        // Each call instantiates a button per area under this window and stores the area object in
        // its data for the click handlers.
        foreach (SeaAreaConfig.SeaAreaObject _sds in _mapSea.Values)
        {
            Vector3 _pos = StrParser.ParseVec3(_sds.PortPosition);

            //实例化地图世界地图图标
            GameObject _imgMap = Instantiate(mPrefabImgBtnMap) as GameObject;
            _imgMap.name = "SeaAreaItem" + _sds.SeaAreaID.ToString();
            _imgMap.transform.parent = this.gameObject.transform;
            _imgMap.transform.localPosition = _pos;
            _imgMap.transform.localScale = new Vector3(1, 1, 1);

            UIImageButton _imgbtnMap = _imgMap.transform.GetComponent<UIImageButton>();
            _imgbtnMap.data = _sds;
            UIEventListener.Get(_imgbtnMap.gameObject).onClick += OnImgBtnPortClick;

            UILabel _LabelName = _imgMap.transform.FindChild("LabelName").GetComponent<UILabel>();
            UISprite _Spritecity = _imgMap.transform.FindChild("SpriteCity").GetComponent<UISprite>();

            #region MyRegion 区域名字或者等级限制

            // The level check comes first, so a locked area shows word 3005 even when it is the
            // school area.
            if (_sds.LevelRequire > _nRoleLevel)
            {
                _LabelName.text = Globals.Instance.MDataTableManager.GetWordText(3005);
            }
            else if (_sds.SeaAreaID == SchoolMapID)
            {
                _LabelName.text = Globals.Instance.MGameDataManager.MActorData.RoleGirl.SchoolName;
            }
            else
            {
                _LabelName.text = Globals.Instance.MDataTableManager.GetWordText(_sds.SeaAreaNameID);
            }

            #endregion

            int _nMapLogicID = Globals.Instance.MGameDataManager.MCurrentPortData.BasicData.LogicID;

            if (_nMapLogicID == _sds.SeaAreaID) //处于当前区域的话
            {
                // The offset (-20, 120, -1) places the portrait relative to the port. MoveFace
                // uses the same offset, so an arrival lands on this same spot.
                mSpriteRoleFace.transform.transform.localPosition = _pos + new Vector3(-20, 120, -1);
            }

        }
        // A pending target from the NPC manager starts the move at once. It is then reset to 0 so
        // reopening the map does not repeat it. mbDatingRole is cleared on both paths.
        if (Globals.Instance.MNpcManager.nTarMapMoveID != 0)
        {
            Globals.Instance.MTaskManager.mbDatingRole = false;
            MoveFace(Globals.Instance.MNpcManager.nTarMapMoveID);
            Globals.Instance.MNpcManager.nTarMapMoveID = 0;
        }
        Globals.Instance.MTaskManager.mbDatingRole = false;
    }

    public void MoveFace(int nTarMapID)
    {
        mnTarMapID = nTarMapID;
        SeaAreaConfig _sac = Globals.Instance.MDataTableManager.GetConfig<SeaAreaConfig>();
        SeaAreaConfig.SeaAreaObject _sao = null;

        // An id missing from the table returns before any tween, so no scene change is requested.
        if (!_sac.GetSeaAreaElement(nTarMapID, out _sao))
        {
            return;
        }
        Vector3 _vecTar = StrParser.ParseVec3(_sao.PortPosition) + new Vector3(-20, 120, -1);
        // The portrait takes one second to reach the target.
        TweenPosition _tp = TweenPosition.Begin(mSpriteRoleFace.gameObject, 1.0f, _vecTar);
        // The tween returned for the portrait may be reused, so the handler is removed before it is
        // added again and OnMoveFinished runs once per arrival.
        _tp.onFinished -= OnMoveFinished;
        _tp.onFinished += OnMoveFinished;
    }

    public void OnMoveFinished(UITweener tween)
    {
        long _lHeroID = Globals.Instance.MGameDataManager.MActorData.PlayerID;
        // mnTarMapID is read only here, so a later MoveFace call before the tween ends changes
        // which port is entered.
        int _nPortID = mnTarMapID;
        // The loading window is configured in the creation callback, and the enter-port request is
        // sent right after it.
        Globals.Instance.MGUIManager.CreateWindow<GUILoading>((_loading) =>
        {
            _loading.Progress = 0.0f;
            _loading.MLoadingState = LoadingState.REQUEST_CHANGE_SCENE;
            _loading.LoadingType = GUILoading.ELoadingType.ENTER_PORT;
        });
        NetSender.Instance.RequestEnterPort(_lHeroID, _nPortID);
        GUIRadarScan.Show();
    }

    private void OnImgBtnPortClick(GameObject obj)
    {
        UIImageButton _ImgBtn = obj.transform.GetComponent<UIImageButton>();
        SeaAreaConfig.SeaAreaObject _sao = (SeaAreaConfig.SeaAreaObject)_ImgBtn.data;
        int _nMapLogicID = Globals.Instance.MGameDataManager.MCurrentPortData.BasicData.LogicID;
        // Clicking the area the role is already in does nothing.
        if (_sao.SeaAreaID == _nMapLogicID)
        {
            return;
        }

        int _nRoleLevel = Globals.Instance.MGameDataManager.MActorData.BasicData.Level;
        if (_nRoleLevel >= _sao.LevelRequire)
        {
            Vector3 _pos = StrParser.ParseVec3(_sao.PortPosition);
            // The go button is created once and reused; later clicks only move it and replace its
            // area data.
            if (mMapGo == null)
            {
                mMapGo = Instantiate(mPrefabImgBtnGo) as GameObject;
                mMapGo.transform.parent = this.gameObject.transform;

                mImgBtnGo = mMapGo.transform.GetComponent<UIImageButton>();
                UIEventListener.Get(mImgBtnGo.gameObject).onClick += OnImgBtnGoClick;
            }

            mMapGo.transform.localPosition = _pos;
            mMapGo.transform.localScale = new Vector3(1, 1, 1);

            mImgBtnGo.data = _sao;
        }
        else
        {
            // A level that is too low shows word 3005 as a tip for one second and leaves the go
            // button where it was.
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(3005, 1f);
            return;
        }
    }

    private void OnImgBtnGoClick(GameObject obj)
    {
        UIImageButton _ImgBtn = obj.transform.GetComponent<UIImageButton>();
        // The area read here is the one stored by the last valid port click.
        SeaAreaConfig.SeaAreaObject _sao = (SeaAreaConfig.SeaAreaObject)_ImgBtn.data;
        MoveFace(_sao.SeaAreaID);
    }
}
