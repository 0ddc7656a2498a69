/*
 * Shows one pageant contestant in a ceremony window: her name, rank, vote score and a customised
 * 3D character. Awake and Start switch the scene into ceremony display, with rendering moved to
 * the task camera. The return button opens the rank-end window, closes this one and hides the main
 * UI. OnDestroy frees the preview objects and swaps the cameras back.
 */
using UnityEngine;

public class GUIPageantCeremony : GUIWindowForm
{
    public UITexture mShowTexture;
    public UIImageButton mImgBtnReturn;

    public CharacterCustomizeOne GCharacterCustomizeOne;

    public UILabel mLBName;
    public UILabel mLBRank;
    public UILabel mLBRankVal;
    public UILabel mLBVote;
    public UILabel mLBVoteVal;


    protected override void Awake()
    {
		if (!Application.isPlaying || null == Globals.Instance.MGUIManager)
			return;
        base.Awake();

        enabled = true;
        // Display type 2 and notify position 2 are set together and reset to 0 together when the
        // return button closes the window.
        Singleton<Globals>.Instance.MSceneManager.DisplayType = 2;

        SystemNotifyText.SetNotifyPosition(2);
    }
    void Start()
    {
        base.Start();
        UIEventListener.Get(mImgBtnReturn.gameObject).onClick += OnImgBtnReturn;

        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = true;
        // A null targetTexture makes the task camera draw to the screen rather than into a
        // texture, while the main camera is turned off.
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.targetTexture = null;
        Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
    }
    void OnImgBtnReturn(GameObject obj)
    {
        // The close and the UI changes run in the creation callback, so this window stays up until
        // the rank-end window exists.
        Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPageantRankEnd>(delegate(GUIPageantRankEnd pUI)
        {
            GUIPageantCeremony ui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantCeremony>();
		    if (ui != null)
		    {
                Singleton<Globals>.Instance.MSceneManager.DisplayType = 0;
                SystemNotifyText.SetNotifyPosition(0);
			    ui.Close();
		    }
            GUIMain mainUI = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
		    if (mainUI != null)
		    {
			    mainUI.SetVisible(false);
		    }

            Globals.Instance.MSceneManager.mMainCamera.enabled = false;

            pUI.ShowWnd();
		});
    }

    void Update()
    {
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
        // The preview texture and character objects are destroyed explicitly, and the main camera
        // takes back rendering from the task camera.
        Destroy(mShowTexture.gameObject);
        Destroy(GCharacterCustomizeOne.gameObject);

        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;
        Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = true;
    }
    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 10;
        transform.localPosition = new Vector3(transform.localPosition.x, transform.localPosition.y, 100f);

    }

    public void ShowGirl(PageantManager.Rank rank)
    {
        


        string tmpStr = string.Empty;
        string pStr = Globals.Instance.MDataTableManager.GetWordText( 14093);
        // The name label reads as girl name followed by role name and a word text in brackets.
        tmpStr = rank.StrGirlName + "(" + rank.StrRoleName + pStr + ")";
        mLBName.text = tmpStr;
        tmpStr = string.Empty;
        mLBRankVal.text = rank.nRoleRank.ToString();

        tmpStr = string.Empty;
        mLBVoteVal.text = rank.nScore.ToString();

        bool isPlayer = false;
        // The character generator is told whether the ranked entry belongs to the local player by
        // comparing role id with PlayerID.
        if (rank.nRoleID == Globals.Instance.MGameDataManager.MActorData.PlayerID)
            isPlayer = true;

        GCharacterCustomizeOne.generageCharacterFormServerLogicID(rank.nGirlID,rank.nItemList, isPlayer);

        string girlname = "Ningning";

        WarshipConfig._girlStringDict.TryGetValue(rank.nGirlID,out girlname);
        // The animation controller name is the dictionary entry for the girl id with "_Clothes"
        // appended.
        GCharacterCustomizeOne.changeCharacterAnimationController(girlname + "_Clothes");
    }
}
