/*
 * Shows one randomly chosen pageant entrant on the SceneYanboshi stage. InitializeGUI disables
 * building colliders and loads that scene additively, and Start moves rendering from the main
 * camera to the task camera and saves its pose. ShowWnd then plays a random camera clip and builds
 * the entrant's model in the centre slot with the matching pose. OnDestroy reverses this: it
 * destroys the three character slots and the scene, re-enables colliders and the main camera,
 * removes the clip and restores the camera pose.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using System.Collections;

public class GUIBillBoardStageThree : GUIWindowForm 
{
    public CharacterCustomizeOne GCharacterCustomizeOneLeft;
    public CharacterCustomizeOne GCharacterCustomizeOneCenter;
    public CharacterCustomizeOne GCharacterCustomizeOneRight;

    public UIImageButton mImgBtnExit;
    public UIImageButton mImgBtnJoin;

    private Animation TaskCameraAnimation;
    private Vector3 TaskCameraPosition;
    private Vector3 TaskCameraRotation;
    private float TaskCameraFieldOfView;
    /// <summary>
    /// Name of the clip ShowWnd added; OnDestroy removes it from TaskCameraAnimation by this name.
    /// </summary>
    private String TaskCamertAnimationName = string.Empty;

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

        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.targetTexture = null;

        Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
        // The pose is saved here so OnDestroy can put the task camera back after the clip has run.
        TaskCameraPosition = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition;
        TaskCameraRotation = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles;
        TaskCameraFieldOfView = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.fieldOfView;

        UIEventListener.Get(mImgBtnExit.gameObject).onClick += OnImgBtnExit;
        UIEventListener.Get(mImgBtnJoin.gameObject).onClick += OnImgBtnJoin;
    }

    #region 事件响应
    public void OnImgBtnExit(GameObject obj)
    {        
        Close();
    }
    public void OnImgBtnJoin(GameObject obj)
    {
        NetSender.Instance.RequestPageant();
    }
    void Update()
    {

    }
    #endregion

    protected override void OnDestroy()
    {
        base.OnDestroy();

        GameObject.Destroy(GCharacterCustomizeOneLeft.gameObject);
        GameObject.Destroy(GCharacterCustomizeOneCenter.gameObject);
        GameObject.Destroy(GCharacterCustomizeOneRight.gameObject);

        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
        Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = true;

        // Re-enables the building colliders that InitializeGUI turned off.
        Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);
       
        GameObject gameObject = GameObject.Find("SceneYanboshi");
        if (gameObject != null)
            GameObject.Destroy(gameObject.gameObject);
        TaskCameraAnimation.RemoveClip(TaskCamertAnimationName);

        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = TaskCameraPosition;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = TaskCameraRotation;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.fieldOfView = TaskCameraFieldOfView;
    }

    public override void InitializeGUI()
    {
        if (_mIsLoaded) { return; }

        _mIsLoaded = true;

        this.GUILevel = 10;
        this.transform.localPosition = new Vector3(this.transform.localPosition.x, this.transform.localPosition.y, 100.0f);

        // Building colliders stay disabled while the window is open; OnDestroy turns them back on.
        Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);
        
        //展示场景
        StartCoroutine(DoLoadScene("SceneYanboshi"));
    }

    IEnumerator DoLoadScene(String levelName)
    {
        AsyncOperation ao = Application.LoadLevelAdditiveAsync(levelName);
        //等待场景加载完
        while (!ao.isDone)
        {
            yield return null;
        }
    }

    public void ShowWnd()
    {
        // Rolls 1 to 3, since the integer upper bound is excluded. The same number names the
        // camera clip, e.g. Model_Baipai3Camera, and the pose controller Model_Baipai3.
        Int32 defaultBoardRandom = UnityEngine.Random.Range(1, 4);
        TaskCamertAnimationName = "Model_Baipai" + defaultBoardRandom + "Camera";
        TaskCameraAnimation = Singleton<Globals>.Instance.MSceneManager.mTaskCamera.GetComponent<Animation>();
        UnityEngine.Object TaskCameraAnimationTemp = Resources.Load("CameraAnimation/" + TaskCamertAnimationName, typeof(UnityEngine.Object));
        AnimationClip TaskCameraAnimationClip = GameObject.Instantiate(TaskCameraAnimationTemp, Vector3.one, Quaternion.identity) as AnimationClip;

        TaskCameraAnimation.AddClip(TaskCameraAnimationClip, TaskCamertAnimationName);
        TaskCameraAnimation.playAutomatically = false;
        TaskCameraAnimation.Play(TaskCamertAnimationName);
        TaskCameraAnimation[TaskCamertAnimationName].speed = 1.0f;

        String girlObject = string.Empty;
        //默认模型是状元
        String defaultAnimationControllerName = "Model_Baipai";
        //随机生成这次看哪个
        int TempRoll = UnityEngine.Random.Range(1, Singleton<Globals>.Instance.MPageantManager.BillList.Count + 1);
        int girlID = Singleton<Globals>.Instance.MPageantManager.BillList[TempRoll - 1].nGirlID;
        List<int> StmItemList = Singleton<Globals>.Instance.MPageantManager.BillList[TempRoll - 1].nItemList;
        // IsMy is true when the chosen entrant's role ID equals the local player's ID; the
        // character builder receives it with the girl ID and item list.
        bool IsMy = false;
        if (Singleton<Globals>.Instance.MPageantManager.BillList[TempRoll - 1].nRoleID == Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID)
        {
            IsMy = true;
        }
        GCharacterCustomizeOneCenter.generageCharacterFormServerLogicID(girlID, StmItemList, IsMy);

        WarshipConfig._girlStringDict.TryGetValue(girlID, out girlObject);//查找配表
        defaultAnimationControllerName = "Model_Baipai";

        defaultAnimationControllerName = defaultAnimationControllerName + defaultBoardRandom.ToString();

        GCharacterCustomizeOneCenter.changeCharacterAnimationController(defaultAnimationControllerName);
    }
}
