/*
 * Fills one list row for a GirlData: avatar, name, four labelled stats, and a marker shown when
 * the girl's WarShipID is in any slot of the player's currently selected formation. Callers route
 * clicks through SetValueChangedDelegate, which sends clicks on both the checkbox and the avatar
 * to one delegate. SetChecked and Disabled drive the row's checked and enabled state. UpdateInfo
 * stores the data on the checkbox and in shipData, and records the formation check in
 * isInBattleFormation.
 */
using UnityEngine;
using GameData;

public class XiakeToFmtInfo : MonoBehaviour
{
	public KnightAvatarSlot avatarSlot = null;
	public UICheckbox checkedBtn = null;
	public SpriteText nameText = null;
	public SpriteText levelText = null;
	public SpriteText pinzhiText = null;
	public SpriteText propAttackText = null;
	public SpriteText propDefenseText = null;
	public SpriteText propLifeText = null;
	public SpriteText propRangeText = null;
	public SpriteText isInFmtText = null;

	[HideInInspector]
	public bool isInBattleFormation = false;

	[HideInInspector]
	public GirlData shipData = null;

	void Awake ()
	{
		avatarSlot.IgnoreCollider(true);
	}

	public void SetValueChangedDelegate ( UIEventListener.VoidDelegate del )
	{
		// Handlers are added with +=, so calling this twice on the same row attaches the delegate
		// twice and each click then invokes it twice.
		UIEventListener.Get(checkedBtn.gameObject).onClick += del;
		UIEventListener.Get(avatarSlot.gameObject).onClick += del;
	}

	public void SetChecked(bool check)
	{
		checkedBtn.isChecked = check;
		avatarSlot.SetChecked(check);
	}

	public void Disabled(bool disable)
	{
		checkedBtn.enabled = !disable;
	}

	public void UpdateInfo (GirlData data)
	{
        shipData = data;
        checkedBtn.Data = data;
        avatarSlot.UpdateSlot(data);
        nameText.Text = data.GetDisplayName();
        propAttackText.Text = Globals.Instance.MDataTableManager.GetWordText(11030001) + data.PropertyData.SeaAttack;
        propDefenseText.Text = Globals.Instance.MDataTableManager.GetWordText(11030002) + data.PropertyData.Defense;
        propLifeText.Text = Globals.Instance.MDataTableManager.GetWordText(11030003) + data.PropertyData.MaxLife;
        propRangeText.Text = Globals.Instance.MDataTableManager.GetWordText(11030004) + data.PropertyData.FillSpeed;

        if(IsInBattleFormation(data))
        {
            // The marker is shown or hidden by scaling its parent between one and zero rather than
            // by activating or deactivating it.
            isInFmtText.transform.parent.localScale = Vector3.one;
            isInFmtText.Text = Globals.Instance.MDataTableManager.GetWordText(20800013);
            isInBattleFormation = true;
        }
        else
        {
            isInFmtText.transform.parent.localScale = Vector3.zero;
            isInBattleFormation = false;
        }
	}

	private bool IsInBattleFormation(GirlData data)
	{
		bool isIn = false;

        PlayerData pd = Globals.Instance.MGameDataManager.MActorData;
		FormationData fd = null;
        // If the selected formation ID has no entry in the held list, the lookup fails and the
        // method returns false.
        if (pd.MHoldFormationDataList.TryGetValue(pd.currSelectFormationID, out fd))
		{
			foreach (int id in fd._dictFormationLocationShip.Values)
			{
				if (id == data.WarShipID)
				{
					isIn = true;
					break;
				}
			}
		}
		return isIn;
	}
}
