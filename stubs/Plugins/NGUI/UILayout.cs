// Stands in for NGUI's layout and scrolling: UIGrid, UITable, UIDraggablePanel, UIDragPanelContents.
// There is no screen to clip to, so a panel's contents always lie within its bounds.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

// Lays its children out in a row, cellWidth apart (by name when sorted), at Start and when repositionNow is
// set; isRepositionNow is raised after each layout.
public class UIGrid : MonoBehaviour
{
	public delegate void IsRepositionNow();

	public float cellWidth = 200f;
	public bool repositionNow;
	public bool sorted;
	public IsRepositionNow isRepositionNow;
	private bool mStarted;

	private void Start()
	{
		mStarted = true;
		Reposition();
	}

	private void Update()
	{
		if (repositionNow)
		{
			repositionNow = false;
			Reposition();
		}
	}

	public void Reposition()
	{
		if (!mStarted)
		{
			repositionNow = true;
			return;
		}
		List<Transform> children = Children(transform);
		if (sorted)
		{
			children = children.OrderBy(t => t.name, StringComparer.Ordinal).ToList();
		}
		for (int i = 0; i < children.Count; i++)
		{
			children[i].localPosition = new Vector3(i * cellWidth, 0f, children[i].localPosition.z);
		}
		if (isRepositionNow != null)
		{
			isRepositionNow();
		}
	}

	internal static List<Transform> Children(Transform parent)
	{
		List<Transform> children = new List<Transform>();
		for (int i = 0; i < parent.childCount; i++)
		{
			children.Add(parent.GetChild(i));
		}
		return children;
	}
}

// Stacks its active children top to bottom by name, each as tall as its BoxCollider.
public class UITable : MonoBehaviour
{
	public bool repositionNow;

	private void Update()
	{
		if (repositionNow)
		{
			repositionNow = false;
			Reposition();
		}
	}

	public void Reposition()
	{
		float y = 0f;
		foreach (Transform child in UIGrid.Children(transform).Where(t => t.gameObject.activeSelf).OrderBy(t => t.name, StringComparer.Ordinal))
		{
			child.localPosition = new Vector3(child.localPosition.x, y, child.localPosition.z);
			BoxCollider box = child.GetComponents<Component>().OfType<BoxCollider>().FirstOrDefault();
			y -= box != null ? box.size.y * child.localScale.y : 0f;
		}
	}
}

public class UIDraggablePanel : MonoBehaviour
{
	public delegate void OnDragFinished();

	public OnDragFinished onDragFinished;
	public bool repositionClipping;
	public bool mPressed;
	public bool MoveEndUp;
	public bool ShouldMoveEndUpX;
	public bool ShouldMoveEndUpY;
	public bool ShouldMoveEndDownY;
	private Vector2 mDragAmount;

	// Whether the contents are larger than the panel: never, with nothing measured.
	public bool shouldMove
	{
		get { return false; }
	}

	public void SetDragAmount(float x, float y, bool updateScrollbars)
	{
		mDragAmount = new Vector2(x, y);
	}

	public void ResetPosition()
	{
		SetDragAmount(0f, 0f, false);
	}

	// True when the contents had to be moved back inside the bounds, which they never leave here.
	public bool RestrictWithinBounds(bool instant)
	{
		return false;
	}
}

public class UIDragPanelContents : MonoBehaviour
{
}
