/*
 * Shows a pop-up window that reports either a player level-up or a rise in a girl's intimacy
 * level, in two panels that are never shown together. Awake hides both panels, and InitializeGUI
 * attaches the window to the GUI camera. One of the update methods then fills in its panel and
 * makes it visible. Either button closes the window.
 */
using System;

using UnityEngine;



public class GUILevelUp : GUIWindow
{
	public GameObject LevelupObj;
	public GameObject IntimacyLevleObj;
    
    public UIButton enterBtn;
    public UIButton intimacyEnterBtn;
    
    public UILabel LevelNowLabel;
    public UILabel LevelNewLabel;
    
    public UILabel JingLiNowLabel;
    public UILabel JingLiNewLabel;
    
    public UILabel AiXinNowLabel;
    public UILabel AiXinNewLabel;
    
    public UILabel FriendNowLabel;
    public UILabel FriendNewLabel;
	
	public UISprite IntimacySprite;
	public UILabel IntimacyLable;
	public UILabel IntimacyOldLevelName;
	public UILabel IntimacyNewLevelName;
	
	public StampBaoji StampBaojiPass;
	/// <summary>
	/// These two tables are parallel and indexed by intimacy level minus one. Level 3, for example,
	/// gives sprite "Friend" and word 6008.
	/// </summary>
	public static readonly string[] IntimacyLevelConfig = new string[] { "Cool" , "Common" ,  "Friend" , "Vague" , "Lover" , "TrueLove" };
	public static readonly int[] IntimacyLevelWordIDConfig = new int[] { 6006 , 6007 ,  6008 , 6009 , 6010 , 6011 };

    protected override void Awake()
    {
        // Without a GUI manager, Awake returns before base.Awake and leaves both panels in their
        // current state.
        if (null == Singleton<Globals>.Instance.MGUIManager)
        {
            return;
        }

        base.Awake();
        NGUITools.SetActive(IntimacyLevleObj, false);
		NGUITools.SetActive(LevelupObj, false);
    }


    // Use this for initialization
    protected virtual void Start()
    {
        base.Start();
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // Runs after base teardown so that assets only this window referenced can be released.
        Resources.UnloadUnusedAssets();
    }

    public override void InitializeGUI()
    {
        // This guard means parenting and click subscriptions happen once; without it, repeated
        // calls would add each handler again.
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;

        base.transform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
        base.gameObject.transform.localPosition = new Vector3(0, 0,0);
        GUILevel = 0;

        UIEventListener.Get(enterBtn.gameObject).onClick += OnClickEnterBtn;
		// Both buttons share one handler, so dismissing either panel closes the whole window.
		UIEventListener.Get(intimacyEnterBtn.gameObject).onClick += OnClickEnterBtn;
		
    }
    

    public void updateLevelUp(int levelupValue, int levelNewValue, int jingLiValue, int newJingLiValue, int aixinValue, int newAixinValue, int friendNum, int newFriendNum)
    {
        // The other panel is hidden so a window reused for both kinds of update shows only the
        // latest one.
        NGUITools.SetActive(LevelupObj, true);
        NGUITools.SetActive(IntimacyLevleObj, false);	
        LevelNowLabel.text = levelupValue.ToString();
        LevelNewLabel.text = levelNewValue.ToString();

        JingLiNowLabel.text = jingLiValue.ToString();
        JingLiNewLabel.text = newJingLiValue.ToString();

        AiXinNowLabel.text = aixinValue.ToString();
        AiXinNewLabel.text = newAixinValue.ToString();

        FriendNowLabel.text = friendNum.ToString();
        FriendNewLabel.text = newFriendNum.ToString();
    }
	
    public void updateIntimacyLevelup(Int64 girlID, int oldIntimacyLevel , int newIntimacyLevelup)
	{
		NGUITools.SetActive(IntimacyLevleObj, true);
		NGUITools.SetActive(LevelupObj, false);
		
		GirlData tmData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(girlID);
		// Word 4006 is used as a format string, and its {0} is filled with the girl's name.
		IntimacyLable.text = string.Format( Singleton<Globals>.Instance.MDataTableManager.GetWordText(4006) , tmData.BasicData.Name);
		// Levels are 1-based, so a level of 0 or above 6 falls outside both tables and throws.
		IntimacyOldLevelName.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(IntimacyLevelWordIDConfig[oldIntimacyLevel -1]);
		IntimacyNewLevelName.text = Singleton<Globals>.Instance.MDataTableManager.GetWordText(IntimacyLevelWordIDConfig[newIntimacyLevelup-1]);
		IntimacySprite.spriteName = IntimacyLevelConfig[newIntimacyLevelup-1];
    }

    public void OnClickEnterBtn(GameObject obj)
    {
        Close();
    }
}
