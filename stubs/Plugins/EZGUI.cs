// Stands in for EZGUI: SpriteRoot, PackedSprite, SpriteText, EZAnimation and AnimatePosition. Nothing is
// drawn; sprites keep their colour, size and playing animation, texts their text.
using UnityEngine;

public class SpriteRoot : MonoBehaviour
{
	public Color color = Color.white;
	public float width;
	public float height;

	public void SetColor(Color c)
	{
		color = c;
	}

	public void SetSize(float w, float h)
	{
		width = w;
		height = h;
	}
}

public class PackedSprite : SpriteRoot
{
	public bool playAnimOnStart;

	[SerializeField]
	private string mCurrentAnim;

	public string CurrentAnim
	{
		get { return mCurrentAnim; }
	}

	public void PlayAnim(string name)
	{
		mCurrentAnim = name;
	}
}

public class SpriteText : MonoBehaviour
{
	public Color color = Color.white;
	[SerializeField]
	private string mText = string.Empty;

	public string Text
	{
		get { return mText; }
		set { mText = value ?? string.Empty; }
	}

	public void SetColor(Color c)
	{
		color = c;
	}
}

// An EZGUI animation runs on its object: it waits delay, calls the start delegate, runs duration seconds
// of game time through the interpolator, then calls the end delegate and removes itself.
public abstract class EZAnimation : MonoBehaviour
{
	public enum ANIM_MODE { To }

	public delegate float Interpolator(float time, float start, float delta, float duration);

	public delegate void CompletionDelegate(EZAnimation anim);

	protected Interpolator interpolator;
	protected float duration;
	protected float delay;
	protected CompletionDelegate startDelegate;
	protected CompletionDelegate endDelegate;
	private float mElapsed;
	private bool mRunning;

	public static float linear(float time, float start, float delta, float duration)
	{
		return delta * time / duration + start;
	}

	private void Update()
	{
		mElapsed += Time.deltaTime;
		if (mElapsed < delay)
		{
			return;
		}
		if (!mRunning)
		{
			mRunning = true;
			Begin();
			if (startDelegate != null)
			{
				startDelegate(this);
			}
		}
		float t = Mathf.Min(mElapsed - delay, duration);
		Step(duration > 0f ? interpolator(t, 0f, 1f, duration) : 1f);
		if (t >= duration)
		{
			enabled = false;
			Destroy(this);
			if (endDelegate != null)
			{
				endDelegate(this);
			}
		}
	}

	protected abstract void Begin();

	protected abstract void Step(float factor);
}

public class AnimatePosition : EZAnimation
{
	private Vector3 mStart;
	private Vector3 mDest;

	public static AnimatePosition Do(GameObject sub, ANIM_MODE mode, Vector3 dest, Interpolator interp, float dur, float delay, CompletionDelegate startDel, CompletionDelegate endDel)
	{
		AnimatePosition anim = sub.AddComponent<AnimatePosition>();
		anim.mDest = dest;
		anim.interpolator = interp;
		anim.duration = dur;
		anim.delay = delay;
		anim.startDelegate = startDel;
		anim.endDelegate = endDel;
		return anim;
	}

	protected override void Begin()
	{
		mStart = transform.localPosition;
	}

	protected override void Step(float factor)
	{
		transform.localPosition = mStart + (mDest - mStart) * factor;
	}
}
