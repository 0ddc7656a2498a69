/*
 * Builds and lays out a window frame from separate sprites: four corners, tiled top, bottom, left
 * and right borders, and a background that is either one stretched sprite or a grid. Awake creates
 * the CustomRoot, FormRoot and close-button children and an empty list entry for each segment. In
 * edit mode, DoMirror compares the inspector values with a snapshot and, when they differ,
 * DoChange first resizes the sprite lists for each segment and then sizes and places every sprite.
 * AdjustSize reads the lists that ResizeTiledList fills, so the two must run in that order. All
 * segment sprites are children of FormRoot and are placed around the window centre as origin.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
public class GUITiledWindow : GUIWindowForm
{
	// Members
	public bool backgroundTiled = false;
	/// <summary>
	/// Number of sprites laid side by side along the top and bottom edges; the span between the
	/// corners is split evenly among them.
	/// </summary>
	public int borderTiledX = 1;
	/// <summary>
	/// Number of sprites stacked along the left and right edges, splitting the height between the
	/// corners.
	/// </summary>
	public int borderTiledY = 1;
	/// <summary>
	/// Columns of the background grid, used only when backgroundTiled is true; the grid holds
	/// backgroundTiledX * backgroundTiledY sprites.
	/// </summary>
	public int backgroundTiledX = 1;
	public int backgroundTiledY = 1;
	
    // 每个Segment都是一个SpriteRoot.
	public enum TiledSegment
	{
		/// <summary>
		/// The values serve as loop bounds: loops run from TopLeft up to Count, so Count marks the
		/// end and is not a segment of its own.
		/// </summary>
		TopLeft = 0,
		Top,
		TopRight,
		Left,
		Right,
		BottomLeft,
		Bottom,
		BottomRight,
		Background,
		Count
	};
	
	/// <summary>
	/// Sprite transforms for each segment, filled by ResizeTiledList; a null entry means none have
	/// been made yet.
	/// </summary>
	private Dictionary<TiledSegment, ArrayList> tiledTransfroms = new Dictionary<TiledSegment, ArrayList>();

	// Methods
	protected override void Awake()
	{
		// Must run before anything touches _mFormRoot, since the segment sprites are parented to
		// it.
		CreateDefaults();
		if ( Application.isPlaying && null != Singleton<Globals>.Instance.MGUIManager)
		{
			// Unlike GUIWindow.Awake, this reparents without checking for an existing parent and
			// keeps the current local position.
			transform.parent = Singleton<Globals>.Instance.MGUIManager.MGUICamera.transform;
        }
        // One null slot for each real segment; Dictionary.Add throws on a duplicate key, so this
        // must run only once per instance.
        for (TiledSegment item = TiledSegment.TopLeft; item <= TiledSegment.Background; item++)
        {
            tiledTransfroms.Add(item, null);
        }
	}
	
	// GUITiledWindow不再使用预设的Prefab
	private void CreateDefaults()
	{
        // Creation order matters: FormRoot must already be in dic_tmp when UICloseBtn looks it up
        // as its parent.
        string[] names = new string[] { "CustomRoot", "FormRoot", "UICloseBtn" };
        Dictionary<string, GameObject> dic_tmp = new Dictionary<string, GameObject>();
        for (int i = 0; i < names.Length; i++)
        {
            GameObject go = new GameObject(names[i]);
            if(names[i].Equals("UICloseBtn"))
            {
                go.AddComponent<UIImageButton>();
                go.transform.parent = dic_tmp["FormRoot"].transform;
            }
            else if (names[i].Equals("FormRoot"))
            {
                go.AddComponent<UIButton>();
                go.transform.parent = transform;
            }
            else
            {
                go.transform.parent = transform;
            }
            
            go.transform.localPosition = Vector3.zero;
            go.transform.localScale = Vector3.one;
            dic_tmp[names[i]] = go;
        }
        // Applied after all children exist, so the GUI layer reaches each new object.
        LayerMaskDefine.SetLayerRecursively(gameObject, LayerMaskDefine.GUI);
		// The cached roots come from the hierarchy just built: CustomRoot and FormRoot sit
		// directly under the window, and UICloseBtn sits under FormRoot.
		_CustomRoot = transform.FindChild("CustomRoot");
        _mFormRoot = transform.FindChild("FormRoot").GetComponent<UIButton>();
        _mCloseBtn = _mFormRoot.transform.FindChild("UICloseBtn").GetComponent<UIImageButton>();
        // Clicks on the close button go to the window's OnClose hook.
        UIEventListener.Get(_mCloseBtn.gameObject).onClick += this.OnClose;
	}

	// Methods
	public override void InitializeGUI()
	{
	}
	
	protected override void AdjustSize()
	{
		float totoalWidth = width * _mWZoomFactor;
		float totalHeight = height * _mHZoomFactor;
        
		// The close button is pushed toward the right edge by half of the width minus its own size
		// and a 10-unit margin; with width 400 and CloseBtnSize.x 70 that is 0.5 * (400 - 70 - 10)
		// = 160 before zoom. It is offset the same way upward, or downward when CloseBtnBottom is
		// set, and sits at z -1.1.
		if (hasCloseBtn)
		{
			totoalWidth = CloseBtnSize.x * _mHZoomFactor; // 这个是原Close按钮的值
			totalHeight = CloseBtnSize.y * _mHZoomFactor;
			float margin = 10.0f;
			float offset = 0.5f * (height - CloseBtnSize.y - margin) * _mHZoomFactor;
			if (CloseBtnBottom)
				offset = -offset;
			_mCloseBtn.transform.localPosition = new Vector3(
			                                                 0.5f * (width - CloseBtnSize.x - margin) * _mWZoomFactor,
			                                                 offset,
			                                                 -1.1f);
		}
		Vector3 segmentLocation = Vector3.zero;
		Vector3 transformLocation = Vector3.zero;
        float segmentWidth = 0.1f;
        float segmentHeight = 0.1f;
        ArrayList trans = null;
	    // For each segment, the first switch picks the sprite size and the second switch picks the
	    // lower-left starting point relative to the window centre.
	    for (TiledSegment i = TiledSegment.TopLeft; i < TiledSegment.Count; ++i)
		{
            trans = tiledTransfroms[i];
			switch (i)
			{
			case TiledSegment.TopLeft:
			case TiledSegment.TopRight:
			case TiledSegment.BottomLeft:
			case TiledSegment.BottomRight:
				segmentWidth = CornerSize.x;
				segmentHeight = CornerSize.y;
				break;
			case TiledSegment.Top:
			case TiledSegment.Bottom:
				// Border pieces share the span between the corners; width 400, CornerSize.x 64 and
				// borderTiledX 2 give (400 - 128) / 2 = 136 per piece.
				segmentWidth = (width - 2.0f * CornerSize.x) / borderTiledX;
				segmentHeight = CornerSize.y;
				break;
			case TiledSegment.Left:
			case TiledSegment.Right:
				segmentWidth = CornerSize.x;
				segmentHeight = (height - 2.0f * CornerSize.y) / borderTiledY;
				break;
			case TiledSegment.Background:
				// A tiled background divides the inner area into a grid; otherwise one sprite
				// fills the whole inner area.
				if (backgroundTiled)
				{
					segmentWidth = (width - 2.0f * CornerSize.x) / backgroundTiledX;
					segmentHeight = (height - 2.0f * CornerSize.y) / backgroundTiledY;
				}
				else
				{
					segmentWidth = width - 2.0f * CornerSize.x;
					segmentHeight = height - 2.0f * CornerSize.y;
				}
				break;
			}
            // Start from the bottom-left corner of the window, which is centred on the origin,
            // then shift according to the segment.
            segmentLocation = new Vector3(-0.5f * width, -0.5f * height, 1.0f);
            switch (i)
			{
			case TiledSegment.TopLeft:
                segmentLocation.y += height - CornerSize.y;
				break;
			case TiledSegment.TopRight:	
				segmentLocation.x += width - CornerSize.x;
				segmentLocation.y += height - CornerSize.y;
				break;
			case TiledSegment.BottomLeft:
				break;
			case TiledSegment.BottomRight:
				segmentLocation.x += width - CornerSize.x;
				break;
			case TiledSegment.Top:
				segmentLocation.x += CornerSize.x;
				segmentLocation.y += height - CornerSize.y;
				break;
			case TiledSegment.Bottom:
				segmentLocation.x += CornerSize.x;
				break;
			case TiledSegment.Left:
				segmentLocation.y += CornerSize.y;
				break;
			case TiledSegment.Right:
				segmentLocation.x += width - CornerSize.x;
				segmentLocation.y += CornerSize.y;
				break;
			case TiledSegment.Background:
				if (backgroundTiled)
				{
                    segmentLocation.x = segmentLocation.x;
                    segmentLocation.y = segmentLocation.y;
				}
				else
				{
                    segmentLocation.x += CornerSize.x;
                    segmentLocation.y += CornerSize.y;
				}
				break;
			}

            // Every list must already exist here, which is why ResizeTiledList has to run before
            // this method.
            object[] ta = trans.ToArray();
            for (int j = 0; j < trans.Count; j++)
            {
                Transform t = ta[j] as Transform;
                PackedSprite sprite = t.GetComponent<PackedSprite>();

				// Sizes are rounded to whole units; a width of 100.3 becomes RoundToInt(100.8) =
				// 101.
				segmentWidth = Mathf.RoundToInt(segmentWidth + 0.5f);
				segmentHeight = Mathf.RoundToInt(segmentHeight + 0.5f);
				sprite.SetSize(segmentWidth, segmentHeight);
				// Background cells are placed by index: j % backgroundTiledY picks the row and j /
				// backgroundTiledY picks the column, so cells fill bottom to top and then left to
				// right; with backgroundTiledY 3, j = 4 lands in column 1, row 1.
				if (backgroundTiled && i == TiledSegment.Background)
				{
					int repeatX = j % backgroundTiledY;
					int repeatY = j / backgroundTiledY;
					
					Vector3 baseSegmentLocation = new Vector3(-0.5f * width, -0.5f * height, 1.0f); // 以背景sprite的面片为原点0处
					segmentLocation.x = baseSegmentLocation.x + CornerSize.x + repeatY * segmentWidth;
					segmentLocation.y = baseSegmentLocation.y + CornerSize.y + repeatX * segmentHeight;
                    // Sprites are positioned by their centre, so half the cell size is added to
                    // the lower-left point and the result is rounded, with z fixed at -1.
                    transformLocation = segmentLocation + new Vector3(segmentWidth, segmentHeight, 1.0f) * 0.5f;
                    transformLocation.x = Mathf.RoundToInt(transformLocation.x);
                    transformLocation.y = Mathf.RoundToInt(transformLocation.y);
                    transformLocation.z = -1.0f;
                    t.transform.localPosition = transformLocation;

				}
				else
				{
                    transformLocation = segmentLocation + new Vector3(segmentWidth, segmentHeight, 1.0f) * 0.5f;
                    transformLocation.x = Mathf.RoundToInt(transformLocation.x);
                    transformLocation.y = Mathf.RoundToInt(transformLocation.y);
                    transformLocation.z = -1.0f;
                    t.localPosition = transformLocation;

					// Border pieces advance along their edge after each sprite; in the 136-wide
					// example the top pieces start at x -136 and 0 and are centred at -68 and 68.
					if (i == TiledSegment.Top || i == TiledSegment.Bottom)
					{
						segmentLocation.x += segmentWidth;
					}
					else if (i == TiledSegment.Left || i == TiledSegment.Right)
                    {
                        segmentLocation.y += segmentHeight ;
					}
				}
            }
		}
	}
	
	
	protected override void DoMirror()
	{
		// Runs only outside play mode. The first call builds everything, later calls rebuild only
		// when the mirror reports a changed value, and the snapshot is taken after any rebuild.
		if (Application.isPlaying)
			return;
		
		if (_mMirror == null)
		{
			_mMirror = new TiledWindowMirror();
			DoChange();
		}
		else if (_mMirror.DidChange(this))
		{
			DoChange();
		}
		
		_mMirror.Mirror(this);
	}

	private void ResizeTiledList()
	{
        // Old counts come from the mirror, which still holds the previous values because DoMirror
        // takes its snapshot only after DoChange.
        TiledWindowMirror mMirror = _mMirror as TiledWindowMirror;
		int toBorderTiledX = mMirror.borderTiledX;
		int toBorderTiledY = mMirror.borderTiledY;
        ArrayList trans = null;
		for (TiledSegment i = TiledSegment.TopLeft; i < TiledSegment.Count; ++i)
		{
            trans = tiledTransfroms[i];
			int oldCount = 0;
            int count = 0;
			switch (i)
			{
			case TiledSegment.TopLeft:
			case TiledSegment.TopRight:
			case TiledSegment.BottomLeft:
			case TiledSegment.BottomRight:
				// Corners always hold exactly one sprite, so after the first build they are never
				// resized.
				oldCount = 1;
				count = 1;
				break;
			case TiledSegment.Top:
			case TiledSegment.Bottom:
				oldCount = toBorderTiledX;
				count = borderTiledX;
				break;
			case TiledSegment.Left:
			case TiledSegment.Right:
				oldCount = toBorderTiledY;
				count = borderTiledY;
				break;
			case TiledSegment.Background:
				// The background is always destroyed and rebuilt, since switching between one
				// stretched sprite and a grid changes its layout.
				if (trans != null)
				{
                    for (int j = 0; j < trans.Count; j++)
					{
                        Transform t = trans[j] as Transform;
                        GameObject.DestroyImmediate(t.gameObject);
					}
                    trans.Clear();
					trans = null;
				}
				
				if (backgroundTiled)
				{
					toBorderTiledX = mMirror.backgroundTiledX;
					toBorderTiledY = mMirror.backgroundTiledY;
					oldCount = toBorderTiledX * toBorderTiledY;
					count = backgroundTiledX * backgroundTiledY;
				}
				else
				{
					oldCount = 1;
					count = 1;
				}
				break;
			}
			Transform gotform = _mFormRoot.transform;
			// A null list, on the first call or for the background, is built from scratch with
			// count new sprites.
			if (trans == null)
			{
                trans = new ArrayList(count);
				for (int j = 0; j < count; j++)
				{
					// Objects are named by segment and index, such as Top0 and Top1.
					GameObject go = new GameObject(i.ToString() + j.ToString());
                    LayerMaskDefine.SetLayerRecursively(go, LayerMaskDefine.GUI);
                    go.transform.parent = gotform;
					go.transform.localPosition = Vector3.zero;
					go.transform.localScale = Vector3.one;
                    PackedSprite sprite = go.AddComponent<PackedSprite>();
                    
					// Starts tiny; AdjustSize gives the real size afterwards.
					sprite.SetSize(0.1f, 0.1f);
					sprite.playAnimOnStart = true;
                    trans.Add(go.transform);
				}
			}
			else if (count > oldCount)
			{
                // Growing keeps the existing sprites and appends only the missing indices, so Top
                // goes from Top0 and Top1 to Top0, Top1 and Top2 when borderTiledX goes from 2 to
                // 3.
                trans.Capacity = count;
                for (int j = oldCount; j < count; j++)
				{
					GameObject go = new GameObject(i.ToString() + j.ToString());
					LayerMaskDefine.SetLayerRecursively(go, LayerMaskDefine.GUI);
					go.transform.parent = gotform;
                    go.transform.localPosition = Vector3.zero;
                    go.transform.localScale = Vector3.one;
					PackedSprite sprite = go.AddComponent<PackedSprite>();

					sprite.SetSize(0.1f, 0.1f);
					sprite.playAnimOnStart = true;
					trans.Add(go.transform);
				}
			}
			else if (count < oldCount)
			{
                // Shrinking destroys the surplus objects at the tail before dropping them from the
                // list.
                for (int j = count; j < oldCount; j++)
				{
                    Transform t = trans[j] as Transform;
                    GameObject.DestroyImmediate(t.gameObject);
				}
                trans.RemoveRange(count, oldCount - count);
			}
            tiledTransfroms[i] = trans;
		}
		
		StartCoroutine(DoDeferAssignMat());
	}
	
	protected override void DoChange()
	{
		// This order is required, because AdjustSize iterates the lists that ResizeTiledList
		// creates.
		ResizeTiledList();
        AdjustSize();
	}
	
	protected void MakePixelPerfect()
	{
        Transform tform=null;
		Vector3 pos = tform.localPosition;
		pos.x = Mathf.RoundToInt(pos.x);
		pos.y = Mathf.RoundToInt(pos.y);
		pos.z = Mathf.RoundToInt(pos.z);
		tform.localPosition = pos;

		Vector3 scale = tform.localScale;
		scale.x = Mathf.RoundToInt(scale.x * 0.5f) << 1;
		scale.y = Mathf.RoundToInt(scale.y * 0.5f) << 1;
		scale.z = 1.0f;
		tform.localScale = scale;
	}
    
    private IEnumerator DoDeferAssignMat()
    {
        yield return null;
    }

    
}
