/*
 * A window form that holds SpriteText and UIButton references for titles, currencies, counts and
 * PvE/PvP statistics. Its only code calls base.Awake and sets GUILevel to 10.
 */
using UnityEngine;

public class GUIMenPai : GUIWindowForm
{
	public SpriteText menPaiTitleText;
	
	public SpriteText zhangMenText;
	public SpriteText campText;
	
	public SpriteText levelText;
	public SpriteText knightCountText;
	public SpriteText reputationText;
	public SpriteText ignotText;
	public SpriteText moneyText;
	
	public UIButton rechargeBtn;
	
	public SpriteText discipleCntText;
	public UIButton addRoomBtn;
	
	public SpriteText pveFightTitleText;
	public SpriteText pveWinCntText;
	public SpriteText pvePickCntText;
	public SpriteText pveKillCntText;
	
	public SpriteText pvpFightTitleText;
	public SpriteText pvpWinCntText;
	public SpriteText pvpWinRatioText;
	public SpriteText pvpKillCntText;

	protected override void Awake()
	{
		base.Awake();
	}

	public override void InitializeGUI()
	{
		// There is no _mIsLoaded check, so every call sets the level again.
		GUILevel = 10;
	}
}
