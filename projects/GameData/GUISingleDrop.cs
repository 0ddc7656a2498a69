using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shows what the player has just got (dropItemList, filled by the reply handlers, one row per
/// entry) or lines of talk (ShowTalkObj), each for SHOW_TIME seconds or until clicked; after the
/// last, DropFinishedEvents and the waiting TalkFinishedEvents run and the window closes.
/// </summary>
public class GUISingleDrop : GUIWindow
{
    public enum ItemType
    {
        ITEM_TEXT,      // obj is the text
        ITEM_ICON,      // obj is an item id (ItemConfig), num its count
        MONEY_ICON,     // spritename is the icon, obj the name, num the amount
        SELF_TEXTURE,   // spritename is a texture path, obj the name, num the count
    }

    // Reward names; the word of each is TEXT_ITEM_NAME_WORD + its value.
    public enum TextItemName
    {
        NOTHING,
        MONEY,
        INGOT,
        EXP,
        OIL,
        AIXIN,
        FEAT,
        CONTRIBUTION,
        TECHNOLOGY,
        MINES,
        REPAIR,
        INTIMACY,
        STUDY_PROPERTY,
        EXPLORE,
        EXPLORE_PLACE,
        DATINGGIRL,
        GIRLCONTACT,
        GIRLFATE,
    }

    public class DropItem
    {
        public ItemType type;
        public object obj;
        public int num;
        public string spritename;
        // "r,g,b,a" in 0..255: the row's colour.
        public string BGSpriteColor;
    }

    public delegate void DropFinishedDelegate(GameObject dropObj);
    public delegate void TalkFinishedDelegate();

    public const int TEXT_ITEM_NAME_WORD = 21700000;
    public const float SHOW_TIME = 2f;
    public const string TALK_SOUND_PATH = "Sounds/Talk/";

    public static List<DropItem> dropItemList = new List<DropItem>();
    public static event TalkFinishedDelegate TalkFinishedEvents;
    public event DropFinishedDelegate DropFinishedEvents;

    public UIGrid _mDropGrid;
    public UILabel _mTalkName;
    public UILabel _mTalkText;
    public UISprite _mTalkBackground;

    private Queue<string> _mTalkLines = new Queue<string>();
    private Queue<int> _mTalkSounds = new Queue<int>();

    private bool _mShowing;
    private float _mTime;

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 20;
        UIEventListener.Get(_mCloseBtn.gameObject).onClick += delegate(GameObject obj) { Finish(); };
    }

    public static string GetPrName(TextItemName name)
    {
        return Globals.Instance.MDataTableManager.GetWordText(TEXT_ITEM_NAME_WORD + (int)name);
    }

    // A line of talk (the word talkID) and who says it.
    public static void ShowTalkObj(int talkID, string speaker)
    {
        ShowTalkObj(Globals.Instance.MDataTableManager.GetWordText(talkID), speaker);
    }

    public static void ShowTalkObj(string talk, string speaker)
    {
        Globals.Instance.MGUIManager.CreateWindow<GUISingleDrop>(delegate(GUISingleDrop gui)
        {
            gui._mTalkName.text = speaker;
            gui._mTalkLines.Enqueue(talk);
            gui.NextTalk();
        });
    }

    // Lines in turn, each with its voice (TALK_SOUND_PATH + id), over the background sprite.
    public static void ShowTalkObj(List<int> soundList, List<string> talkList, string background)
    {
        Globals.Instance.MGUIManager.CreateWindow<GUISingleDrop>(delegate(GUISingleDrop gui)
        {
            gui._mTalkBackground.spriteName = background;
            foreach (string talk in talkList)
                gui._mTalkLines.Enqueue(talk);
            foreach (int sound in soundList)
                gui._mTalkSounds.Enqueue(sound);
            gui.NextTalk();
        });
    }

    private void NextTalk()
    {
        _mTalkText.text = _mTalkLines.Dequeue();
        if (_mTalkSounds.Count > 0)
        {
            Globals.Instance.MSoundManager.PlaySoundEffect(TALK_SOUND_PATH + _mTalkSounds.Dequeue());
        }
        StartShow();
    }

    public void UpdateData()
    {
        foreach (DropItem item in dropItemList)
        {
            AddDropRow(item);
        }
        dropItemList.Clear();
        _mDropGrid.repositionNow = true;
        StartShow();
    }

    private void AddDropRow(DropItem item)
    {
        GameObject row = new GameObject("DropItem");
        row.transform.parent = _mDropGrid.transform;
        row.transform.localScale = Vector3.one;
        row.layer = LayerMaskDefine.GUI;
        UILabel label = row.AddComponent<UILabel>();
        string name = item.obj as string;
        string sprite = item.spritename;
        if (item.type == ItemType.ITEM_ICON)
        {
            ItemConfig.ItemElement element;
            if (Globals.Instance.MDataTableManager.GetConfig<ItemConfig>().GetItemElement((int)item.obj, out element))
            {
                name = Globals.Instance.MDataTableManager.GetWordText(element.NameID);
                sprite = element.Icon;
            }
        }
        label.text = item.type == ItemType.ITEM_TEXT ? name : name + " x" + item.num;
        if (item.type == ItemType.SELF_TEXTURE)
        {
            row.AddComponent<UITexture>().mainTexture = Resources.Load(sprite) as Texture;
        }
        else if (item.type != ItemType.ITEM_TEXT)
        {
            row.AddComponent<UISprite>().spriteName = sprite;
        }
        if (!string.IsNullOrEmpty(item.BGSpriteColor))
        {
            List<int> rgba = StrParser.ParseDecIntList(item.BGSpriteColor, 255);
            label.color = new Color(rgba[0] / 255f, rgba[1] / 255f, rgba[2] / 255f, rgba[3] / 255f);
        }
    }

    private void StartShow()
    {
        SetVisible(true);
        _mShowing = true;
        _mTime = 0f;
    }

    protected override void Update()
    {
        if (!_mShowing)
            return;
        _mTime += Time.deltaTime;
        if (_mTime >= SHOW_TIME)
        {
            Finish();
        }
    }

    private void Finish()
    {
        if (!_mShowing)
            return;
        if (_mTalkLines.Count > 0)
        {
            NextTalk();
            return;
        }
        _mShowing = false;
        if (DropFinishedEvents != null)
        {
            DropFinishedEvents(gameObject);
        }
        TalkFinishedDelegate talkFinished = TalkFinishedEvents;
        TalkFinishedEvents = null;
        if (talkFinished != null)
        {
            talkFinished();
        }
        Close();
    }
}
