using UnityEngine;

/// <summary>
/// A girl's avatar in the formation list, with a checked marker.
/// </summary>
public class KnightAvatarSlot : MonoBehaviour
{
    public UITexture AvatarIcon;
    public UISprite CheckedSprite;

    /// <summary>
    /// An ignored collider takes no clicks, leaving them to the row's checkbox.
    /// </summary>
    public void IgnoreCollider(bool ignore)
    {
        Collider avatarCollider = collider;
        if (avatarCollider != null)
            avatarCollider.enabled = !ignore;
    }

    public void SetChecked(bool check)
    {
        NGUITools.SetActive(CheckedSprite.gameObject, check);
    }

    public void UpdateSlot(GirlData data)
    {
        AvatarIcon.mainTexture = Resources.Load("Icon/AvatarIcon/" + data.BasicData.shipElement.WarshipIcon, typeof(Texture2D)) as Texture2D;
    }
}
