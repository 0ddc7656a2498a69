// Stands in for the Unity engine: Behaviour, MonoBehaviour, coroutines and the frame loop (PlayerLoop)
// that a host drives: Start, Update, coroutines, Invoke, LateUpdate and the destroy queue, one fixed step a frame.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Behaviour : Component
	{
		internal bool _enabled = true;
		public bool enabled
		{
			get { return _enabled; }
			set
			{
				if (_enabled == value) return;
				_enabled = value;
				if (this is MonoBehaviour mb && mb._awoken && _gameObject != null && _gameObject.activeInHierarchy)
					PlayerLoop.Call(mb, value ? "OnEnable" : "OnDisable", null);
			}
		}
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool _awoken, _started;
		internal readonly List<Coroutine> _coroutines = new List<Coroutine>();

		public Coroutine StartCoroutine(IEnumerator routine)
		{
			if (_gameObject == null || !_gameObject.activeInHierarchy)
			{
				Debug.LogError("Coroutine couldn't be started because the game object '" + (_gameObject != null ? name : "") + "' is inactive!");
				return null;
			}
			var co = new Coroutine(this, routine, null);
			_coroutines.Add(co);
			co.Run();
			return co;
		}
		public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
		public Coroutine StartCoroutine(string methodName, object value)
		{
			// A name with no matching method throws a NullReferenceException here, where Unity
			// only logs an error.
			MethodInfo m = PlayerLoop.Method(GetType(), methodName, 1);
			var co = StartCoroutine((IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value }));
			co._method = methodName;
			return co;
		}
		public void StopCoroutine(string methodName) { foreach (Coroutine c in _coroutines.Where(c => c._method == methodName).ToArray()) c.Stop(); }
		public void StopCoroutine(IEnumerator routine) { foreach (Coroutine c in _coroutines.Where(c => c._stack.Contains(routine)).ToArray()) c.Stop(); }
		public void StopCoroutine(Coroutine routine) { routine?.Stop(); }
		public void StopAllCoroutines() { foreach (Coroutine c in _coroutines.ToArray()) c.Stop(); }

		public void Invoke(string methodName, float time) { PlayerLoop.s_invokes.Add(new PlayerLoop.Invocation { owner = this, method = methodName, at = Time.time + time, rate = -1f }); }
		public void InvokeRepeating(string methodName, float time, float repeatRate) { PlayerLoop.s_invokes.Add(new PlayerLoop.Invocation { owner = this, method = methodName, at = Time.time + time, rate = repeatRate }); }
		public void CancelInvoke() { PlayerLoop.s_invokes.RemoveAll(i => i.owner == (object)this); }
		public void CancelInvoke(string methodName) { PlayerLoop.s_invokes.RemoveAll(i => i.owner == (object)this && i.method == methodName); }
	}

	public class YieldInstruction
	{
		internal virtual bool keepWaiting { get { return false; } }
	}
	public sealed class WaitForSeconds : YieldInstruction
	{
		internal float m_Seconds;
		public WaitForSeconds(float seconds) { m_Seconds = seconds; }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly MonoBehaviour _owner;
		internal readonly Stack<IEnumerator> _stack = new Stack<IEnumerator>();
		internal string _method;
		internal bool _done;
		object _wait;
		float _wakeAt;
		int _frame = -1;

		internal Coroutine(MonoBehaviour owner, IEnumerator routine, string method) { _owner = owner; _stack.Push(routine); _method = method; }
		internal override bool keepWaiting { get { return !_done; } }
		internal void Stop() { _done = true; _owner._coroutines.Remove(this); }

		internal void Tick()
		{
			if (_done || _frame == Time.frameCount) return;
			if (_wait is WaitForSeconds ? Time.time < _wakeAt : _wait is YieldInstruction y && y.keepWaiting) return;
			Run();
		}
		internal void Run()
		{
			_frame = Time.frameCount;
			try
			{
				while (!_done && _stack.Count > 0)
				{
					IEnumerator e = _stack.Peek();
					if (!e.MoveNext()) { _stack.Pop(); continue; }
					object cur = e.Current;
					if (cur is IEnumerator nested) { _stack.Push(nested); continue; }
					_wait = cur;
					if (cur is WaitForSeconds w) _wakeAt = Time.time + w.m_Seconds;
					return;
				}
			}
			catch (Exception ex) { Debug.LogException(ex); }
			Stop();
		}
	}

	// The frame loop a host drives: Step runs frames over every live GameObject; Reset clears the world.
	public static class PlayerLoop
	{
		internal class Invocation { public MonoBehaviour owner; public string method; public float at, rate; }
		internal static readonly List<Invocation> s_invokes = new List<Invocation>();
		internal static readonly List<KeyValuePair<Object, float>> s_destroyQueue = new List<KeyValuePair<Object, float>>();
		static readonly Dictionary<(Type, string, int), MethodInfo> s_methods = new Dictionary<(Type, string, int), MethodInfo>();
		public static float FixedStep = 1f / 30f;

		public static void Step(int frames = 1)
		{
			for (int i = 0; i < frames; i++) Frame();
		}

		public static void Reset()
		{
			foreach (GameObject go in GameObject.s_all.ToArray())
			{
				go._destroyed = true;
				foreach (Component c in go._components) c._destroyed = true;
			}
			GameObject.s_all.Clear();
			s_invokes.Clear();
			s_destroyQueue.Clear();
			Resources.s_loaded.Clear();
			Time.Reset();
			Application.Reset();
			Random.Reset();
			Input.Reset();
		}

		/// <summary>
		/// No FixedUpdate message is sent in this stub's frame, unlike Unity, which calls
		/// FixedUpdate on each fixed time step.
		/// </summary>
		static void Frame()
		{
			Time.Advance();
			MonoBehaviour[] live = Live();
			foreach (MonoBehaviour mb in live)
			{
				if (mb._started || !Running(mb)) continue;
				mb._started = true;
				MethodInfo start = Method(mb.GetType(), "Start", 0);
				if (start == null) continue;
				Guard(() =>
				{
					if (start.Invoke(mb, null) is IEnumerator e) mb.StartCoroutine(e);
				});
			}
			foreach (MonoBehaviour mb in live) if (mb._started && Running(mb)) Call(mb, "Update", null);
			foreach (MonoBehaviour mb in live)
				foreach (Coroutine co in mb._coroutines.ToArray())
					if (!mb._destroyed && mb._gameObject.activeInHierarchy) co.Tick();
			foreach (Invocation inv in s_invokes.Where(v => v.at <= Time.time).ToArray())
			{
				if (inv.owner._destroyed) { s_invokes.Remove(inv); continue; }
				if (inv.rate < 0f) s_invokes.Remove(inv); else inv.at += Math.Max(inv.rate, Time.deltaTime);
				if (inv.owner._gameObject.activeInHierarchy) Call(inv.owner, inv.method, null);
			}
			foreach (MonoBehaviour mb in live) if (mb._started && Running(mb)) Call(mb, "LateUpdate", null);
			foreach (var kv in s_destroyQueue.Where(kv => kv.Value <= Time.time).ToArray())
			{
				s_destroyQueue.Remove(kv);
				Object.DestroyImmediate(kv.Key);
			}
			Input.EndFrame();
			Application.EndFrame();
		}

		static MonoBehaviour[] Live()
		{
			return GameObject.s_all.ToArray().Where(g => g.activeInHierarchy).SelectMany(g => g._components.OfType<MonoBehaviour>()).ToArray();
		}
		static bool Running(MonoBehaviour mb) { return !mb._destroyed && mb._enabled && mb._gameObject.activeInHierarchy; }

		static void Guard(Action a)
		{
			try { a(); }
			catch (TargetInvocationException ex) { Debug.LogException(ex.InnerException ?? ex); }
			catch (Exception ex) { Debug.LogException(ex); }
		}

		// Unity calls these by name at any visibility; lifecycle messages take no argument, SendMessage one at most.
		internal static MethodInfo Method(Type type, string name, int maxArgs)
		{
			var key = (type, name, maxArgs);
			if (s_methods.TryGetValue(key, out MethodInfo m)) return m;
			for (Type t = type; t != null && m == null; t = t.BaseType)
				m = t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)
					.Where(x => x.Name == name && x.GetParameters().Length <= maxArgs).OrderBy(x => x.GetParameters().Length).FirstOrDefault();
			return s_methods[key] = m;
		}

		internal static bool Call(MonoBehaviour mb, string name, object arg)
		{
			MethodInfo m = Method(mb.GetType(), name, arg == null ? 0 : 1);
			if (m == null) return false;
			Guard(() => m.Invoke(mb, m.GetParameters().Length == 0 ? null : new[] { arg }));
			return true;
		}

		internal static void Wake(MonoBehaviour mb)
		{
			if (!mb._awoken)
			{
				mb._awoken = true;
				Call(mb, "Awake", null);
			}
			if (mb._enabled && !mb._destroyed) Call(mb, "OnEnable", null);
		}

		// The subtree under t turned active (Awake once, OnEnable) or inactive (OnDisable, coroutines stop).
		internal static void SetActiveTree(Transform t, bool on)
		{
			GameObject go = t._gameObject;
			if (go.activeInHierarchy != on) return;
			foreach (MonoBehaviour mb in go._components.OfType<MonoBehaviour>().ToArray())
			{
				if (on) Wake(mb);
				else
				{
					mb.StopAllCoroutines();
					if (mb._enabled && mb._awoken) Call(mb, "OnDisable", null);
				}
			}
			foreach (Transform ch in t._children.ToArray()) SetActiveTree(ch, on);
		}

		internal static void Unload(MonoBehaviour mb)
		{
			mb.StopAllCoroutines();
			s_invokes.RemoveAll(i => i.owner == (object)mb);
			if (!mb._awoken) return;
			if (mb._enabled && mb._gameObject.activeInHierarchy) Call(mb, "OnDisable", null);
			Call(mb, "OnDestroy", null);
		}
	}
}
