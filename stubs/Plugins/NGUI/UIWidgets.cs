// Stands in for NGUI's widgets (UIWidget, UILabel, UISprite, UITexture, UIFont, UIPanel, UISlider,
// UISpriteAnimation, TypewriterEffect). Nothing is drawn: each widget keeps what the game sets (text, sprite
// name, texture, colour) so a reader can see it (UICamera.Describe).
using System;
using System.Collections.Generic;
using UnityEngine;

public abstract class UIWidget : MonoBehaviour
{
	public Color color = Color.white;

	public float alpha
	{
		get { return color.a; }
		set { color.a = value; }
	}

	// Nothing has a pixel size here, so only position and scale are rounded to whole pixels.
	public void MakePixelPerfect()
	{
		Vector3 p = transform.localPosition;
		transform.localPosition = new Vector3(Mathf.Round(p.x), Mathf.Round(p.y), p.z);
		Vector3 s = transform.localScale;
		transform.localScale = new Vector3(Mathf.Round(s.x), Mathf.Round(s.y), s.z);
	}
}

public class UILabel : UIWidget
{
	public UIFont font = new UIFont();
	public int lineWidth;
	public int maxLineCount;
	public int textID;
	[SerializeField]
	private string mText = string.Empty;

	public string text
	{
		get { return mText; }
		set { mText = value ?? string.Empty; }
	}

	// Size of the printed text in units of the label's scale: one unit a glyph, one a line.
	public Vector2 relativeSize
	{
		get
		{
			float maxWidth = lineWidth > 0 ? lineWidth / transform.localScale.y : float.MaxValue;
			string[] lines = font.WrapText(mText, maxWidth, maxLineCount).Split('\n');
			int width = 0;
			foreach (string line in lines)
			{
				width = Math.Max(width, line.Length);
			}
			return new Vector2(width, lines.Length);
		}
	}
}

// Glyph sizes are not known here: every glyph is taken as one unit wide.
public class UIFont
{
	public string WrapText(string text, float maxWidth, int maxLineCount)
	{
		int perLine = Math.Max(1, (int)Math.Min(maxWidth, int.MaxValue));
		List<string> lines = new List<string>();
		foreach (string line in (text ?? string.Empty).Split('\n'))
		{
			for (int i = 0; i == 0 || i < line.Length; i += perLine)
			{
				lines.Add(line.Substring(i, Math.Min(perLine, line.Length - i)));
			}
		}
		if (maxLineCount > 0 && lines.Count > maxLineCount)
		{
			lines.RemoveRange(maxLineCount, lines.Count - maxLineCount);
		}
		return string.Join("\n", lines);
	}
}

public class UISprite : UIWidget
{
	public string spriteName = string.Empty;
	public float fillAmount = 1f;
}

public class UITexture : UIWidget
{
	public Texture mainTexture;
}

public class UIPanel : MonoBehaviour
{
}

public class UISlider : MonoBehaviour
{
}

public class UISpriteAnimation : MonoBehaviour
{
}

// Prints the label's text a few characters at a time once EnabledTypewriter is called; stops when the game
// puts other text on the label.
public class TypewriterEffect : MonoBehaviour
{
	public int charsPerSecond = 40;
	private UILabel mLabel;
	private string mFullText;
	private float mShown;

	public void EnabledTypewriter()
	{
		mLabel = GetComponent<UILabel>();
		mFullText = mLabel.text;
		mShown = 0f;
		mLabel.text = string.Empty;
		enabled = true;
	}

	private void Update()
	{
		if (mFullText == null || mLabel == null)
		{
			return;
		}
		int before = Math.Min((int)mShown, mFullText.Length);
		if (mLabel.text != mFullText.Substring(0, before))
		{
			mFullText = null;
			return;
		}
		mShown += charsPerSecond * Time.deltaTime;
		int count = Math.Min((int)mShown, mFullText.Length);
		mLabel.text = mFullText.Substring(0, count);
		if (count == mFullText.Length)
		{
			mFullText = null;
		}
	}
}
