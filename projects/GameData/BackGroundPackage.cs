/*
 * Lays out a nine-part framed background around the object's origin from width, height and
 * borderSize: a center, four corners and four edges, each a child sprite found by name. Awake
 * calls Init to fill the private fields, then AdjustSize, which reads them. Init must therefore
 * run before any later AdjustSize call. ExecuteInEditMode makes this also run in the editor.
 */
using UnityEngine;

[ExecuteInEditMode]
public class BackGroundPackage : MonoBehaviour {
    
	PackedSprite _mBackGround;
    PackedSprite _mLeftTop;
    PackedSprite _mLeftBottom;
    PackedSprite _mRightTop;
    PackedSprite _mRightBottom;
    PackedSprite _mTopBorder;
    PackedSprite _mBottomBorder;
    PackedSprite _mLeftBorder;
    PackedSprite _mRightBorder;

    /// <summary>
    /// Outer size of the whole frame in local units; the center gets what remains after one border
    /// per side.
    /// </summary>
    public float width = 100;
    public float height = 100;
    public Vector2 borderSize = new Vector2(32, 32);

	// Use this for initialization
	void Awake() {
		Init();
        AdjustSize();
	}
	
    public void Init()
    {
        // If a child with this name is absent, FindChild returns null, this line throws, and the
        // later fields stay unset.
        _mBackGround = transform.FindChild("UIBackground").GetComponent<PackedSprite>();
        _mLeftTop = transform.FindChild("UILeftTop").GetComponent<PackedSprite>();
        _mLeftBottom = transform.FindChild("UILeftBottom").GetComponent<PackedSprite>();
        _mRightTop = transform.FindChild("UIRightTop").GetComponent<PackedSprite>();
        _mRightBottom = transform.FindChild("UIRightBottom").GetComponent<PackedSprite>();
        _mTopBorder = transform.FindChild("UITopBorder").GetComponent<PackedSprite>();
        _mBottomBorder = transform.FindChild("UIBottomBorder").GetComponent<PackedSprite>();
        _mLeftBorder = transform.FindChild("UILeftBorder").GetComponent<PackedSprite>();
        _mRightBorder = transform.FindChild("UIRightBorder").GetComponent<PackedSprite>();
    }

    public void AdjustSize() 
    {
        // layout of BackGround
        float w = width - borderSize.x * 2;
        // For width and height 100 and borderSize (32, 32) the center is 36 by 36; if width is
        // under twice borderSize.x this goes negative.
        float h = height - borderSize.y * 2;
        _mBackGround.SetSize(w, h);
        _mBackGround.transform.localPosition = Vector3.zero;
        
        // LeftTop
        w = borderSize.x;
        h = borderSize.y;
        // Corners are one unit larger than the border on both axes, so they overlap their
        // neighbouring pieces by one unit.
        _mLeftTop.SetSize((w + 1), (h + 1));
        // A corner's center sits half a border in from the outer edge: width 100 with border 32
        // gives x = -0.5 * 68 = -34.
        _mLeftTop.transform.localPosition = new Vector3(-0.5f * (width - borderSize.x), 0.5f * (height - borderSize.y), 0);
        
        // LeftBottom
        _mLeftBottom.SetSize((w + 1), (h + 1));
        _mLeftBottom.transform.localPosition = new Vector3(-0.5f * (width - borderSize.x), -0.5f * (height - borderSize.y), 0);
        
        // RightTop
        _mRightTop.SetSize((w + 1), (h + 1));
        _mRightTop.transform.localPosition = new Vector3(0.5f * (width - borderSize.x), 0.5f * (height - borderSize.y), 0);

        // RightBottom
        _mRightBottom.SetSize((w + 1), (h + 1));
        _mRightBottom.transform.localPosition = new Vector3(0.5f * (width - borderSize.x), -0.5f * (height - borderSize.y), 0);
        
        // TopBorder
        w = width - borderSize.x * 2;
        h = borderSize.y;
        // Top and bottom edges span exactly the center's width and get the extra unit only in
        // height.
        _mTopBorder.SetSize(w, (h + 1));
        _mTopBorder.transform.localPosition = new Vector3(0, 0.5f * (height - borderSize.y), 0);
        
        // BottomBorder
        _mBottomBorder.SetSize(w, (h + 1));
        _mBottomBorder.transform.localPosition = new Vector3(0, -0.5f * (height - borderSize.y), 0);
        
        // LeftBorder
        w = borderSize.x;
        h = height - borderSize.y * 2;
        // Side edges get the extra unit only in width; their height matches the center's.
        _mLeftBorder.SetSize((w + 1), (h));
        _mLeftBorder.transform.localPosition = new Vector3(-0.5f * (width - borderSize.x), 0, 0);
        
        // RightBorder
        _mRightBorder.SetSize((w + 1), (h));
        _mRightBorder.transform.localPosition = new Vector3(0.5f * (width - borderSize.x), 0, 0);

    }
}
