/*
 * The gallery is built in two steps. SetChapterDic sorts the server's CG list into per-girl lists
 * through GirlCGConfig, and DisplayChapterList then rebuilds the grid from those lists, with one
 * titled object per girl and one icon object per CG under it. The sorted dictionary puts chapters
 * in ascending girl-id order, and each girl's CGs keep the order of the reply. SetChapterDic has
 * to run first, since DisplayChapterList only reads the stored lists.
 */
using System.Collections.Generic;
using UnityEngine;
using rennotia;

/// <summary>
/// The CG gallery: the player's unlocked CGs grouped in one chapter per girl. Each CG shows its
/// icon; clicking one plays its talk.
/// </summary>
public class GUIEnchanted : GUIWindow
{
    public UIGrid _mChapterGrid;

    // Girl id -> her unlocked CGs.
    private SortedDictionary<int, List<GirlCGConfig.GirlCGObject>> _mChapterDic = new SortedDictionary<int, List<GirlCGConfig.GirlCGObject>>();

    public override void InitializeGUI()
    {
        if (_mIsLoaded)
            return;
        _mIsLoaded = true;
        GUILevel = 10;
        UIEventListener.Get(_mCloseBtn.gameObject).onClick += delegate(GameObject obj) { Close(); };
    }

    // CGs missing from GirlCGConfig are left out.
    public void SetChapterDic(List<GS2C_Cg_Get_Res.Cg> cgs)
    {
        // Cleared first so each reply replaces the previous chapters rather than adding to them.
        _mChapterDic.Clear();
        GirlCGConfig config = Globals.Instance.MDataTableManager.GetConfig<GirlCGConfig>();
        foreach (GS2C_Cg_Get_Res.Cg cg in cgs)
        {
            GirlCGConfig.GirlCGObject obj = config.GetGirlCGObjectByID(cg.CgId);
            if (obj == null)
                continue;
            // For example, CGs 1 and 2 of girl 5 and CG 3 of girl 7 give {5: [1, 2], 7: [3]}.
            if (!_mChapterDic.ContainsKey(obj.GirlID))
                _mChapterDic[obj.GirlID] = new List<GirlCGConfig.GirlCGObject>();
            _mChapterDic[obj.GirlID].Add(obj);
        }
    }

    public void DisplayChapterList()
    {
        // Removes the objects of the last display first, so showing the list again does not
        // duplicate chapters.
        HelpUtil.DelListInfo(_mChapterGrid.transform);
        foreach (KeyValuePair<int, List<GirlCGConfig.GirlCGObject>> chapter in _mChapterDic)
        {
            GameObject chapterObj = AddChild(_mChapterGrid.gameObject, "Chapter" + chapter.Key);
            // A chapter is a girl's love moments, titled as her profile titles them.
            WarshipConfig.WarshipObject girl = null;
            Globals.Instance.MDataTableManager.GetConfig<WarshipConfig>().GetWarshipElement(chapter.Key, out girl);
            chapterObj.AddComponent<UILabel>().text = Globals.Instance.MDataTableManager.GetWordText(girl.GirlLoveMomentTitle);
            foreach (GirlCGConfig.GirlCGObject cg in chapter.Value)
            {
                GameObject cgObj = AddChild(chapterObj, "CG" + cg.CGID);
                cgObj.AddComponent<UISprite>().spriteName = cg.CGIcon;
                // The id is read here and captured by the click handler, so each icon plays its
                // own CG's talk.
                int talkID = cg.Talk_ID;
                UIEventListener.Get(cgObj).onClick += delegate(GameObject obj)
                {
                    Globals.Instance.MGUIManager.CreateWindow<GUITaskTalkView>(delegate(GUITaskTalkView gui) { gui.PlayCGTalk(talkID); });
                };
            }
        }
        // The grid lays out the newly added children again.
        _mChapterGrid.repositionNow = true;
    }

    private GameObject AddChild(GameObject parent, string name)
    {
        // The object is put on the GUI layer, like the windows GUIManager creates, and its scale
        // is reset to one after parenting.
        GameObject go = new GameObject(name);
        go.transform.parent = parent.transform;
        go.transform.localScale = Vector3.one;
        go.layer = LayerMaskDefine.GUI;
        return go;
    }
}
