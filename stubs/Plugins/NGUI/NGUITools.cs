// Stands in for NGUI's NGUITools (SetActive, GetActive) and UICamera, which turns a touch into NGUI's OnClick
// message to the touched object. Here the Player's console and tests touch through UICamera: Click (on a 3D
// object with a collider, a touch on the screen read through Input), Type, and Describe to read a widget's state.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

public static class NGUITools
{
	public static void SetActive(GameObject go, bool state)
	{
		if (go != null)
		{
			go.SetActive(state);
		}
	}

	public static bool GetActive(GameObject go)
	{
		return go != null && go.activeInHierarchy;
	}
}

public static class UICamera
{
	// Sends OnClick to the object (UIEventListener.onClick, checkbox toggle, the game's own OnClick) as a tap
	// does; an inactive object or a disabled button takes no tap.
	public static bool Click(GameObject go)
	{
		if (go == null || !go.activeInHierarchy)
		{
			return false;
		}
		foreach (UIImageButton image in go.GetComponents<Component>().OfType<UIImageButton>())
		{
			if (!image.isEnabled)
			{
				return false;
			}
		}
		go.SendMessage("OnClick", SendMessageOptions.DontRequireReceiver);
		// Nothing on the object answers OnClick but it has a collider: a tap on the 3D scene. It lands on the
		// screen where a camera sees the object first along its ray, and the game reads it from Input.
		Component[] parts = go.GetComponents<Component>();
		Collider collider = parts.OfType<Collider>().FirstOrDefault(c => c.enabled);
		if (collider != null && !parts.Any(c => c.GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic) != null))
		{
			foreach (Camera camera in Object.FindObjectsOfType<Camera>().Where(c => c.enabled && c.gameObject.activeInHierarchy).OrderByDescending(c => c.depth))
			{
				Vector3 point = camera.WorldToScreenPoint(collider is BoxCollider box ? go.transform.TransformPoint(box.center) : go.transform.position);
				RaycastHit hit;
				if (point.z > camera.nearClipPlane && Physics.Raycast(camera.ScreenPointToRay(point), out hit) && hit.collider == collider)
				{
					Input.Tap(point);
					break;
				}
			}
		}
		return true;
	}

	// Puts text into the UIInput on the object or below it; on a sprite picker, picks the sprite of that name.
	public static bool Type(GameObject go, string text)
	{
		UIInput input = go.GetComponentInChildren<UIInput>();
		IPSpritePicker picker = go.GetComponent<IPSpritePicker>();
		if (input == null && picker != null)
		{
			picker.Pick(text);
			return true;
		}
		if (input == null)
		{
			return false;
		}
		input.text = text;
		return true;
	}

	// What the object's widgets show, e.g. `label "Hello" sprite=Btn1 checked`; empty when it has none.
	public static string Describe(GameObject go)
	{
		List<string> parts = new List<string>();
		foreach (Component c in go.GetComponents<Component>())
		{
			if (c is UILabel label) parts.Add("label \"" + label.text + "\"");
			else if (c is UISprite sprite) parts.Add("sprite=" + sprite.spriteName);
			else if (c is UITexture texture) parts.Add("texture=" + (texture.mainTexture != null ? texture.mainTexture.name : "none"));
			else if (c is UIInput input) parts.Add("input \"" + input.text + "\"");
			else if (c is UICheckbox checkbox) parts.Add(checkbox.isChecked ? "checked" : "unchecked");
			else if (c is UIImageButton image && !image.isEnabled) parts.Add("disabled");
			else if (c is SpriteText spriteText) parts.Add("text \"" + spriteText.Text + "\"");
			else if (c is PackedSprite packed && packed.CurrentAnim != null) parts.Add("anim=" + packed.CurrentAnim);
			else if (c is UIEventListener listener && listener.onClick != null) parts.Add("clickable");
		}
		return string.Join(" ", parts);
	}
}
