using UnityEngine;

/// <summary>
/// The player's room (home state): the room's name and level, the girl in it, her intimacy and
/// the interactions left, and the energy and love points the room gives back. The room replies
/// update it; the potting button opens the flowerpots.
/// </summary>
public class GUIDormitory : GUIWindow
{
    public UILabel _mRoomName;
    public UILabel _mRoomLevel;
    public UILabel _mGirlText;
    public UILabel _mIntimacyText;
    public UILabel _mInteractiveText;
    public UILabel _mEnergyText;
    public UILabel _mLovePointText;
    public UIImageButton _mPottingBtn;

    public long mGirlID;

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 5;
        UIEventListener.Get(_mCloseBtn.gameObject).onClick += delegate(GameObject obj) { Close(); };
        UIEventListener.Get(_mPottingBtn.gameObject).onClick += delegate(GameObject obj)
        {
            Close();
            Globals.Instance.MGUIManager.CreateWindow<GUIPotting>(null);
        };
        updateHomeItemsInfo();
    }

    // The room the player is in, from the role's room data.
    public void updateHomeItemsInfo()
    {
        PlayerRoomData rooms = Globals.Instance.MGameDataManager.MActorData.GRoomData;
        RoomConfig.RoomObject room;
        Globals.Instance.MDataTableManager.GetConfig<RoomConfig>().GetItemElement(rooms.GCurrentRoomID, out room);
        _mRoomName.text = room != null ? room.RoomName : string.Empty;
        PlayerRoomData.DetailData detail;
        if (rooms.MRoomDetailDataList.TryGetValue(rooms.GCurrentRoomID, out detail))
        {
            _mRoomLevel.text = detail.RoomLevel.ToString();
        }
    }

    // isGoldPot: whether the level-up was paid with gold.
    public void ReceiveLevelUp(int errorCode, int roomId, int newLevel, int newEnergy, int newLovepoint, bool isGoldPot)
    {
        PlayerRoomData.DetailData detail;
        if (Globals.Instance.MGameDataManager.MActorData.GRoomData.MRoomDetailDataList.TryGetValue(roomId, out detail))
        {
            detail.RoomLevel = newLevel;
        }
        _mRoomLevel.text = newLevel.ToString();
        _mEnergyText.text = newEnergy.ToString();
        _mLovePointText.text = newLovepoint.ToString();
    }

    public void ReceiveRoomInteractive(int actionPart, bool actionSuccess, int girlIntimacy, int nowInteractiveCount, int maxInteractiveCount)
    {
        _mIntimacyText.text = girlIntimacy.ToString();
        _mInteractiveText.text = nowInteractiveCount + "/" + maxInteractiveCount;
    }

    public void ReceiveRoomReLove(int errorCode, int effectLovepoint)
    {
        if (errorCode != 10000)
        {
            Globals.Instance.MGUIManager.ShowErrorTips(errorCode);
            return;
        }
        _mLovePointText.text = "+" + effectLovepoint;
    }

    public void ReceiveRoomReEnergy(int errorCode, int effectEnergy)
    {
        if (errorCode != 10000)
        {
            Globals.Instance.MGUIManager.ShowErrorTips(errorCode);
            return;
        }
        _mEnergyText.text = "+" + effectEnergy;
    }

    // The girl in the room changed (or left).
    public void ResetGirl(long roleWarshipId)
    {
        mGirlID = roleWarshipId;
        _mGirlText.text = roleWarshipId.ToString();
    }

    // What the camera sees inside rect, as a picture.
    public static Texture2D CaptureCamera(Camera camera, Rect rect)
    {
        RenderTexture rt = new RenderTexture((int)rect.width, (int)rect.height, 0);
        camera.targetTexture = rt;
        camera.Render();
        RenderTexture.active = rt;
        Texture2D shot = new Texture2D((int)rect.width, (int)rect.height, TextureFormat.RGB24, false);
        shot.ReadPixels(rect, 0, 0);
        shot.Apply();
        camera.targetTexture = null;
        RenderTexture.active = null;
        Destroy(rt);
        return shot;
    }
}
