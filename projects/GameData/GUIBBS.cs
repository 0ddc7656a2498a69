/*
 * Builds a bulletin-board window from a list of received entries. updateBBSList turns each entry
 * into a radio-style title button in a grid and stores its content under the button's index name.
 * Clicking a title shows that content in a label, and Set_Box then refits the collider and resets
 * the scrollable content panel. Every frame, Update shows or hides the up and down arrow markers
 * of both scroll panels from their positions and measured heights.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUIBBS : GUIWindow
{
    #region 枚举
    public enum BBSTag
    {
        NEW = 1,//new
        HOT = 2,//hot
    }

    public enum BBSType
    {
        CUXIAO = 1,//促销
        HUODONG = 2,//活动
        GONGGAO = 3,//公告
    }
    #endregion
    #region 外部赋值
    public UIImageButton gCloseButton;
    public GameObject BBS_label_btn;
    public UIGrid content_grid;
    public UIGrid btn_grid;
    public UILabel content_label;
    public static List<rennotia.LS2C_Login_BBS_Res.LoginBBS> gBBSList = new List<rennotia.LS2C_Login_BBS_Res.LoginBBS>();
    public GameObject bantou_BG;
    public BoxCollider content_box;
    public UIDraggablePanel content_scroll_panel;
    public UIDraggablePanel btn_scroll_panel;
    public GameObject content_jiantou_t;
    public GameObject content_jiantou_b;
    public GameObject btn_jiantou_t;
    public GameObject btn_jiantou_b;

    #endregion

    #region 变量
    /// <summary>
    /// Maps button names ("0", "1", …) to content text. Keys restart at "0" on every updateBBSList
    /// call, and Add throws on a repeated key, so the dictionary must hold none of them before the
    /// call.
    /// </summary>
    private Dictionary<string, string> content_str = new Dictionary<string, string>();
    /// <summary>
    /// Title list height at 160 units per button; for example, 7 entries give 1120, which is above
    /// the 1000 limit in Set_button_jiantou.
    /// </summary>
    private float btn_list_hight = 0;
    private UICheckbox select_sp;
    #endregion
    #region 响应事件

    protected virtual void Update()
    {

        Set_button_jiantou();
        Set_Content_Jiantou();
    }
    protected override void Awake()
    {
        // Leaves the component unset outside play mode or before the GUI manager exists, so the
        // close button gets no handler.
        if (!Application.isPlaying || (null == Singleton<Globals>.Instance.MGUIManager))
            return;

        base.Awake();
        // Enabling the component keeps Update running, which refreshes the arrows.
        enabled = true;

        //退出
        UIEventListener.Get(gCloseButton.gameObject).onClick = OnClickExitBtn;
    }

    protected override void OnDestroy()
    {
        base.OnDestroy();
    }

    public override void InitializeGUI()
    {
        // Makes repeat calls do nothing, so GUILevel is assigned only once.
        if (_mIsLoaded == true) return;

        _mIsLoaded = true;
        GUILevel = 1;
    }



    void OnClose(GameObject obj)
    {
        this.Close();
        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
    }

    void OnClickExitBtn(GameObject obj)
    {
        this.Close();
    }
    void OnClickTitleBtn(GameObject obj)
    {
        // obj.name is the index string assigned in updateBBSList, so it matches a content_str key.
        content_label.text = content_str[obj.name];
        Set_Box();
    }
    #endregion
    #region 方法
    public void updateBBSList(List<rennotia.LS2C_Login_BBS_Res.LoginBBS> bbsList)
    {
        for (int i = 0; i < bbsList.Count; i++)
        {
            rennotia.LS2C_Login_BBS_Res.LoginBBS list = bbsList[i];
            GameObject Title_btn = GameObject.Instantiate(BBS_label_btn) as GameObject;
            Title_btn.transform.parent = btn_grid.transform;
            Title_btn.transform.localScale = Vector3.one;
            Title_btn.transform.localPosition = new Vector3(0, 0, 0);
            // Makes every title a sibling under btn_grid, so checking one unchecks the others.
            Title_btn.GetComponent<UICheckbox>().radioButtonRoot = btn_grid.transform;

            Title_btn.transform.FindChild("Title_Label").GetComponent<UILabel>().text = list.title;

            // A type or mark outside the enum values leaves the prefab's sprite as it was.
            if (list.type == (int)BBSType.CUXIAO)
            {
                Title_btn.transform.FindChild("type_Sprite").GetComponent<UISprite>().spriteName = "IconCuxiao";
            }
            else if (list.type == (int)BBSType.GONGGAO)
            {
                Title_btn.transform.FindChild("type_Sprite").GetComponent<UISprite>().spriteName = "IconGongGao";
            }
            else if (list.type == (int)BBSType.HUODONG)
            {
                Title_btn.transform.FindChild("type_Sprite").GetComponent<UISprite>().spriteName = "IconHuoDong";
            }
            if (list.mark == (int)BBSTag.HOT)
            {
                Title_btn.transform.FindChild("Tag_Sprite").GetComponent<UISprite>().spriteName = "IconHot";
            }
            else if (list.mark == (int)BBSTag.NEW)
            {
                Title_btn.transform.FindChild("Tag_Sprite").GetComponent<UISprite>().spriteName = "IconNew";
            }
            // The first entry is shown and checked by default, so the window never opens empty.
            if (i == 0)
            {
                content_label.text = list.content;
                Set_Box();
                select_sp = Title_btn.GetComponent<UICheckbox>();
                select_sp.isChecked = true;
            }
            UIEventListener.Get(Title_btn).onClick += OnClickTitleBtn;
            Title_btn.name = i.ToString();
            content_str.Add(i.ToString(), list.content);
            btn_list_hight = (i + 1) * 160;
        }
        // Once all buttons exist, the panel is rewound and the grid lays them out again, ordered
        // by their index names.
        btn_scroll_panel.ResetPosition();
        btn_grid.repositionNow = true;
        btn_grid.sorted = true;
    }

    void Set_Box()
    {
        // Box size is the label's relative size times its scale; for example, a relative height of
        // 20 at scale 30 gives 600.
        float width = content_label.relativeSize.x * content_label.transform.localScale.x;
        float height = content_label.relativeSize.y * content_label.transform.localScale.y;
        content_box.size = new Vector3(width, height, -11);
        // Centers the box at label y − height/2, so it spans from the label's y down to y −
        // height.
        content_box.center = new Vector3(0, -(height / 2 - (content_label.transform.localPosition.y)), 0);
        content_scroll_panel.ResetPosition();
        content_grid.repositionNow = true;
        content_grid.sorted = true;
    }
    /// <summary>
    /// 设置滑动块箭头
    /// </summary>
    void Set_Content_Jiantou()
    {
        // Content of 600 units or less fits without scrolling, so both arrows are hidden.
        if (content_box.size.y <= 600)
        {
            content_jiantou_b.SetActive(false);
            content_jiantou_t.SetActive(false);
        }
        else
        {
            if (content_scroll_panel.transform.localPosition.y <= 125)
            {
                content_jiantou_t.SetActive(false);
            }
            else
            {
                content_jiantou_t.SetActive(true);
            }
            // With a height of 1000, the bottom arrow hides once panel y − 100 ≥ 340, which means
            // y ≥ 440.
            if (content_scroll_panel.transform.localPosition.y - 100 >= content_box.size.y - 660)
            {
                content_jiantou_b.SetActive(false);
            }
            else
            {
                content_jiantou_b.SetActive(true);
            }
        }
    }
    void Set_button_jiantou()
    {
        // Six buttons give 960, which fits, so no arrows are shown.
        if (btn_list_hight <= 1000)
        {
            btn_jiantou_b.SetActive(false);
            btn_jiantou_t.SetActive(false);
        }
        else
        {
            if (btn_scroll_panel.transform.localPosition.y <= 0)
            {
                btn_jiantou_t.SetActive(false);
            }
            else
            {
                btn_jiantou_t.SetActive(true);
            }
            // With a height of 1120, the bottom arrow hides once the panel y reaches 100.
            if (btn_scroll_panel.transform.localPosition.y >= btn_list_hight - 1000 - 20)
            {
                btn_jiantou_b.SetActive(false);
            }
            else
            {
                btn_jiantou_b.SetActive(true);
            }
        }
    }
    #endregion
}
