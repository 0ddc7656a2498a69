/*
 * Builds one selectable icon per slot of a bag type and tracks which icon is selected.
 * UpdatePackageItem resets the selection and the icon list, then creates an icon per slot and
 * stores its IconData on the icon's checkbox, so the click handler can get it back from the
 * clicked object. A tap unhighlights the old icon, highlights the new one, shows its text and then
 * calls the tap delegate. OpBtn hands the current selection, which may be null, to the operation
 * delegate. Either delegate may stay unset.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A bag view: one icon per slot of a bag type in ItemGrid. Tapping an icon selects it, shows its
/// description and calls the icon-tap delegate; OpBtn calls the operation delegate with the
/// selected icon.
/// </summary>
public class PackageUnit : MonoBehaviour
{
    public delegate void IconDataDelegate(IconData iData);

    /// <summary>
    /// The item icon of a slot, with its highlight frame.
    /// </summary>
    public class ItemIcon : MonoBehaviour
    {
        public UITexture IconTexture;
        public UISprite HighLight;

        public void SetItemHighLight(bool highLight)
        {
            NGUITools.SetActive(HighLight.gameObject, highLight);
        }
    }

    public class IconData
    {
        public UICheckbox checkButton;
        public ItemIcon itemIcon;
        /// <summary>
        /// The slot; its MItemData is null for an empty slot.
        /// </summary>
        public ItemSlotData itemData;
    }

    // NGUI colour codes by rarity level 1..5.
    static readonly string[] RarityColors = { "[ffffff]", "[46b746]", "[3a8cff]", "[b040ff]", "[ff7f00]" };

    public UIGrid ItemGrid;
    public GameObject ItemIconPrefab;
    public UIButton OpBtn;
    public UILabel ItemDescLabel;

    private List<IconData> _mIconList = new List<IconData>();
    private IconData _mSelectedIcon = null;
    private IconDataDelegate _mIconTapDelegate = null;
    private IconDataDelegate _mOpBtnDelegate = null;

    void Awake()
    {
        // Subscribes once for the component's life, so OpBtn must be assigned in the inspector
        // before Awake runs.
        UIEventListener.Get(OpBtn.gameObject).onClick += OnClickOpBtn;
    }

    /// <summary>
    /// The NGUI colour code of the item's rarity, white when unknown.
    /// </summary>
    public static string GetItemDataNameColor(ItemData data)
    {
        ItemConfig.ItemElement element = data.BasicData.ItemConfigElement;
        // A missing config or an out-of-range level gives white. For example, level 3 gives
        // RarityColors[2] and level 0 gives RarityColors[0].
        if (element == null || element.RarityLevel < 1 || element.RarityLevel > RarityColors.Length)
            return RarityColors[0];
        return RarityColors[element.RarityLevel - 1];
    }

    public void UpdatePackageItem(ItemSlotType slotType)
    {
        // Clearing first ensures the stale selection is unhighlighted and the tips hidden before
        // its icon objects are replaced.
        ClearSelectedIcon();
        HelpUtil.DelListInfo(ItemGrid.transform);
        _mIconList.Clear();
        foreach (ItemSlotData slotData in ItemDataManager.Instance.GetItemDataList(slotType))
        {
            GameObject obj = Instantiate(ItemIconPrefab) as GameObject;
            // The slot's LocationID makes each icon's object name unique within the grid.
            obj.name = "ItemIcon" + slotData.LocationID;
            obj.transform.parent = ItemGrid.transform;
            obj.transform.localPosition = new Vector3(0, 0, -5);
            obj.transform.localScale = Vector3.one;

            IconData iconData = new IconData();
            iconData.itemData = slotData;
            iconData.checkButton = obj.GetComponent<UICheckbox>();
            // Giving every icon the grid as its radio root makes NGUI treat them as a single radio
            // group.
            iconData.checkButton.radioButtonRoot = ItemGrid.transform;
            // Lets OnClickItemIcon recover this IconData from the clicked GameObject.
            iconData.checkButton.Data = iconData;
            iconData.itemIcon = obj.GetComponent<ItemIcon>();
            iconData.itemIcon.SetItemHighLight(false);
            // Empty slots, and items without a config entry, keep the prefab's texture.
            if (slotData.MItemData != null && slotData.MItemData.BasicData.ItemConfigElement != null)
                iconData.itemIcon.IconTexture.mainTexture = Resources.Load("Icon/ItemIcon/" + slotData.MItemData.BasicData.ItemConfigElement.Icon, typeof(Texture2D)) as Texture2D;
            UIEventListener.Get(obj).onClick += OnClickItemIcon;
            _mIconList.Add(iconData);
        }
        // Asks the grid to lay out the new children on its next update.
        ItemGrid.repositionNow = true;
    }

    public void SetItemIconTapDelegate(IconDataDelegate del)
    {
        _mIconTapDelegate = del;
    }

    public void SetOpBtnDelegate(IconDataDelegate del)
    {
        _mOpBtnDelegate = del;
    }

    public IconData GetSelectedIcon()
    {
        return _mSelectedIcon;
    }

    public void ClearSelectedIcon()
    {
        if (_mSelectedIcon != null)
        {
            _mSelectedIcon.checkButton.isChecked = false;
            _mSelectedIcon.itemIcon.SetItemHighLight(false);
        }
        _mSelectedIcon = null;
        SetItemDescTips(null, false);
    }

    public void HideOpBtn(bool hide)
    {
        NGUITools.SetActive(OpBtn.gameObject, !hide);
    }

    /// <summary>
    /// Shows the item's coloured name and description, or hides the tips.
    /// </summary>
    public void SetItemDescTips(ItemSlotData data, bool show)
    {
        // An empty slot or a null slot hides the label even when show is true.
        bool visible = show && data != null && data.MItemData != null;
        NGUITools.SetActive(ItemDescLabel.gameObject, visible);
        // The name is wrapped in its rarity colour, and "[-]" ends that colour before the
        // description line.
        if (visible)
            ItemDescLabel.text = GetItemDataNameColor(data.MItemData) + data.MItemData.BasicData.Name + "[-]\n" + data.MItemData.BasicData.Description;
    }

    void OnClickItemIcon(GameObject obj)
    {
        IconData iconData = obj.GetComponent<UICheckbox>().Data as IconData;
        // Only the old highlight is turned off here; the old checkbox is left to the radio group.
        if (_mSelectedIcon != null)
            _mSelectedIcon.itemIcon.SetItemHighLight(false);
        _mSelectedIcon = iconData;
        iconData.checkButton.isChecked = true;
        iconData.itemIcon.SetItemHighLight(true);
        SetItemDescTips(iconData.itemData, true);
        if (_mIconTapDelegate != null)
            _mIconTapDelegate(iconData);
    }

    void OnClickOpBtn(GameObject obj)
    {
        // Gets null when no icon is selected, for example right after UpdatePackageItem.
        if (_mOpBtnDelegate != null)
            _mOpBtnDelegate(_mSelectedIcon);
    }
}
