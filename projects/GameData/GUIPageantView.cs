/*
 * Stages a girl in an additively loaded scene named "SceneYanboshi" while the task camera plays
 * one of three randomly chosen camera clips. Each clip is matched to the pose controller with the
 * same number. Awake sets the scene display type and the notify position to 2, and OnDestroy sets
 * them back to 0. Start records the task camera's position and field of view so OnDestroy can
 * restore them after the clip has moved the camera. One of the ShowGirl overloads must run before
 * the window is destroyed, because OnDestroy removes the clip by the name ShowGirl stored.
 */
using System;
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Object = UnityEngine.Object;

public class GUIPageantView : GUIWindowForm
{
    private Vector3 TaskCameraPos;
    private float FieldofView;

    public delegate void OnCloseEvent();

    /// <summary>
    /// Raised near the end of OnDestroy, after the loaded scene and the character are gone but
    /// before DisplayType and the notify position return to 0.
    /// </summary>
    [HideInInspector]
    public event OnCloseEvent CloseEvent;
    private AnimationClip animationClip;
    private string TaskCamertAnimationName = string.Empty;
    private Animation TaskCameraAnimation;

    protected override void Awake()
    {
        if (!Application.isPlaying || Globals.Instance.MGUIManager == null) return;
        base.Awake();
        Globals.Instance.MSceneManager.DisplayType = 2;
        SystemNotifyText.SetNotifyPosition(2);
        enabled = true;
    }
    public override void InitializeGUI()
    {

        if (_mIsLoaded) return;
        _mIsLoaded = true;
        GUILevel = 10;

        transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, 100);
        // Loading additively keeps the current scene; OnDestroy later finds the loaded content by
        // the root name "SceneYanboshi".
        StartCoroutine(DoLoadScene("SceneYanboshi"));
    }

    private IEnumerator DoLoadScene(string levelName)
    {
        
        AsyncOperation ao = Application.LoadLevelAdditiveAsync(levelName);
        // The coroutine only waits, one frame at a time, until loading finishes; nothing runs
        // after it.
        while (!ao.isDone)
        {
            yield return null;
        }
        
    }

    public UIImageButton mImgBtnReturn;
    public CharacterCustomizeOne GCharacterCustomizeOne;
    void Start()
    {
        base.Start();
        UIEventListener.Get(mImgBtnReturn.gameObject).onClick += OnImgBtnReturn;
        Globals.Instance.MSceneManager.mTaskCamera.enabled = true;
        Globals.Instance.MSceneManager.mTaskCamera.targetTexture = null;
     TaskCameraPos = Globals.Instance.MSceneManager.mTaskCamera.transform.localPosition;
        FieldofView = Globals.Instance.MSceneManager.mTaskCamera.fieldOfView;
        Globals.Instance.MSceneManager.mMainCamera.enabled = false;
    }
    //返回
    void OnImgBtnReturn(GameObject obj)
    {
        Close();

    }
    void Update()
    {
      

    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        Globals.Instance.MSceneManager.mTaskCamera.transform.localPosition = TaskCameraPos;
        Globals.Instance.MSceneManager.mTaskCamera.fieldOfView = FieldofView;
        TaskCameraAnimation.RemoveClip(TaskCamertAnimationName);
      
        GameObject beautySceneParent = GameObject.Find("SceneYanboshi");
        if (beautySceneParent != null)
            Destroy(beautySceneParent.gameObject);

        Destroy(GCharacterCustomizeOne.gameObject);
        // Teardown keeps the task camera on and the main camera off, the same state Start set.
        Globals.Instance.MSceneManager.mTaskCamera.enabled = true;
        Globals.Instance.MSceneManager.mMainCamera.enabled = false;

        if (CloseEvent != null)
            CloseEvent();
        Globals.Instance.MSceneManager.DisplayType = 0;
        SystemNotifyText.SetNotifyPosition(0);
    }
    /// <summary>
    /// 展示
    /// </summary>
    public void ShowGirl(long girlLogicID, List<int> clothList)
    {
        // Random.Range with int bounds excludes the maximum, so i is 1, 2 or 3. With i = 2, the
        // clip CameraAnimation/Model_Baipai2Camera is loaded and the controller becomes
        // Model_Baipai2.
        int i = UnityEngine.Random.Range(1, 4);
        TaskCamertAnimationName = "Model_Baipai" + i + "Camera";

        TaskCameraAnimation = Globals.Instance.MSceneManager.mTaskCamera.GetComponent<Animation>();
        Object secondPairPartObj = Resources.Load("CameraAnimation/" + TaskCamertAnimationName, typeof(Object));
        // A copy of the loaded clip is added to the task camera's Animation under the chosen name
        // and played by that name at normal speed.
        animationClip = Instantiate(secondPairPartObj, Vector3.one, Quaternion.identity) as AnimationClip;
        TaskCameraAnimation.AddClip(animationClip, TaskCamertAnimationName);
        TaskCameraAnimation.playAutomatically = false;
        TaskCameraAnimation.Play(TaskCamertAnimationName);
        TaskCameraAnimation[TaskCamertAnimationName].speed = 1;

        int girlID = 0;
        // girlLogicID is looked up in the player's own girl list to get its template LogicID;
        // girlID stays 0 when no girl matches.
        Globals.Instance.MPageantManager.GetTemplateGirlID(girlLogicID, out girlID);
     
        // isSelf is always true in this overload, since the girl comes from the player's own list.
        GCharacterCustomizeOne.generageCharacterFormServerLogicID(girlID, clothList, true);
        string objectString = "Ningning";
        WarshipConfig._girlStringDict.TryGetValue(girlID, out objectString);
        GCharacterCustomizeOne.changeCharacterAnimationController("Model_Baipai" + i);

    }
    /// <summary>
    /// This overload takes the template ID directly and sets isSelf by comparing playerRoleID with
    /// the local player's ID.
    /// </summary>
    public void ShowGirl(int girlLogicID, List<int> clothList, long playerRoleID)
    {
        int i = UnityEngine.Random.Range(1, 4);
        TaskCamertAnimationName = "Model_Baipai" + i + "Camera";

        TaskCameraAnimation = Globals.Instance.MSceneManager.mTaskCamera.GetComponent<Animation>();
        Object secondPairPartObj = Resources.Load("CameraAnimation/" + TaskCamertAnimationName, typeof(Object));
        animationClip = Instantiate(secondPairPartObj, Vector3.one, Quaternion.identity) as AnimationClip;
        TaskCameraAnimation.AddClip(animationClip, TaskCamertAnimationName);
        TaskCameraAnimation.playAutomatically = false;
        TaskCameraAnimation.Play(TaskCamertAnimationName);
        TaskCameraAnimation[TaskCamertAnimationName].speed = 1;
        bool isSelf = false;
        if (playerRoleID == Globals.Instance.MGameDataManager.MActorData.PlayerID)
            isSelf = true;
        GCharacterCustomizeOne.generageCharacterFormServerLogicID(girlLogicID, clothList, isSelf);
        GCharacterCustomizeOne.changeCharacterAnimationController("Model_Baipai" + i);

    }
}
