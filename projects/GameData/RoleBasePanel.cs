using UnityEngine;

/// <summary>
/// Base of the general window's child panels (GUIGeneralInfo): the window shows and hides them
/// and asks them to redraw. IsNeedCreate asks for a full rebuild at the next UpdateGUI.
/// </summary>
public abstract class RoleBasePanel : MonoBehaviour
{
    [HideInInspector]
    public bool IsNeedCreate = true;

    protected virtual void Awake()
    {
        IsNeedCreate = true;
    }

    public abstract void UpdateGUI();

    public abstract void HideGUI();

    /// <summary>
    /// A click outside the window's buttons; a panel with a selection clears it.
    /// </summary>
    public virtual void OnClickNonFunctionalArea(GameObject obj)
    {
    }

    public void SetVisible(bool visible)
    {
        NGUITools.SetActive(gameObject, visible);
    }

    /// <summary>
    /// The open window of type T that holds this panel.
    /// </summary>
    public T GetGUIParentInst<T>() where T : GUIWindow
    {
        return Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<T>();
    }
}
