// Stands in for NGUI's input widgets: UIEventListener, UIButton, UIImageButton, UICheckbox (radio groups),
// UIInput. A click reaches them as NGUI's OnClick message (sent by UICamera.Click from the console or a test).
using UnityEngine;

public class UIEventListener : MonoBehaviour
{
	public delegate void VoidDelegate(GameObject go);

	public VoidDelegate onClick;

	public static UIEventListener Get(GameObject go)
	{
		UIEventListener listener = go.GetComponent<UIEventListener>();
		if (listener == null)
		{
			listener = go.AddComponent<UIEventListener>();
		}
		return listener;
	}

	private void OnClick()
	{
		if (onClick != null)
		{
			onClick(gameObject);
		}
	}
}

public class UIButton : MonoBehaviour
{
	public object data;

	public object Data
	{
		get { return data; }
		set { data = value; }
	}
}

// Shows normalSprite, or disabledSprite while not enabled, on the sprite of the button or its first child sprite.
public class UIImageButton : MonoBehaviour
{
	public object data;
	public string normalSprite = string.Empty;
	public string hoverSprite = string.Empty;
	public string pressedSprite = string.Empty;
	public string disabledSprite = string.Empty;
	[SerializeField]
	private bool mEnabled = true;

	public object Data
	{
		get { return data; }
		set { data = value; }
	}

	public bool isEnabled
	{
		get { return mEnabled; }
		set
		{
			mEnabled = value;
			UpdateImage();
		}
	}

	private void Start()
	{
		UpdateImage();
	}

	private void UpdateImage()
	{
		UISprite target = GetComponentInChildren<UISprite>();
		string sprite = mEnabled ? normalSprite : disabledSprite;
		if (target != null && !string.IsNullOrEmpty(sprite))
		{
			target.spriteName = sprite;
		}
	}
}

// A checkbox under a radioButtonRoot is one of a group: checking it unchecks the group's others, and a click
// does not uncheck it unless optionCanBeNone. Before Start, isChecked only sets startsChecked.
public class UICheckbox : MonoBehaviour
{
	public delegate void OnStateChange(bool state);

	public object data;
	public UISprite checkSprite;
	public bool startsChecked;
	public bool optionCanBeNone;
	public OnStateChange onStateChange;
	private bool mChecked;
	private bool mStarted;

	// A property, so the engine stand-in does not fill it with a placeholder as it does editor references.
	public Transform radioButtonRoot { get; set; }

	public object Data
	{
		get { return data; }
		set { data = value; }
	}

	public bool isChecked
	{
		get { return mStarted ? mChecked : startsChecked; }
		set
		{
			if (radioButtonRoot == null || value || optionCanBeNone || !mStarted)
			{
				Set(value);
			}
		}
	}

	private void Start()
	{
		mStarted = true;
		mChecked = !startsChecked;
		Set(startsChecked);
	}

	private void OnClick()
	{
		if (enabled)
		{
			isChecked = !isChecked;
		}
	}

	private void Set(bool state)
	{
		if (!mStarted)
		{
			startsChecked = state;
			return;
		}
		if (mChecked == state)
		{
			return;
		}
		if (state && radioButtonRoot != null)
		{
			foreach (UICheckbox other in radioButtonRoot.GetComponentsInChildren<UICheckbox>(true))
			{
				if (other != this && other.radioButtonRoot == radioButtonRoot)
				{
					other.Set(false);
				}
			}
		}
		mChecked = state;
		if (checkSprite != null)
		{
			checkSprite.alpha = state ? 1f : 0f;
		}
		if (onStateChange != null)
		{
			onStateChange(state);
		}
	}
}

// Typed text shows on its label, which a window may read in its place.
public class UIInput : MonoBehaviour
{
	public UILabel label;
	[SerializeField]
	private string mText = string.Empty;

	public string text
	{
		get { return mText; }
		set
		{
			mText = value ?? string.Empty;
			if (label != null)
			{
				label.text = mText;
			}
		}
	}
}
