// Stands in for iTween: each call puts an iTween on the target that runs over game time (after "delay",
// for "time" seconds, eased by "easetype") and then calls its complete delegate or "oncomplete" message
// and removes itself. A new tween of the same type on the object stops the old one without its callback.
// Keys of Hash are read case-blind. Types: "move" (MoveTo: "position" or along "path", "islocal"),
// "shake" (ShakePosition/ShakeScale: random offsets within "amount", back to the start at the end),
// "scale" (ScaleFrom: from the given scale back to the current one), "value" (ValueTo: "from" to "to",
// sent each frame to the "onupdate" message).
using System;
using System.Collections;
using UnityEngine;

public abstract class iTween : MonoBehaviour
{
	public delegate void EventDelegate();

	public enum EaseType { linear, easeOutExpo, curve }

	public string type;

	public static Hashtable Hash(params object[] args)
	{
		Hashtable hash = new Hashtable();
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			hash[((string)args[i]).ToLowerInvariant()] = args[i + 1];
		}
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args)
	{
		MoveTo(target, args, null, null);
	}

	public static void MoveTo(GameObject target, Hashtable args, EventDelegate onStart, EventDelegate onComplete)
	{
		Launch(target, "move", "position", args, onStart, onComplete);
	}

	public static void ShakePosition(GameObject target, Vector3 amount, float time, EventDelegate onComplete)
	{
		ShakePosition(target, Hash("amount", amount, "time", time), onComplete);
	}

	public static void ShakePosition(GameObject target, Hashtable args, EventDelegate onComplete)
	{
		Launch(target, "shake", "position", args, null, onComplete);
	}

	public static void ShakeScale(GameObject target, Vector3 amount, float time)
	{
		Launch(target, "shake", "scale", Hash("amount", amount, "time", time), null, null);
	}

	public static void ScaleFrom(GameObject target, Vector3 scale, float time)
	{
		Launch(target, "scale", "scale", Hash("scale", scale, "time", time), null, null);
	}

	public static void ValueTo(GameObject target, Hashtable args)
	{
		Launch(target, "value", "value", args, null, null);
	}

	private static void Launch(GameObject target, string type, string method, Hashtable args, EventDelegate onStart, EventDelegate onComplete)
	{
		foreach (iTween old in target.GetComponents<iTween>())
		{
			if (old.type == type)
			{
				old.enabled = false;
				Destroy(old);
			}
		}
		Runner tween = target.AddComponent<Runner>();
		tween.type = type;
		tween.mMethod = method;
		tween.mArgs = args;
		tween.mOnStart = onStart;
		tween.mOnComplete = onComplete;
	}

	private string mMethod;
	private Hashtable mArgs;
	private EventDelegate mOnStart;
	private EventDelegate mOnComplete;
	private float mElapsed;
	private bool mRunning;
	private Vector3 mStart;
	private Vector3[] mPath;

	private T Arg<T>(string key, T fallback)
	{
		object value = mArgs[key];
		return value == null ? fallback : (T)Convert.ChangeType(value, typeof(T));
	}

	private bool IsLocal
	{
		get { return mArgs["islocal"] is bool local && local; }
	}

	private void Update()
	{
		mElapsed += Time.deltaTime;
		float delay = Arg("delay", 0f);
		float time = Arg("time", 1f);
		if (mElapsed < delay)
		{
			return;
		}
		if (!mRunning)
		{
			mRunning = true;
			Begin();
			if (mOnStart != null)
			{
				mOnStart();
			}
		}
		float t = time > 0f ? Mathf.Clamp01((mElapsed - delay) / time) : 1f;
		Apply(t, Ease(t));
		if (t < 1f)
		{
			return;
		}
		enabled = false;
		Destroy(this);
		if (mOnComplete != null)
		{
			mOnComplete();
		}
		if (mArgs["oncomplete"] is string message)
		{
			gameObject.SendMessage(message, SendMessageOptions.DontRequireReceiver);
		}
	}

	private float Ease(float t)
	{
		if (mArgs["easetype"] is EaseType ease && ease == EaseType.easeOutExpo)
		{
			return t >= 1f ? 1f : 1f - Mathf.Pow(2f, -10f * t);
		}
		return t;
	}

	private void Begin()
	{
		if (type == "move")
		{
			mStart = IsLocal ? transform.localPosition : transform.position;
			mPath = mArgs["path"] as Vector3[] ?? new Vector3[] { mStart, Arg("position", mStart) };
		}
		else if (type == "scale")
		{
			mStart = transform.localScale;
			transform.localScale = Arg("scale", mStart);
		}
		else
		{
			mStart = mMethod == "scale" ? transform.localScale : transform.localPosition;
		}
	}

	private void Apply(float t, float eased)
	{
		if (type == "move")
		{
			float along = eased * (mPath.Length - 1);
			int i = Math.Min((int)along, mPath.Length - 2);
			Vector3 p = mPath.Length == 1 ? mPath[0] : mPath[i] + (mPath[i + 1] - mPath[i]) * (along - i);
			if (IsLocal) transform.localPosition = p; else transform.position = p;
		}
		else if (type == "shake")
		{
			Vector3 amount = Arg("amount", Vector3.zero) * (1f - t);
			Vector3 p = t >= 1f ? mStart : mStart + new Vector3(UnityEngine.Random.Range(-amount.x, amount.x), UnityEngine.Random.Range(-amount.y, amount.y), UnityEngine.Random.Range(-amount.z, amount.z));
			if (mMethod == "scale") transform.localScale = p; else transform.localPosition = p;
		}
		else if (type == "scale")
		{
			transform.localScale = Arg("scale", mStart) + (mStart - Arg("scale", mStart)) * eased;
		}
		else if (type == "value")
		{
			float from = Arg("from", 0f);
			float value = from + (Arg("to", 0f) - from) * eased;
			if (mArgs["onupdate"] is string message)
			{
				gameObject.SendMessage(message, value, SendMessageOptions.DontRequireReceiver);
			}
		}
	}

	private sealed class Runner : iTween
	{
	}
}
