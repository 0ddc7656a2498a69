/*
 * Drives the dressing screen shown before a model-round challenge. It reads the round record
 * (CheckPointsInfo) and the current model id from the pageant manager, fills the theme and score
 * labels, rebuilds the 3D character and grades the current outfit. Awake puts the scene into this
 * form's display mode and hooks every button, and OnDestroy undoes the mode change.
 * ActorModelReady must be called after the form is created to fill the view, as the change-cloth
 * and girl-select paths do. From here the player either sends a challenge request directly or, for
 * round type 4, fetches a friend invite list, picks a partner and sends the challenge with that
 * partner's data.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using rennotia;

public class GUIActorModelReady : GUIWindowForm
{
    /// <summary>
    /// Values match CheckPointsInfo.roundType. Only YINGSHIYANYUAN is tested, and it sends the
    /// player through the friend-invite flow instead of the direct show button.
    /// </summary>
    private enum RoundType
    {
        YINGSHIYANYUAN = 4,//影视演员
        GUANGGAOMOTE = 3,//广告模特

    };

    public GameObject mDresser;
    public UILabel ShiJingLabel;
    public UIImageButton ButtonExit;
    public CharacterCustomizeOne GCharacterCustomizeOne;
    public UITexture mTexBGDresser;

    public UILabel Activities;
    public UILabel TheMeLabel;
    public UILabel PointsNeeded;
    public UILabel Introduction;
    public UILabel GirlName;
    public UISprite SpriteLV;
    public UIImageButton ImgBtnGoShow;

    public UIImageButton ImgGirlList;
    public UIImageButton BackBtn;
    public GirlInviteSlot mGirlInviteSlot;

    public UITexture AvatarIconTexture;
    public UIImageButton ImgBtnChangeAvatar;

    public UILabel NumLabel;

    /// <summary>
    /// Round parameters held by the pageant manager and read by several handlers here. It is a
    /// class, so the writes in OnClickInviteBtn land in the same object the manager holds.
    /// friendgirlCloth stays null until an invite is chosen.
    /// </summary>
    public class CheckPointsInfo
    {
        public int needScore = 0;
        public int themeId = 0;
        public int levelId = 0;
        public int roundType = 0;
        public int friendgirlId = 0;
        public List<int> friendgirlCloth;
    }

    /// <summary>
    /// Set only by the exit button. OnDestroy uses it to decide whether to hand rendering back to
    /// the main camera and re-enable building colliders, so leaving by other routes, such as the
    /// change-cloth window, keeps the task camera active.
    /// </summary>
    private bool isOnclickExit = false;

    public UIImageButton ChooseBtn;
    public GameObject InviteGirl;
    public UIDraggablePanel InviteGirlDraggablePanle;
    public UIGrid InviteGirlGrid;
    public GameObject FriendGirlItem;

    /// <summary>
    /// Returns before base.Awake, and before any event is hooked, when the GUI manager does not
    /// exist yet. Otherwise it puts the scene into display type 2 and notify position 2, which
    /// OnDestroy resets to 0, and it resets the task camera to the origin with a 20 degree field of
    /// view.
    /// </summary>
    protected override void Awake()
    {
        if (null == Singleton<Globals>.Instance.MGUIManager)
        {
            return;
        }
        base.Awake();

        Singleton<Globals>.Instance.MSceneManager.DisplayType = 2;
        SystemNotifyText.SetNotifyPosition(2);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localPosition = Vector3.zero;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.transform.localEulerAngles = Vector3.zero;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.fieldOfView = 20;

        string sceneName = Singleton<Globals>.Instance.MSceneManager.GetSceneName();
        Singleton<Globals>.Instance.MSoundManager.PlaySceneSound(sceneName);

        UIEventListener.Get(ButtonExit.gameObject).onClick += OnClickButtonExit;

        NGUITools.SetActive(GCharacterCustomizeOne.gameObject, true);
        NGUITools.SetActive(mTexBGDresser.gameObject, true);
        // Picking a girl in the slot raises this event, which leads to OnGirlSelectEvent and a
        // full refresh of the view.
        mGirlInviteSlot.GirlSelcectEvents += OnGirlSelectEvent;

        UIEventListener.Get(ImgGirlList.gameObject).onClick += OnClickImgGirlList;
        UIEventListener.Get(ImgBtnChangeAvatar.gameObject).onClick += OnClickImgBtnChangeAvatar;
        UIEventListener.Get(BackBtn.gameObject).onClick += OnClickBackBtn;
        UIEventListener.Get(ImgBtnGoShow.gameObject).onClick += OnClickImgBtnGoShow;
        UIEventListener.Get(ChooseBtn.gameObject).onClick += OnClickChooseBtn;

        GUIRadarScan.Hide();
    }

    protected virtual void Start()
    {
        base.Start();
        // Disables building colliders while the form is alive. InitializeGUI does the same behind
        // a null check, and the exit path turns them back on.
        Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);
    }

    /// <summary>
    /// Destroys the dresser background and the character model, which belong to this form, and sets
    /// display type and notify position back to 0.
    /// </summary>
    protected override void OnDestroy()
    {
        base.OnDestroy();
        Destroy(mTexBGDresser.gameObject);
        Singleton<Globals>.Instance.MSceneManager.DisplayType = 0;
        SystemNotifyText.SetNotifyPosition(0);
        if (GCharacterCustomizeOne != null)
        {
            Destroy(GCharacterCustomizeOne.gameObject);
        }

        if (isOnclickExit)
        {
            Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
            Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = true;
            Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);
        }
    }

    public override void InitializeGUI()
    {
        GUILevel = 15;
        if (Singleton<Globals>.Instance.MTeachManager != null)
        {
            Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(false);
        }
    }

    /// <summary>
    /// Fills the whole view from the pageant manager's checkpointsInfo and nCurModelID. It runs
    /// again whenever the selected girl changes or the form is recreated after the change-cloth
    /// window. Round type 4 shows ChooseBtn and hides ImgBtnGoShow, and every other type does the
    /// reverse.
    /// </summary>
    public void ActorModelReady()
    {
        NGUITools.SetActive(mDresser.gameObject, true);
        CheckPointsInfo _Info = Singleton<Globals>.Instance.MPageantManager.checkpointsInfo;
        if (_Info.roundType == (int)RoundType.YINGSHIYANYUAN)
        {
            NGUITools.SetActive(ImgBtnGoShow.gameObject, false);
            NGUITools.SetActive(ChooseBtn.gameObject, true);
        }
        else
        {
            NGUITools.SetActive(ImgBtnGoShow.gameObject, true);
            NGUITools.SetActive(ChooseBtn.gameObject, false);
        }

        ModelRoundLevelConfig _Config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ModelRoundLevelConfig>();
        ModelRoundLevelConfig.ModelRoundLevelObject _Object = null;
        _Config.GetModelRoundLevelObject(_Info.levelId, out _Object);

        ShiJingLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21008);
        NumLabel.text = Singleton<Globals>.Instance.MPageantManager.canChallengeNum.ToString();

        ModelRoundThemeConfig themeConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ModelRoundThemeConfig>();
        ModelRoundThemeConfig.ModelRoundThemeObject themeObject = null;
        // When the theme id is not found, the theme and introduction labels keep whatever text
        // they already had.
        if (themeConfig.GetModelRoundThemeObject(_Info.themeId, out themeObject))
        {
            TheMeLabel.text = themeObject._ThemeName;
            Introduction.text = themeObject._ThemeDescription;
        }
        PointsNeeded.text = _Info.needScore.ToString();

        GirlData girl = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(Singleton<Globals>.Instance.MPageantManager.nCurModelID);

        GirlName.text = girl.BasicData.Name;

        // Must run before the avatar-change path, which copies SpriteLV.spriteName into the
        // change-cloth window.
        JudgeEquip();

        // Renders through the task camera straight to the screen (a null target texture) while the
        // main camera is off. OnDestroy reverses this only when the form is left through the exit
        // button.
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.targetTexture = null;
        Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;

        GirlData selfGirl = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(Singleton<Globals>.Instance.MPageantManager.nCurModelID);
        string iconPath = "Icon/AvatarIcon/" + selfGirl.BasicData.Icon;
        AvatarIconTexture.mainTexture = Resources.Load(iconPath, typeof(Texture2D)) as Texture2D;

        GCharacterCustomizeOne.generageCharacterFormGirlData(selfGirl);
        GCharacterCustomizeOne.playeChangeParticle();


        #region 美少女换模型换动作
        string animationName = "Ningning";

        // The controller name is the girl's entry in WarshipConfig's string table with "_Clothes"
        // appended.
        WarshipConfig._girlStringDict.TryGetValue(selfGirl.BasicData.LogicID, out animationName);
        GCharacterCustomizeOne.changeCharacterAnimationController(animationName + "_Clothes");
        #endregion
    }

    /// <summary>
    /// Hides the girl picker, makes the chosen girl current, and fills the labels, grade and model
    /// again for her.
    /// </summary>
    private void OnGirlSelectEvent(long girlID)
    {
        NGUITools.SetActive(mGirlInviteSlot.gameObject, false);
        Singleton<Globals>.Instance.MPageantManager.nCurModelID = girlID;
        ActorModelReady();
    }

    /// <summary>
    /// Returns from the friend invite list to the dresser panel.
    /// </summary>
    private void OnClickBackBtn(GameObject obj)
    {
        NGUITools.SetActive(mDresser, true);
        NGUITools.SetActive(InviteGirl.gameObject, false);
    }
    /// <summary>
    /// Swaps the dresser for the girl picker. A pick comes back through GirlSelcectEvents.
    /// </summary>
    public void OnClickImgGirlList(GameObject obj)
    {
        NGUITools.SetActive(mDresser, false);
        NGUITools.SetActive(mGirlInviteSlot.gameObject, true);
    }

    /// <summary>
    /// Opens the change-cloth window. Once it exists, this closes this form, hides the main form
    /// and the main camera, and hands over the current girl together with the theme name, needed
    /// score and grade sprite. The theme name stays empty if the theme id is not found. When that
    /// window closes, a new GUIActorModelReady is created and ActorModelReady is called on it, so
    /// this screen comes back built from the updated data.
    /// </summary>
    public void OnClickImgBtnChangeAvatar(GameObject obj)
    {
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIChangeCloth>((GUIChangeCloth guiChangeCloth) =>
        {
            GUIActorModelReady baseForm = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIActorModelReady>();
            if (baseForm != null)
            {
                baseForm.Close();
            }

            GUIMain MainForm = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
            if (MainForm != null)
            {
                MainForm.SetVisible(false);
            }
            Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
            guiChangeCloth.UpdateGirlOutSide(Singleton<Globals>.Instance.MPageantManager.nCurModelID);

            CheckPointsInfo _Info = Singleton<Globals>.Instance.MPageantManager.checkpointsInfo;

            ModelRoundThemeConfig themeConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ModelRoundThemeConfig>();
            ModelRoundThemeConfig.ModelRoundThemeObject themeObject = null;
            string themeName = string.Empty;

            

            bool isTrue = themeConfig.GetModelRoundThemeObject(_Info.themeId, out themeObject);
            if (isTrue)
            {
                themeName = themeObject._ThemeName;
            }

            int pointle = _Info.needScore;
            guiChangeCloth.UpdateActorModelInfo(themeName, pointle.ToString(), SpriteLV.spriteName, 1, _Info.themeId);

            guiChangeCloth.CloseEvents += delegate(long id)
            {
                Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIActorModelReady>((GUIActorModelReady gui) =>
                    {
                        gui.ActorModelReady();
                    });
            };

        });
    }

    /// <summary>
    /// Sends the challenge with no partner. The three trailing zeros take the places of the friend
    /// id, the friend's girl id and the friend type that OnClickInviteBtn supplies.
    /// </summary>
    private void OnClickImgBtnGoShow(GameObject obj)
    {
        GUIRadarScan.Show();
        CheckPointsInfo _Info = Singleton<Globals>.Instance.MPageantManager.checkpointsInfo;
        NetSender.Instance.RequestModelRoundChallenge(_Info.levelId, Singleton<Globals>.Instance.MPageantManager.nCurModelID, _Info.themeId, _Info.roundType, 0, 0, 0);
    }

    /// <summary>
    /// Only asks for the invite list. FriendGirlList builds the list from a
    /// GS2C_Model_Round_Invite_List_Res.
    /// </summary>
    private void OnClickChooseBtn(GameObject obj)
    {
        NetSender.Instance.RequestModelRoundInviteListReq(Singleton<Globals>.Instance.MPageantManager.nCurModelID);
    }

    /// <summary>
    /// Swaps the dresser for the invite panel and fills the grid with one FriendGirlItem per entry
    /// in res.friendLis. Each row's invite and check buttons carry that entry in their Data field,
    /// which is how OnClickInviteBtn and OnClickCheckBtn know which friend was clicked.
    /// </summary>
    public void FriendGirlList(GS2C_Model_Round_Invite_List_Res res)
    {
        NGUITools.SetActive(mDresser, false);
        NGUITools.SetActive(InviteGirl.gameObject, true);
        HelpUtil.DelListInfo(InviteGirlGrid.transform);
        WarshipConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();
        foreach (GS2C_Model_Round_Invite_List_Res.canInviteGirl canInviteGirl in res.friendLis)
        {

            GameObject girlItem = Instantiate(FriendGirlItem) as GameObject;
            girlItem.transform.parent = InviteGirlGrid.transform;
            girlItem.transform.localScale = Vector3.one;
            girlItem.transform.localPosition = new Vector3(0f, 0f, -5f);
            UICheckbox checkboxItem = girlItem.transform.GetComponent<UICheckbox>();
            // With the grid as radio root, the checkboxes of all rows form one NGUI radio group,
            // so checking one row unchecks the others.
            checkboxItem.radioButtonRoot = InviteGirlGrid.transform;

            UITexture girlIcon = girlItem.transform.FindChild("Icon").GetComponent<UITexture>();
            UILabel ownerName = girlItem.transform.FindChild("NameLabel").GetComponent<UILabel>();
            UILabel girlName = girlItem.transform.FindChild("GirlName").GetComponent<UILabel>();

            UIImageButton inviteBtn = girlItem.transform.FindChild("InviteBtn").GetComponent<UIImageButton>();
            UIImageButton checkBtn = girlItem.transform.FindChild("CheckBtn").GetComponent<UIImageButton>();

            WarshipConfig.WarshipObject warship = null;
            config.GetWarshipElement(canInviteGirl.girlId, out warship);

            string iconPath = "Icon/AvatarIcon/" + warship.WarshipIcon;
            girlIcon.mainTexture = Resources.Load(iconPath, typeof(Texture2D)) as Texture2D;

            ownerName.text = canInviteGirl.friendName;
            girlName.text = canInviteGirl.girlName;

            inviteBtn.Data = canInviteGirl;
            UIEventListener.Get(inviteBtn.gameObject).onClick += OnClickInviteBtn;
            checkBtn.Data = canInviteGirl;
            UIEventListener.Get(checkBtn.gameObject).onClick += OnClickCheckBtn;
        }

        // Asks UIGrid to lay out the new children on its next update.
        InviteGirlGrid.repositionNow = true;
    }

    /// <summary>
    /// Stores the chosen friend's girl id (narrowed to int) and parsed outfit in the shared
    /// checkpointsInfo. It then sends the challenge with the friend's ids and type.
    /// </summary>
    private void OnClickInviteBtn(GameObject obj)
    {
        GUIRadarScan.Show();

        CheckPointsInfo _Info = Singleton<Globals>.Instance.MPageantManager.checkpointsInfo;
        UIImageButton imageButton = obj.transform.GetComponent<UIImageButton>();
        GS2C_Model_Round_Invite_List_Res.canInviteGirl canInviteGirl = (GS2C_Model_Round_Invite_List_Res.canInviteGirl)imageButton.Data;
        _Info.friendgirlId = (int)canInviteGirl.girlId;
        _Info.friendgirlCloth = ClothList(canInviteGirl.girlCloth);

        NetSender.Instance.RequestModelRoundChallenge(_Info.levelId, Singleton<Globals>.Instance.MPageantManager.nCurModelID, _Info.themeId, _Info.roundType, canInviteGirl.friendId, canInviteGirl.roleGirlId, canInviteGirl.friendType);
    }

    /// <summary>
    /// Shows the friend's girl in GUIPageantView and hides this form and its model. The close
    /// handler brings both back and keeps GUIMain hidden.
    /// </summary>
    private void OnClickCheckBtn(GameObject obj)
    {
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPageantView>((GUIPageantView guiPageantView) =>
        {
            NGUITools.SetActive(gameObject, false);
            NGUITools.SetActive(GCharacterCustomizeOne.gameObject, false);
            UIImageButton imageButton = obj.transform.GetComponent<UIImageButton>();
            GS2C_Model_Round_Invite_List_Res.canInviteGirl canInviteGirl = (GS2C_Model_Round_Invite_List_Res.canInviteGirl)imageButton.Data;
            guiPageantView.ShowGirl(canInviteGirl.girlId,ClothList(canInviteGirl.girlCloth),canInviteGirl.friendId);
            guiPageantView.CloseEvent += delegate()
            {
                NGUITools.SetActive(gameObject, true);
                NGUITools.SetActive(GCharacterCustomizeOne.gameObject, true);
                GUIMain MainForm = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
                if (MainForm != null)
                {
                    MainForm.SetVisible(false);
                }
            };
        });
    }

    //解析字符为数字的列表
    private List<int> ClothList(string girlCloth)
    {
        // Removes every '[' and then every ']' before parsing, so "[101,205]" reaches StrParser as
        // "101,205".
        while (girlCloth.Contains("["))
        {
            int index = girlCloth.IndexOf("[");
            girlCloth = girlCloth.Remove(index, 1);//删除字符串
        }
        while (girlCloth.Contains("]"))
        {
            int index = girlCloth.IndexOf("]");
            girlCloth = girlCloth.Remove(index, 1);//删除字符串
        }
        return StrParser.ParseDecIntList(girlCloth, 0);
    }

    /// <summary>
    /// Grades the current girl's outfit against the round theme and writes the result both to
    /// SpriteLV and to the pageant manager's GirlDressRating. If the girl is not found, it returns
    /// and leaves both unchanged. With no theme object or no equipped items the score stays 0,
    /// which gives grade E and rating 0.
    /// </summary>
    public void JudgeEquip()
    {
        #region 判断自己当前角色的评级
        double judgeDressScore = 0;
        double judgeDressScore1 = 0;
        double judgeDressScore2 = 0;
        GirlData girl = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(Singleton<Globals>.Instance.MPageantManager.nCurModelID);

        if (girl == null)
        {
            return;
        }

        CheckPointsInfo _Info = Singleton<Globals>.Instance.MPageantManager.checkpointsInfo;
        int ThemeId = _Info.themeId;

        ModelRoundThemeConfig themeConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ModelRoundThemeConfig>();
        ModelRoundThemeConfig.ModelRoundThemeObject themeObject = null;
        themeConfig.GetModelRoundThemeObject(ThemeId, out themeObject);

        // judgeDressScore adds up over all items, while judgeDressScore1 is worked out again for
        // each item. judgeDressScore2 is recomputed from the running total, so its final value
        // covers every item processed.
        foreach (ItemSlotData itemSlotData in girl.EquipmentDatas.Values)
        {
            if (itemSlotData.MItemData != null)
            {
                int AddBeauty = itemSlotData.MItemData.BasicData.nBeautyScore;
                int roleNature = itemSlotData.MItemData.BasicData.RoleNature;
                int itemMaterial = itemSlotData.MItemData.BasicData.nItemMaterial;

                if (themeObject != null)
                {
                    // The item multiplier is 1 plus the theme's percent for a matching nature
                    // type, with NatureType1 checked first, and 1 otherwise. For example,
                    // NaturePercent1 of 20 gives 1.2.
                    if (roleNature == themeObject.NatureType1)
                    {
                        judgeDressScore1 = (1 + themeObject.NaturePercent1 * 0.01);
                    }
                    else if (roleNature == themeObject.NatureType2)
                    {
                        judgeDressScore1 = (1 + themeObject.NaturePercent2 * 0.01);
                    }
                    else
                    {
                        judgeDressScore1 = 1;
                    }

                    // A material match replaces the multiplier with a beauty score. With
                    // multiplier 1.2, nBeautyScore 10, StylePercent 50 and a dictionary value of
                    // 10, this is 1.2*10*100 + (1+0.5*10)*10*50 = 1200 + 3000 = 4200. Without a
                    // match, the bare multiplier is added.
                    foreach (KeyValuePair<int, int> item in themeObject.MaterialToPercentDict)
                    {
                        if (itemMaterial == item.Key)
                        {
                            judgeDressScore1 = judgeDressScore1 * AddBeauty * 100f + (1 + themeObject.StylePercent * 0.01 * item.Value) * AddBeauty * 50f;
                        }
                    }

                    judgeDressScore = judgeDressScore + judgeDressScore1;
                    //------------------------以下是计算角色评分
                   
                    WarshipConfig config = Singleton<Globals>.Instance.MDataTableManager.GetConfig<WarshipConfig>();
                    WarshipConfig.WarshipObject warship = null;
                    config.GetWarshipElement(girl.BasicData.LogicID, out warship);

                    int girlNature = warship.GirlNature;

                    int natureType1 = themeObject.NatureType1;
                    int natureType2 = themeObject.NatureType2;
                    double natureRate1 = themeObject.NaturePercent1 * 0.01;
                    double natureRate2 = themeObject.NaturePercent2 * 0.01;
                    NatureAddConfig natureAddConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<NatureAddConfig>();
                    NatureAddConfig.ItemNatureObject natureItemInfo1 = null;
                    natureAddConfig.GetItemElement(natureType1, out natureItemInfo1);
                    double natureAddRate1 = natureItemInfo1.natureItemInfoDic[girlNature];
                    NatureAddConfig.ItemNatureObject natureItemInfo2 = null;
                    natureAddConfig.GetItemElement(natureType2, out natureItemInfo2);
                    double natureAddRate2 = natureItemInfo2.natureItemInfoDic[girlNature];
                    // Weights the running total by the girl's nature bonus against the theme's two
                    // nature types, averaged by their percents, then adds five points per charm
                    // and truncates. For example, rates 0.2 and 0.1 with bonuses 1.5 and 1.0 give
                    // (0.3+0.1)/0.3 ≈ 1.333, so 4200 becomes 5600, and a charm of 100 brings it to
                    // 6100.
                    judgeDressScore2 = (int)(((judgeDressScore * (natureAddRate1 * natureRate1 + natureAddRate2 * natureRate2) / (natureRate1 + natureRate2))) + girl.PropertyData.Charm * 5);
                }
            }
            #endregion
            
        }


        // Grades go in bands of 10000. 50000 and up is S, then come A, B, C and D, and anything
        // below 10000 is E, so 6100 gives E.
        if (judgeDressScore2 >= 50000f)
        {
            SpriteLV.spriteName = "HangyeDengjiS";
        }
        if (judgeDressScore2 < 50000 && judgeDressScore2 >= 40000f)
        {
            SpriteLV.spriteName = "HangyeDengjiA";
        }
        if (judgeDressScore2 < 40000 && judgeDressScore2 >= 30000f)
        {
            SpriteLV.spriteName = "HangyeDengjiB";
        }
        if (judgeDressScore2 < 30000 && judgeDressScore2 >= 20000f)
        {
            SpriteLV.spriteName = "HangyeDengjiC";
        }
        if (judgeDressScore2 < 20000f && judgeDressScore2 >= 10000f)
        {
            SpriteLV.spriteName = "HangyeDengjiD";
        }
        if (judgeDressScore2 < 10000f)
        {
            SpriteLV.spriteName = "HangyeDengjiE";
        }

        // The rating is the whole number of ten-thousands, capped at 5. For example, 6100 gives 0
        // and 45000 gives 4, matching the bands from E (0) to S (5).
        int tempScore = (int)judgeDressScore2 / 10000;
        if (tempScore > 5)
        {
            Singleton<Globals>.Instance.MPageantManager.GirlDressRating = 5;
        }
        else
        {
            Singleton<Globals>.Instance.MPageantManager.GirlDressRating = tempScore;
        }
    }

    /// <summary>
    /// Closes the form and marks the exit so that OnDestroy gives rendering back to the main
    /// camera. Colliders are re-enabled here as well as in OnDestroy.
    /// </summary>
    protected void OnClickButtonExit(GameObject Obj)
    {
        Close();
        isOnclickExit = true;
        if (Singleton<Globals>.Instance.MTeachManager != null)
        {
            Singleton<Globals>.Instance.MTeachManager.NewSetAllBuildingColliderEnabled(true);
        }
    }
}
