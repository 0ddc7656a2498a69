/*
 * Builds a list of model rounds from a server response and sends an entry request for the chosen
 * one. ActorModel clears the grid, clones one item per round, fills its icon, name, pass count and
 * unlock text, and stores the round on the item's checkbox. Clicking an item, or the direct call
 * for the round with levelId 3, copies that round's level and theme into fields and shows either
 * the enabled or disabled audition button. The audition button sends those saved ids with the
 * round type, so ActorModel must run first.
 */
using System;
using UnityEngine;


public class GUIActorModelActivity : GUIWindowForm
{
    public UIImageButton ButtonExit;
    private int levelId;        //关卡
    private int themeId;        //主题
    private int roundType;      //活动类型 
    public UIGrid UIGrid;
    public UIDraggablePanel UIDraggablePanel;
    public GameObject ActorModelItem;
    public GameObject NotGoAudition;     //没选择时的比赛按钮
    public UIImageButton GoAudition;    //选择比赛主题后比赛按钮
    public UILabel TheMeLabel;
    private enum RoundType  //赛制类型
    {
        YINGSHIYANYUAN = 4,
        GUANGGAOMOTE = 3
    }
    private string[] HangYeLevel = new string[] {"HangyeDengjiS", "HangyeDengjiA", "HangyeDengjiB" };    //关卡icon


    public GUIActorModelActivity()
    { }

    protected override void Awake()
    {
        // Without the GUI manager, Awake returns before base setup and before either click
        // listener is registered.
        if (null == Singleton<Globals>.Instance.MGUIManager)
        {
            return;
        }
        base.Awake();
        UIEventListener.Get(ButtonExit.gameObject).onClick += OnClickButtonExit;
        UIEventListener.Get(GoAudition.gameObject).onClick += OnClickGoAudition;
    }

    protected virtual void Start()
    {
        base.Start();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    public override void InitializeGUI()
    {
        GUILevel = 15;
    }

    public void ActorModel(rennotia.GS2C_Model_Round_List_Res res)
    {
        // Removes the items from any earlier response so repeated calls do not stack duplicates.
        HelpUtil.DelListInfo(UIGrid.transform);
        roundType = res.roundType;
        if (res.roundType == (int)RoundType.GUANGGAOMOTE)
        {
            TheMeLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20014);
        }else if (res.roundType == (int)RoundType.YINGSHIYANYUAN)
        {
            TheMeLabel.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20013);
        }
        for (int i = 0; i < res.roundInfo.Count; i++)
        {
            ModelRoundThemeConfig MModelRoundThemeConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ModelRoundThemeConfig>();
            ModelRoundThemeConfig.ModelRoundThemeObject MModelRoundThemeObject = null;
            MModelRoundThemeConfig.GetModelRoundThemeObject(res.roundInfo[i].themeId, out MModelRoundThemeObject);     //通过服务器下发的当前主题Id在配置表中查找对应的属性
            GameObject ActorModel = UnityEngine.Object.Instantiate(ActorModelItem) as GameObject;
            ActorModel.transform.parent = UIGrid.transform;
            ActorModel.transform.localScale = Vector3.one;
            ActorModel.transform.localPosition = new Vector3(0f, 0f, -5f);
            // Names count down from the level, e.g. with 3 rounds, levelId 3 gives "actorobj0" and
            // levelId 1 gives "actorobj2".
            ActorModel.name = "actorobj" + (res.roundInfo.Count - res.roundInfo[i].levelId).ToString();
            UICheckbox ActorCheckbox = ActorModel.transform.GetComponent<UICheckbox>();
            // Every item shares the grid as radio root, so they form one radio group.
            ActorCheckbox.radioButtonRoot = UIGrid.transform;
            GameObject BasicData = ActorModel.transform.FindChild("BasicData").gameObject;
            UISprite GradeSprite = BasicData.transform.FindChild("GradeSprite").GetComponent<UISprite>();
            // levelId must be 1 to 3: 1 maps to the first icon, 3 to the last, and any other value
            // throws an index error.
            GradeSprite.spriteName = HangYeLevel[res.roundInfo[i].levelId - 1];      //关卡Icon
            UILabel ActorModelName = BasicData.transform.FindChild("ActorModelLabel").GetComponent<UILabel>();
            if (MModelRoundThemeObject != null)
                ActorModelName.text = MModelRoundThemeObject._ThemeName;                //主题屋名称
            UILabel OverNumber = BasicData.transform.FindChild("OverNumberLabel").GetComponent<UILabel>();
            // Shows the used entries out of 3, e.g. canEnterCount 1 gives "2/3".
            OverNumber.text = (3 -  res.roundInfo[i].canEnterCount).ToString() + "/3";    //已通过次数
            GameObject unlockCondition = ActorModel.transform.FindChild("UnlockCondition").gameObject;
            UILabel levelLimitLabel = unlockCondition.transform.FindChild("LevelLimitLabel").GetComponent<UILabel>();
            // The unlock level falls by 5 per level, e.g. levelId 1 gives 25 and levelId 3 gives
            // 15.
            levelLimitLabel.text = string.Format(Singleton<Globals>.Instance.MDataTableManager.GetWordText(21001),30 - res.roundInfo[i].levelId * 5);  //关卡解锁等级
            if (res.roundType == (int)RoundType.YINGSHIYANYUAN)     
            {
                UISprite GradeSprite1 = BasicData.transform.FindChild("Jingyan").GetComponent<UISprite>();
                GradeSprite1.spriteName = "IconMoney";                                               //影视演员 关卡奖励为金钱
            }
            //显示对应matcheUi
            if (res.roundInfo[i].canEnter)
            {
                
                NGUITools.SetActive(BasicData,true);
                NGUITools.SetActive(unlockCondition, false);
            }else
            {
                NGUITools.SetActive(BasicData, false);
                NGUITools.SetActive(unlockCondition, true);
            }
            // Data must be set before the call below, because the click handler casts it back to a
            // RoundInfo.
            ActorCheckbox.Data = res.roundInfo[i];
            if (res.roundInfo[i].levelId == 3)
            {
                ActorCheckbox.startsChecked = true;
                // Calling the handler directly fills levelId, themeId and the button state for the
                // preselected round without waiting for a click.
                OnClickDActorModelItem(ActorCheckbox.gameObject);
            }
            UIEventListener.Get(ActorCheckbox.gameObject).onClick += OnClickDActorModelItem;
        }
        // Repositioning and resetting the scroll run once, after all items are parented.
        UIGrid.repositionNow = true;
        UIDraggablePanel.ResetPosition();
    }

    private void OnClickDActorModelItem(GameObject obj)
    {
        UICheckbox ActorCheckbox = obj.transform.GetComponent<UICheckbox>();
        rennotia.GS2C_Model_Round_List_Res.RoundInfo info = (rennotia.GS2C_Model_Round_List_Res.RoundInfo)ActorCheckbox.Data;
        levelId = info.levelId;
        themeId = info.themeId;
        // The remaining entry count goes into the shared pageant manager, not only this window.
        Singleton<Globals>.Instance.MPageantManager.canChallengeNum = info.canEnterCount;
        // The audition button stays hidden if entries are used up or the round is locked, even
        // when the other condition holds.
        if (info.canEnterCount <= 0 || !info.canEnter)
        {
            NGUITools.SetActive(GoAudition.gameObject, false);
            NGUITools.SetActive(NotGoAudition, true);
        }
        else
        {
            NGUITools.SetActive(GoAudition.gameObject, true);
            NGUITools.SetActive(NotGoAudition, false);
        }
    }
    private void OnClickGoAudition(GameObject Obj)
    {
        GUIRadarScan.Show();
        // Sends the last selected level and theme; if no item was ever selected, both are still 0.
        NetSender.Instance.RequestModelRoundenter(levelId, themeId,roundType);
    }
    protected void OnClickButtonExit(GameObject Obj)
    {
        Close();
    }
}
