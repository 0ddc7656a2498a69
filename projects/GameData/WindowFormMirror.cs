/*
 * Keeps a copy of a GUIWindowForm's inspector values so that edit-mode code can tell whether
 * anything changed since the last snapshot. Mirror copies the values, and DidChange compares them
 * one by one, returning true at the first difference.
 */
using UnityEngine;

// 记录GUIWindowForm的参数，用于编辑器下判断是否有改动
public class WindowFormMirror
{
    public bool hasCloseBtn;
    public float width;
    public float height;
    public float lrBorderWidth;
    public float tbBorderHeight;
    public Vector2 CornerSize;
    public Vector2 CloseBtnSize;

    public virtual void Mirror(GUIWindowForm form)
    {
        hasCloseBtn = form.hasCloseBtn;
        width = form.width;
        height = form.height;
        lrBorderWidth = form.lrBorderWidth;
        tbBorderHeight = form.tbBorderHeight;
        CornerSize = form.CornerSize;
        CloseBtnSize = form.CloseBtnSize;
    }

    public virtual bool DidChange(GUIWindowForm form)
    {
        // The float fields are compared with !=, so any difference in width, height or border size
        // counts as a change.
        if (form.hasCloseBtn != hasCloseBtn)
            return true;
        if (form.width != width)
            return true;
        if (form.height != height)
            return true;
        if (form.lrBorderWidth != lrBorderWidth)
            return true;
        if (form.tbBorderHeight != tbBorderHeight)
            return true;
        if (form.CornerSize != CornerSize)
            return true;
        if (form.CloseBtnSize != CloseBtnSize)
            return true;
        return false;
    }
}
