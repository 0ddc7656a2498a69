using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A building's explore panel: the place being explored and how far (TaskManager's explore
/// fields). The explore button completes the place's explore task; the reply shows the rewards
/// and refreshes this panel. The job centre (building 110) offers its part-time jobs and the school
/// (building 102) its subjects, and the shop buildings of GUIMain's shortcuts their shops.
/// </summary>
public class GUIBuildExplore : GUIWindow
{
    public UILabel _mPlaceName;
    public UILabel _mExploreCount;
    public UILabel _mFinishedText;
    public UIImageButton _mExploreBtn;
    public UIImageButton _mJobBtn;
    public UIImageButton _mStudyBtn;
    public UIImageButton _mShopBtn;

    public const int JOB_BUILDING = 110;
    public const int STUDY_BUILDING = 102;
    // The shop of each shop building: gifts (105), diamonds (111), clothes (112).
    public static readonly Dictionary<int, int> SHOP_OF_BUILDING = new Dictionary<int, int> { { 105, 5102 }, { 111, 5401 }, { 112, 5101 } };

    // Set once the panel is closed (it may still be found until it is gone).
    public bool gIsClosed;

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 5;
        UIEventListener.Get(_mCloseBtn.gameObject).onClick += delegate(GameObject obj) { Close(); };
        UIEventListener.Get(_mExploreBtn.gameObject).onClick += OnClickExploreBtn;
        UIEventListener.Get(_mJobBtn.gameObject).onClick += delegate(GameObject obj)
        {
            GUIRadarScan.Show();
            NetSender.Instance.C2GSRequestIndustryList(JOB_BUILDING);
        };
        UIEventListener.Get(_mStudyBtn.gameObject).onClick += delegate(GameObject obj)
        {
            GUIRadarScan.Show();
            NetSender.Instance.C2GSRequestStudySubjectList(Globals.Instance.mShopDataManager.InStudy);
        };
        UIEventListener.Get(_mShopBtn.gameObject).onClick += delegate(GameObject obj)
        {
            GUIRadarScan.Show();
            NetSender.Instance.C2GSRequestShopItems(SHOP_OF_BUILDING[Globals.Instance.MGameDataManager.MActorData.BuildID], -1);
        };
    }

    public void updateBuildingPlaceInfo()
    {
        TaskManager task = Globals.Instance.MTaskManager;
        _mPlaceName.text = task.currentTaskExploreName;
        _mExploreCount.text = task.exploreCount + "/" + task.exploreTotalCount;
        _mFinishedText.text = task.exploreFinished ? Globals.Instance.MDataTableManager.GetWordText(task.exploreErrorCode) : string.Empty;
        _mExploreBtn.isEnabled = !task.exploreFinished;
        int build = Globals.Instance.MGameDataManager.MActorData.BuildID;
        NGUITools.SetActive(_mJobBtn.gameObject, build == JOB_BUILDING);
        NGUITools.SetActive(_mStudyBtn.gameObject, build == STUDY_BUILDING);
        NGUITools.SetActive(_mShopBtn.gameObject, SHOP_OF_BUILDING.ContainsKey(build));
    }

    private void OnClickExploreBtn(GameObject obj)
    {
        TaskManager task = Globals.Instance.MTaskManager;
        if (task.exploreFinished || task.requestTasking)
            return;
        task.requestTasking = true;
        GUIRadarScan.Show();
        NetSender.Instance.RequestTaskComplete(task.currentExploreTaskID);
    }

    public override void Close()
    {
        gIsClosed = true;
        base.Close();
    }
}
