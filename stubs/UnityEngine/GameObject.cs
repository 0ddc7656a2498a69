// Stands in for the Unity engine: GameObject, Component and Transform, with the placeholder rules
// that stand in for prefabs and for references set in the editor.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum SendMessageOptions { RequireReceiver, DontRequireReceiver }

	public sealed class GameObject : Object
	{
		internal static readonly List<GameObject> s_all = new List<GameObject>();
		internal readonly List<Component> _components = new List<Component>();
		internal bool _activeSelf = true, _placeholder, _asset, _keep;
		internal readonly Transform _transform;
		public int layer;

		public GameObject() : this("New Game Object") { }
		public GameObject(string name)
		{
			this.name = name;
			_transform = new Transform { _gameObject = this };
			_components.Add(_transform);
			s_all.Add(this);
		}

		public Transform transform { get { return _transform; } }
		public GameObject gameObject { get { return this; } }
		public bool activeSelf { get { return _activeSelf; } }
		public bool activeInHierarchy
		{
			get
			{
				for (Transform t = _transform; t != null; t = t._parent)
					if (!t._gameObject._activeSelf || t._gameObject._asset) return false;
				return !_destroyed;
			}
		}
		public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

		public void SetActive(bool value)
		{
			if (_activeSelf == value) return;
			bool was = activeInHierarchy;
			_activeSelf = value;
			if (was != activeInHierarchy) PlayerLoop.SetActiveTree(_transform, !was);
		}
		public void SetActiveRecursively(bool state)
		{
			foreach (Transform t in _transform._children.ToArray()) t._gameObject.SetActiveRecursively(state);
			SetActive(state);
		}

		public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }
		public Component AddComponent(Type componentType)
		{
			Component c = AddRaw(componentType);
			FillFields(c, 0);
			if (activeInHierarchy && c is MonoBehaviour mb) PlayerLoop.Wake(mb);
			return c;
		}
		internal Component AddRaw(Type type)
		{
			var c = (Component)Activator.CreateInstance(type, true);
			c._gameObject = this;
			_components.Add(c);
			return c;
		}

		public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }
		public Component GetComponent(Type type)
		{
			foreach (Component c in _components) if (type.IsInstanceOfType(c)) return c;
			return _placeholder && CanMake(type) ? AddComponent(type) : null;
		}
		internal static bool CanMake(Type type)
		{
			return typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && !type.ContainsGenericParameters
				&& type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null;
		}
		// A placeholder asked for the components of a type it has none of gets them as an editor array gets its entries.
		public T[] GetComponents<T>()
		{
			if (_placeholder && CanMake(typeof(T)) && !_components.OfType<T>().Any())
				for (int i = 0; i < PlaceholderArrayLength; i++) AddComponent(typeof(T));
			return _components.OfType<T>().ToArray();
		}
		public T GetComponentInChildren<T>() { return (T)(object)GetComponentInChildren(typeof(T)); }
		public Component GetComponentInChildren(Type type)
		{
			return (Component)Collect(_transform, type, false).FirstOrDefault();
		}
		public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive)
		{
			return Collect(_transform, typeof(T), includeInactive).Cast<T>().ToArray();
		}
		static IEnumerable<object> Collect(Transform t, Type type, bool inactive)
		{
			if (!inactive && !t._gameObject.activeInHierarchy) yield break;
			foreach (Component c in t._gameObject._components.ToArray()) if (type.IsInstanceOfType(c)) yield return c;
			foreach (Transform ch in t._children.ToArray())
				foreach (object c in Collect(ch, type, inactive)) yield return c;
		}

		public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
		public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }
		public void SendMessage(string methodName, object value, SendMessageOptions options)
		{
			bool found = false;
			foreach (MonoBehaviour mb in _components.OfType<MonoBehaviour>().ToArray())
				found |= PlayerLoop.Call(mb, methodName, value);
			if (!found && options == SendMessageOptions.RequireReceiver)
				Debug.LogError("SendMessage " + methodName + " has no receiver!");
		}

		public static GameObject Find(string name)
		{
			foreach (GameObject go in s_all.ToArray())
			{
				if (go._destroyed || !go.activeInHierarchy) continue;
				foreach (string p in new[] { PathOf(go.transform, false), PathOf(go.transform, true) })
					if (name.IndexOf('/') < 0 ? go.name == name : name[0] == '/' ? p == name.Substring(1) : p == name || p.EndsWith("/" + name)) return go;
			}
			return null;
		}
		// A path names a placeholder widget with or without its panel.
		static string PathOf(Transform t, bool noPanel)
		{
			if (t._parent == null) return t.name;
			Transform p = noPanel && t._parent._parent != null && t._parent._gameObject._placeholder && t._parent.name == t.name + "Panel" ? t._parent._parent : t._parent;
			return PathOf(p, noPanel) + "/" + t.name;
		}

		internal void DestroyNow()
		{
			if (_destroyed) return;
			DestroyTree(_transform);
			if (_transform._parent != null) _transform._parent._children.Remove(_transform);
			_transform._parent = null;
		}
		static void DestroyTree(Transform t)
		{
			foreach (Transform ch in t._children.ToArray()) DestroyTree(ch);
			foreach (Component c in t._gameObject._components.ToArray()) c.DestroyNow();
			t._gameObject._destroyed = t._destroyed = true;
			s_all.Remove(t._gameObject);
		}

		// Placeholder rules: the stand-in for references set in the editor.
		internal static GameObject Placeholder(string name, Transform parent)
		{
			var go = new GameObject(name) { _placeholder = true };
			if (parent != null) { go._transform._parent = parent; parent._children.Add(go._transform); }
			return go;
		}
		// Unity's serialization: public or [SerializeField] instance fields of serializable types (not delegates, not dictionaries).
		internal static IEnumerable<FieldInfo> SerializedFields(Type t, bool engineFields)
		{
			for (; t != null && t != typeof(Object); t = t.BaseType)
			{
				if (!engineFields && t.Assembly == typeof(Object).Assembly) yield break;
				foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
					if (!f.IsInitOnly && !f.IsNotSerialized && (f.IsPublic || f.IsDefined(typeof(SerializeField), false)) && Serializable(f.FieldType)) yield return f;
			}
		}
		static bool Serializable(Type t)
		{
			if (t.IsArray) return t.GetArrayRank() == 1 && Serializable(t.GetElementType());
			if (t.IsGenericType) return t.GetGenericTypeDefinition() == typeof(List<>) && Serializable(t.GetGenericArguments()[0]);
			return t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t) || t.Namespace == "UnityEngine" && t.IsValueType
				|| t.IsSerializable && t != typeof(object) && !t.IsAbstract && !typeof(Delegate).IsAssignableFrom(t);
		}
		// An array set in the editor gets this many placeholder entries, named after the field and the index.
		public static int PlaceholderArrayLength = 8;
		// Arrays whose length a script counts on elsewhere: the prefab's own count (the study window's counters
		// pair with its seven subjects, Literature..Art and energy).
		public static readonly Dictionary<string, int> PrefabArrayLengths = new Dictionary<string, int> { { "GUIStudy.watchEncounters", 7 }, { "GUIStudy.watchEncountersMine", 7 }, { "GUILottery.ItemArray", 10 } };
		// Widgets hidden in their prefab that a script counts on finding hidden (the hot-spring game's result note is
		// filled only when it is shown, once, at the end of a round; the gift panel of the recommended goods; a model
		// round's pass and fail panels); a child found by name is keyed by its parent's name stem (a home's markers).
		public static readonly HashSet<string> PrefabHidden = new HashSet<string> { "GUISmallGame.NoteFrame", "GuiRecommended.giftWindow", "GUIActorModelDare.Pass",
			"GUIActorModelDare.NoPass", "HomeItem.SpriteWeiGouMai", "HomeItem.SpriteWeiKaiFang", "HomeItem.GameObjectSelect" };
		// Widgets that sit inside another of the window's in their prefab, not in a panel of their own (the arena
		// settlement's OK, the ranking grids in their scroll views, the phone talk's bubbles).
		public static readonly Dictionary<string, string> PrefabParents = new Dictionary<string, string> { { "GUIArenaDare.SettlementOkBtn", "SettlementSurface" },
			{ "GUIPageantJoin.VoteGrid", "mDragPanelVoteRank" }, { "GUIPageantJoin.ScoreGrid", "mDragPanelScoreRank" },
			{ "GUIDating.mBoyTalkGameObj", "mPhoneTalk" }, { "GUIDating.mGirlTalkGameObj", "mPhoneTalk" }, { "GUIDating.mBoySayLabel", "mBoyTalkGameObj" },
			{ "GUIDating.mGirlSayLabel", "mGirlTalkGameObj" } };
		// Widgets a prefab links to a member of another (the label that an input drives).
		public static readonly Dictionary<string, string> PrefabLinks = new Dictionary<string, string> { { "GUICreateRole.mInputLableNamed", "mInputNamed.label" },
			{ "GUIPageantAuction.mInputlabel", "mInput.label" }, { "GUIReName.gInputLableNamed", "gInputNamed.label" } };
		// Tweens a prefab wires to its window: each plays when its object is shown and at its end calls the method
		// named here (a phone talk's next line).
		public static readonly Dictionary<string, string> PrefabTweens = new Dictionary<string, string> { { "GUIDating.mBoyTalkGameObj", "OnTalkFinshed" },
			{ "GUIDating.mGirlTalkGameObj", "OnTalkFinshed" } };
		// Children that no prefab holds: a script puts them there itself and looks for them to see whether it has
		// (the girls button's intimacy marker).
		public static readonly HashSet<string> PrefabAbsent = new HashSet<string> { "IntimacyState" };
		// Objects a script finds by the name of their collider (the finals judge's two models, tapped on screen: a
		// model's size in the window's units, left and right of the stage's middle).
		public static readonly Dictionary<string, (string, float)> PrefabColliders = new Dictionary<string, (string, float)> { { "GUIPageantJudge.GCharacterCustomizeOneLeft", ("CharacterCustomizeLeft", -150f) }, { "GUIPageantJudge.GCharacterCustomizeOneRight", ("CharacterCustomizeRight", 150f) } };
		static void FillFields(Component c, int depth)
		{
			if (depth > 3 || c.gameObject == null) return;
			foreach (FieldInfo f in SerializedFields(c.GetType(), false))
			{
				// A field of a plain serializable class is never null after Unity's deserialization.
				if (f.FieldType.IsClass && !f.FieldType.IsArray && !f.FieldType.IsGenericType && f.FieldType != typeof(string) && !typeof(Object).IsAssignableFrom(f.FieldType)
					&& f.GetValue(c) == null && f.FieldType.GetConstructor(Type.EmptyTypes) != null) { f.SetValue(c, Activator.CreateInstance(f.FieldType)); continue; }
				// A list of references set in the editor (one the script leaves null) gets entries as an array does.
				if (f.FieldType.IsGenericType && f.GetValue(c) == null)
				{
					Type et = f.FieldType.GetGenericArguments()[0];
					if (et != typeof(GameObject) && (!CanMake(et) || et.IsInstanceOfType(c))) continue;
					IList l = (IList)Activator.CreateInstance(f.FieldType);
					for (int i = 0; i < PlaceholderArrayLength; i++) l.Add(Reference(c, f.Name + i, et, depth));
					f.SetValue(c, l);
					continue;
				}
				Type ft = f.FieldType.IsArray ? f.FieldType.GetElementType() : f.FieldType;
				if (ft != typeof(GameObject) && (!CanMake(ft) || ft.IsInstanceOfType(c))) continue;
				// An array the script sized with empty entries (new GameObject[4]) gets its entries from the editor too.
				Array old = f.FieldType.IsArray ? (Array)f.GetValue(c) : null;
				if (f.GetValue(c) is Object o && o != null || old != null && (old.Length == 0 || Array.IndexOf(old, null) < 0)) continue;
				if (!f.FieldType.IsArray) { f.SetValue(c, Reference(c, f.Name, ft, depth)); continue; }
				Array a = Array.CreateInstance(ft, old != null ? old.Length : PrefabArrayLengths.TryGetValue(c.GetType().Name + "." + f.Name, out int n) ? n : PlaceholderArrayLength);
				for (int i = 0; i < a.Length; i++) a.SetValue(Reference(c, f.Name + i, ft, depth), i);
				f.SetValue(c, a);
			}
		}
		static Object Reference(Component c, string name, Type ft, int depth)
		{
			string key = c.GetType().Name + "." + name;
			if (PrefabLinks.TryGetValue(key, out string link))
			{
				object owner = FieldValue(c, link.Split('.')[0], depth);
				return (Object)owner.GetType().GetField(link.Split('.')[1]).GetValue(owner);
			}
			object inside = PrefabParents.TryGetValue(key, out string parentField) ? FieldValue(c, parentField, depth) : c;
			Transform parent = inside is GameObject g ? g.transform : ((Component)inside).transform;
			Transform child = parent.FindOnly(name);
			// A widget set in the editor sits in a panel of its own, so hiding a widget's parent does not hide the window.
			GameObject go = child != null ? child._gameObject : Placeholder(name, Placeholder(name + "Panel", parent)._transform);
			if (child == null && PrefabHidden.Contains(key)) go._activeSelf = false;
			if (child == null && PrefabTweens.TryGetValue(key, out string call))
			{
				Component tween = go.AddRaw(Type.GetType("TweenAlpha, Plugins"));
				tween.GetType().GetProperty("eventReceiver").SetValue(tween, c.gameObject);
				tween.GetType().GetField("callWhenFinished").SetValue(tween, call);
				tween.GetType().GetField("duration").SetValue(tween, 3f);
				if (go.activeInHierarchy) PlayerLoop.Wake((MonoBehaviour)tween);
			}
			if (child == null && PrefabColliders.TryGetValue(key, out var model))
			{
				go.name = model.Item1;
				BoxCollider box = (BoxCollider)go.AddRaw(typeof(BoxCollider));
				box.center = new Vector3(model.Item2, 0f, 0f);
				box.size = new Vector3(100f, 300f, 100f);
			}
			if (ft == typeof(GameObject)) return go;
			Component v = go._components.FirstOrDefault(ft.IsInstanceOfType);
			if (v == null)
			{
				v = go.AddRaw(ft);
				FillFields(v, depth + 1);
				if (go.activeInHierarchy && v is MonoBehaviour mb) PlayerLoop.Wake(mb);
			}
			return v;
		}

		// The window's reference in a field, filled first when it is still empty.
		static object FieldValue(Component c, string field, int depth)
		{
			FieldInfo f = c.GetType().GetField(field);
			if (!(f.GetValue(c) is Object o && o != null)) f.SetValue(c, Reference(c, field, f.FieldType, depth));
			return f.GetValue(c);
		}

		// Instantiate: copy the hierarchy and its components, references inside it remapped to the copies.
		internal static GameObject CloneTree(GameObject src)
		{
			var map = new Dictionary<Object, Object>();
			GameObject copy = CopyNode(src, map);
			copy.name = src.name + "(Clone)";
			copy._transform._lp = src._transform.position;
			copy._transform._lr = src._transform.rotation;
			foreach (var kv in map)
				if (kv.Key is Component c && !(c is Transform)) CopyFields(c, kv.Value, map);
			if (copy.activeInHierarchy) PlayerLoop.SetActiveTree(copy._transform, true);
			return copy;
		}
		static GameObject CopyNode(GameObject src, Dictionary<Object, Object> map)
		{
			var go = new GameObject(src.name) { _activeSelf = src._activeSelf, _placeholder = src._placeholder, layer = src.layer };
			map[src] = go;
			Transform s = src._transform, d = go._transform;
			map[s] = d;
			d._lp = s._lp; d._lr = s._lr; d._ls = s._ls;
			foreach (Component c in src._components)
			{
				if (c is Transform) continue;
				Component n = go.AddRaw(c.GetType());
				if (c is Behaviour b) ((Behaviour)n)._enabled = b._enabled;
				map[c] = n;
			}
			foreach (Transform ch in s._children)
			{
				GameObject cc = CopyNode(ch._gameObject, map);
				cc._transform._parent = d;
				d._children.Add(cc._transform);
			}
			return go;
		}
		internal static void CopyFields(object src, object dst, Dictionary<Object, Object> map, int depth = 0)
		{
			foreach (FieldInfo f in SerializedFields(src.GetType(), true))
				f.SetValue(dst, CopyValue(f.GetValue(src), map, depth));
		}
		static object CopyValue(object v, Dictionary<Object, Object> map, int depth)
		{
			if (v == null || v is string || v.GetType().IsValueType) return v;
			if (v is Object o) return map != null && map.TryGetValue(o, out Object m) ? m : o;
			if (v is Array a)
			{
				var na = (Array)a.Clone();
				for (int i = 0; i < na.Length; i++) na.SetValue(CopyValue(na.GetValue(i), map, depth), i);
				return na;
			}
			if (v is IList l && v.GetType().IsGenericType)
			{
				var nl = (IList)Activator.CreateInstance(v.GetType());
				foreach (object e in l) nl.Add(CopyValue(e, map, depth));
				return nl;
			}
			if (depth >= 7) return v;
			object n = System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(v.GetType());
			CopyFields(v, n, map, depth + 1);
			return n;
		}
	}

	public partial class Component : Object
	{
		internal GameObject _gameObject;
		public GameObject gameObject { get { return _gameObject; } }
		public Transform transform { get { return _gameObject?.transform; } }
		public override string name { get { return _gameObject.name; } set { _gameObject.name = value; } }
		public bool active { get { return _gameObject.active; } set { _gameObject.active = value; } }

		public T GetComponent<T>() { return _gameObject.GetComponent<T>(); }
		public Component GetComponent(Type type) { return _gameObject.GetComponent(type); }
		public T[] GetComponents<T>() { return _gameObject.GetComponents<T>(); }
		public T GetComponentInChildren<T>() { return _gameObject.GetComponentInChildren<T>(); }
		public Component GetComponentInChildren(Type type) { return _gameObject.GetComponentInChildren(type); }
		public T[] GetComponentsInChildren<T>() { return _gameObject.GetComponentsInChildren<T>(false); }
		public T[] GetComponentsInChildren<T>(bool includeInactive) { return _gameObject.GetComponentsInChildren<T>(includeInactive); }
		public void SendMessage(string methodName, object value = null, SendMessageOptions options = SendMessageOptions.RequireReceiver) { _gameObject.SendMessage(methodName, value, options); }

		internal virtual void DestroyNow()
		{
			if (_destroyed || this is Transform) return;
			if (this is MonoBehaviour mb) PlayerLoop.Unload(mb);
			_gameObject._components.Remove(this);
			_destroyed = true;
		}
	}

	public class Transform : Component, IEnumerable
	{
		internal Transform _parent;
		// Put under its parent by a script (not by the placeholder rules).
		internal bool _scriptParented;
		internal readonly List<Transform> _children = new List<Transform>();
		internal Vector3 _lp, _ls = Vector3.one;
		internal Quaternion _lr = Quaternion.identity;

		public Vector3 localPosition { get { return _lp; } set { _lp = value; } }
		public Quaternion localRotation { get { return _lr; } set { _lr = value; } }
		public Vector3 localScale { get { return _ls; } set { _ls = value; } }
		public Vector3 localEulerAngles { get { return _lr.eulerAngles; } set { _lr = Quaternion.Euler(value); } }
		public Vector3 position
		{
			get { return _parent == null ? _lp : _parent.TransformPoint(_lp); }
			set { _lp = _parent == null ? value : _parent.InverseTransformPoint(value); }
		}
		public Quaternion rotation
		{
			get { return _parent == null ? _lr : _parent.rotation * _lr; }
			set { _lr = _parent == null ? value : Quaternion.Inverse(_parent.rotation) * value; }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler(value); } }
		public Vector3 lossyScale { get { return _parent == null ? _ls : Vector3.Scale(_parent.lossyScale, _ls); } }
		public Vector3 TransformPoint(Vector3 p) { return position + rotation * Vector3.Scale(lossyScale, p); }
		public Vector3 InverseTransformPoint(Vector3 p)
		{
			Vector3 v = Quaternion.Inverse(rotation) * (p - position), s = lossyScale;
			return new Vector3(Div(v.x, s.x), Div(v.y, s.y), Div(v.z, s.z));
		}
		static float Div(float a, float b) { return b == 0f ? 0f : a / b; }

		public Transform parent { get { return _parent; } set { SetParent(value, true); } }
		public void SetParent(Transform p) { SetParent(p, true); }
		public void SetParent(Transform p, bool worldPositionStays)
		{
			Vector3 pos = position, sc = lossyScale;
			Quaternion rot = rotation;
			bool was = _gameObject.activeInHierarchy;
			_parent?._children.Remove(this);
			_parent = p;
			p?._children.Add(this);
			_scriptParented = true;
			if (worldPositionStays)
			{
				position = pos; rotation = rot;
				_ls = p == null ? sc : new Vector3(Div(sc.x, p.lossyScale.x), Div(sc.y, p.lossyScale.y), Div(sc.z, p.lossyScale.z));
			}
			if (was != _gameObject.activeInHierarchy) PlayerLoop.SetActiveTree(this, !was);
		}
		public Transform root { get { return _parent == null ? this : _parent.root; } }
		public int childCount { get { return _children.Count; } }
		public Transform GetChild(int index) { return _children[index]; }
		public IEnumerator GetEnumerator() { return _children.ToList().GetEnumerator(); }

		public Transform FindChild(string name) { return Find(name); }
		public Transform Find(string name)
		{
			Transform t = this;
			foreach (string part in name.Split('/'))
			{
				Transform next = t.FindOnly(part);
				// A list the script fills (a grid, or items named like a stem and a number) has only the items it put there.
				if (next == null && t._gameObject._placeholder && !t._gameObject._components.Any(c => c.GetType().Name == "UIGrid" || c.GetType().Name == "UITable")
					&& !t._children.Any(c => c._scriptParented && Stem(c.name) == Stem(part) && Stem(part) != part) && !GameObject.PrefabAbsent.Contains(part))
				{
					next = GameObject.Placeholder(part, t)._transform;
					next._gameObject._activeSelf = !GameObject.PrefabHidden.Contains(Stem(t.name) + "." + part);
				}
				if (next == null) return null;
				t = next;
			}
			return t;
		}
		static string Stem(string name) { return name.TrimEnd('0', '1', '2', '3', '4', '5', '6', '7', '8', '9'); }
		// A placeholder widget is also found through its panel.
		internal Transform FindOnly(string name)
		{
			return _children.FirstOrDefault(c => c.name == name) ?? _children.FirstOrDefault(c => c.name == name + "Panel" && c._gameObject._placeholder)?.FindOnly(name);
		}
	}
}
