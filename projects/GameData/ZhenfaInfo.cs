/*
 * Binds a FormationData to the row's checkbox and icon. The in-use label appears only when the
 * formation's type ID equals the player's currently selected formation ID.
 */
using UnityEngine;
using GameData;

public class ZhenfaInfo : MonoBehaviour
{
	public UICheckbox eventBtn = null;
	public UISprite zhenfaIcon;
	public SpriteText qiyongText = null;
	
	public void UpdateZhenfaInfo(FormationData data)
	{
		eventBtn.Data = data;
		zhenfaIcon.spriteName = data.icon;
        if (data.formationTpyeID == Globals.Instance.MGameDataManager.MActorData.currSelectFormationID)
        {
            NGUITools.SetActive(qiyongText.gameObject, true);
            qiyongText.Text = Globals.Instance.MDataTableManager.GetWordText(20800001);
        }
        else
        {
            NGUITools.SetActive(qiyongText.gameObject, false);
        }
	}
}
