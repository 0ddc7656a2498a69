/*
 * Shows the package grid on the commander equipment screen and switches it between two bag
 * categories through two checkboxes. currSlotType remembers the category last loaded, so UpdateGUI
 * can reload it. Taps on package icons go to ItemIconTapDelegate. An item in the
 * commander-equipment category asks the parent GUIGeneralInfo's main panel to highlight slots
 * matching its JuniorType, and an empty slot refreshes the current commander's properties. The
 * take-off and bottom operation buttons hand their work to the parent GUIGeneralInfo.
 */
using UnityEngine;

public class GeneralBagPanel : RoleBasePanel 
{
	public UICheckbox GLEquipBtn;
	public UICheckbox OtherBtn;

	public UIButton TakeOffBtn;

	public PackageUnit OwnPackageUnit;

	
	private ItemSlotType currSlotType = ItemSlotType.GENERAL_BAG; //默认将领装备栏

	#region 继承而来
	protected override void Awake()
	{
		base.Awake();

		// Reloads only when this checkbox is checked after the click; currSlotType is set first so
		// a later UpdateGUI reopens the same category.
		UIEventListener.Get(GLEquipBtn.gameObject).onClick += delegate(GameObject obj) 
		{
			if(GLEquipBtn.isChecked)
			{
				currSlotType = ItemSlotType.GENERAL_BAG;
				OwnPackageUnit.UpdatePackageItem(currSlotType);
			}
		};

		
		UIEventListener.Get(OtherBtn.gameObject).onClick += delegate(GameObject obj) 
		{
			if(OtherBtn.isChecked)
			{
				currSlotType = ItemSlotType.OTHER_BAG;
				OwnPackageUnit.UpdatePackageItem(currSlotType);
			}
		};

		UIEventListener.Get(TakeOffBtn.gameObject).onClick += delegate(GameObject obj) 
		{
			// Both the selected equipment side and its item data must exist, otherwise the click
			// does nothing.
			if(GetGUIParentInst<GUIGeneralInfo>().EquipSideSelected == null 
				|| GetGUIParentInst<GUIGeneralInfo>().EquipSideSelected.itemData == null)
			{//非选中状态，无脱下装备
				return;
			}

			GetGUIParentInst<GUIGeneralInfo>().TakeOffEquip();
			TakeOffBtn.transform.localScale = Vector3.one;
		};

		OwnPackageUnit.SetItemIconTapDelegate(ItemIconTapDelegate); //设置图标自触响应代理
		OwnPackageUnit.SetOpBtnDelegate(OpBtnDelegate); //设置包裹物品底部行为按钮响应委托
	}

	public override void UpdateGUI ()
	{
		TakeOffBtn.transform.localScale = Vector3.one;

		// First show checks the equipment tab and loads its package; later shows
		// reload whichever tab was last chosen.
		if(IsNeedCreate)
		{
			IsNeedCreate = false;
			
			GLEquipBtn.isChecked = true;
			currSlotType = ItemSlotType.GENERAL_BAG;
			OwnPackageUnit.UpdatePackageItem(currSlotType);
		}
		else 
		{
			OwnPackageUnit.UpdatePackageItem(currSlotType);
		}
	}

	/// <summary>
	/// currSlotType is kept, so the next UpdateGUI after the first one reloads that category even
	/// though both tabs are left unchecked.
	/// </summary>
	public override void HideGUI ()
	{
		GLEquipBtn.isChecked = false;
		OtherBtn.isChecked   = false;
	}

	public override void OnClickNonFunctionalArea (GameObject obj)
	{
		OwnPackageUnit.ClearSelectedIcon();
		TakeOffBtn.transform.localScale = Vector3.one;
	}
	#endregion 

	public void HidePackageUnitOpBtn(bool hide)
	{
		TakeOffBtn.renderer.enabled = true;
		OwnPackageUnit.HideOpBtn(hide);
	}

	public void SetItemDescText(ItemSlotData data)
	{
		OwnPackageUnit.SetItemDescTips(data, true);
	}


	//此处的物体为将领面板中点击所询中的图标，指代对象为将领身上的装备
	private void ItemIconTapDelegate(PackageUnit.IconData iData)
	{//null仅表示该格为空

		// Runs for filled and empty slots alike, before the operation button is shown again.
		GetGUIParentInst<GUIGeneralInfo>().CallOnceOpOver(); 
		HidePackageUnitOpBtn(false); //先展开，后续据情况隐藏

		// A null MItemData is the empty-slot case; slot type picks the follow-up.
		if(iData.itemData.MItemData != null)
		{
			if(iData.itemData.SlotType == ItemSlotType.GENERAL_BAG)
			{
				ActiveGeneralWorkFlow(iData);
			}
			else 
			{
				ActiveOthersWorkFlow(iData);
			}
		}
		else 
		{
			// For an empty slot the property panel is redrawn only when a commander is currently
			// chosen.
			if(GetGUIParentInst<GUIGeneralInfo>().GLMainPanel.CurrGLData != null)
			{
				GetGUIParentInst<GUIGeneralInfo>().GLMainPanel.UpdateGLProperty
					(GetGUIParentInst<GUIGeneralInfo>().GLMainPanel.CurrGLData);
			}
			TakeOffBtn.transform.localScale = Vector3.one;
		}
	}


	/// <summary>
	/// Hands the bottom operation button to the parent GUIGeneralInfo, ignoring a null icon.
	/// </summary>
	private void OpBtnDelegate(PackageUnit.IconData iData)
	{
		if(iData == null)
		{
			return;
		}

		GetGUIParentInst<GUIGeneralInfo>().CallPackageOpBtn();
	}


	private void ActiveGeneralWorkFlow(PackageUnit.IconData data)
	{
		GetGUIParentInst<GUIGeneralInfo>().GLMainPanel.
			HightlightTargetSlots(data.itemData.MItemData.BasicData.JuniorType, true); //高亮事件
	}

	private void ActiveOthersWorkFlow(PackageUnit.IconData data)
	{

	}
}
