// Stands in for NGUI's tweens: UITweener, TweenPosition, TweenScale, TweenAlpha. A tween waits its delay,
// then moves its factor by Time.deltaTime / duration each Update (eased by method); a Once tween disables
// itself at the end and then raises onFinished, so a handler may Begin it again. A tween its prefab wires to an
// eventReceiver plays each time its object is shown and at the end sends it callWhenFinished.
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
	public enum Method { Linear, EaseInOut, BounceIn }

	public enum Style { Once, PingPong }

	public delegate void OnFinished(UITweener tween);

	public Method method = Method.Linear;
	public Style style = Style.Once;
	public float delay;
	public float duration = 1f;
	public OnFinished onFinished;
	public string callWhenFinished;
	private float mFactor;
	private float mDirection = 1f;
	private bool mStarted;
	private bool mShown;
	private float mStartTime;

	// A property, so the engine stand-in does not fill it with a placeholder as it does editor references.
	public GameObject eventReceiver { get; set; }

	private void OnEnable()
	{
		if (eventReceiver != null)
		{
			mStarted = mShown = false;
			mFactor = 0f;
		}
	}

	protected static T Begin<T>(GameObject go, float duration) where T : UITweener
	{
		T comp = go.GetComponent<T>();
		if (comp == null)
		{
			comp = go.AddComponent<T>();
		}
		comp.mStarted = false;
		comp.mFactor = 0f;
		comp.mDirection = 1f;
		comp.duration = duration;
		comp.enabled = true;
		return comp;
	}

	public void Play(bool forward)
	{
		mDirection = forward ? 1f : -1f;
		enabled = true;
	}

	public void Reset()
	{
		mStarted = false;
		mFactor = mDirection > 0f ? 0f : 1f;
		OnUpdate(Ease(mFactor));
	}

	private void Update()
	{
		if (mShown)
		{
			return;
		}
		if (!mStarted)
		{
			mStarted = true;
			mStartTime = Time.time + delay;
		}
		if (Time.time < mStartTime)
		{
			return;
		}
		mFactor += mDirection * (duration > 0f ? Time.deltaTime / duration : 1f);
		if (style == Style.PingPong && (mFactor > 1f || mFactor < 0f))
		{
			mFactor = mFactor > 1f ? 2f - mFactor : -mFactor;
			mDirection = -mDirection;
		}
		if (style == Style.Once && (mFactor >= 1f || mFactor <= 0f))
		{
			mFactor = Mathf.Clamp01(mFactor);
			OnUpdate(Ease(mFactor));
			// One that plays when shown stays enabled, to play again the next time.
			enabled = mShown = eventReceiver != null;
			OnFinished finished = onFinished;
			if (finished != null)
			{
				finished(this);
			}
			if (eventReceiver != null && !string.IsNullOrEmpty(callWhenFinished))
			{
				eventReceiver.SendMessage(callWhenFinished, this, SendMessageOptions.DontRequireReceiver);
			}
			return;
		}
		OnUpdate(Ease(mFactor));
	}

	private float Ease(float f)
	{
		if (method == Method.EaseInOut)
		{
			return f - Mathf.Sin(f * 2f * Mathf.PI) / (2f * Mathf.PI);
		}
		if (method == Method.BounceIn)
		{
			return 1f - Bounce(1f - f);
		}
		return f;
	}

	private static float Bounce(float x)
	{
		if (x < 1f / 2.75f)
		{
			return 7.5625f * x * x;
		}
		if (x < 2f / 2.75f)
		{
			x -= 1.5f / 2.75f;
			return 7.5625f * x * x + 0.75f;
		}
		if (x < 2.5f / 2.75f)
		{
			x -= 2.25f / 2.75f;
			return 7.5625f * x * x + 0.9375f;
		}
		x -= 2.625f / 2.75f;
		return 7.5625f * x * x + 0.984375f;
	}

	protected abstract void OnUpdate(float factor);
}

public class TweenPosition : UITweener
{
	public Vector3 from;
	public Vector3 to;

	public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
	{
		TweenPosition comp = Begin<TweenPosition>(go, duration);
		comp.from = comp.transform.localPosition;
		comp.to = pos;
		return comp;
	}

	protected override void OnUpdate(float factor)
	{
		transform.localPosition = from * (1f - factor) + to * factor;
	}
}

public class TweenScale : UITweener
{
	public Vector3 from = Vector3.one;
	public Vector3 to = Vector3.one;

	public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
	{
		TweenScale comp = Begin<TweenScale>(go, duration);
		comp.from = comp.transform.localScale;
		comp.to = scale;
		return comp;
	}

	protected override void OnUpdate(float factor)
	{
		transform.localScale = from * (1f - factor) + to * factor;
	}
}

// Fades every widget on the object and below it.
public class TweenAlpha : UITweener
{
	public float from = 1f;
	public float to = 1f;

	public static TweenAlpha Begin(GameObject go, float duration, float alpha)
	{
		TweenAlpha comp = Begin<TweenAlpha>(go, duration);
		UIWidget widget = go.GetComponentInChildren<UIWidget>();
		comp.from = widget != null ? widget.alpha : 1f;
		comp.to = alpha;
		return comp;
	}

	protected override void OnUpdate(float factor)
	{
		foreach (UIWidget widget in GetComponentsInChildren<UIWidget>(true))
		{
			widget.alpha = from * (1f - factor) + to * factor;
		}
	}
}
