/*
 * A draggable list cell holding the labels, icons and button for one ship blueprint engineer
 * entry, plus data fields hidden from the inspector for code to fill in.
 */
using UnityEngine;

public class ShipProduceItemContainer : UIDragPanelContents
{
    public SpriteText Ships;

    public UIButton ItemBtn;

    public SpriteText EngineerNameTxt;
    public SpriteText EngineerTipsTxt;
    public SpriteText QualityDesTxt;
    public SpriteText EngineerCostTxt;
    public PackedSprite IconWeiwang;
    public PackedSprite IconDiamon;
    public UISprite BackroundCardJianYing;

    [HideInInspector]
    public int shipBlueprintEngineerId;
    [HideInInspector]
    public float cdTime;
    [HideInInspector]
    public bool hasFreeDraw;

    [HideInInspector]
    public rennotia.Ship_Blueprint_Engineer EngineerData;

}
