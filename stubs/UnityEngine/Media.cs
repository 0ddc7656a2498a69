// Stands in for the Unity engine: textures, materials, cameras, renderers, colliders and ray casts, animation,
// audio and particles. Nothing is drawn or heard: each keeps the state the game sets and plays out in game time.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace UnityEngine
{
	public partial class Component
	{
		public Renderer renderer { get { return GetComponent<Renderer>(); } }
		public Collider collider { get { return GetComponent<Collider>(); } }
		public Camera camera { get { return GetComponent<Camera>(); } }
		public Animation animation { get { return GetComponent<Animation>(); } }
		public AudioSource audio { get { return GetComponent<AudioSource>(); } }
		public Rigidbody rigidbody { get { return GetComponent<Rigidbody>(); } }
		public GUIText guiText { get { return GetComponent<GUIText>(); } }
	}

	public enum TextureFormat { RGB24 = 3 }

	public class Texture : Object
	{
		internal int _width, _height;
		public int width { get { return _width; } }
		public int height { get { return _height; } }
	}

	public class Texture2D : Texture
	{
		Color[] _pixels;
		byte[] _encoded;

		public Texture2D() : this(2, 2) { }
		public Texture2D(int width, int height) { Resize(width, height); }
		/// <summary>
		/// The format and mipmap arguments are ignored in this stub, unlike Unity, which keeps the
		/// given format and builds a mip chain when mipmap is true.
		/// </summary>
		public Texture2D(int width, int height, TextureFormat format, bool mipmap) : this(width, height) { }

		void Resize(int width, int height)
		{
			_width = width; _height = height;
			_pixels = new Color[width * height];
			_encoded = null;
		}
		/// <summary>
		/// This is empty in this stub. In Unity, Apply uploads the changed pixels to the GPU.
		/// </summary>
		public void Apply() { }
		// Reads from the active render target; nothing is rendered here, so the pixels read are clear.
		public void ReadPixels(Rect source, int destX, int destY)
		{
			for (int y = 0; y < (int)source.height; y++)
				for (int x = 0; x < (int)source.width; x++)
					if (destX + x < _width && destY + y < _height) _pixels[(destY + y) * _width + destX + x] = Color.clear;
			_encoded = null;
		}

		// Keeps the encoded image as loaded (PNG and JPEG sizes are read from their headers).
		public bool LoadImage(byte[] data)
		{
			int w = 0, h = 0;
			if (data.Length > 24 && data[0] == 0x89 && data[1] == (byte)'P')
			{
				w = data[16] << 24 | data[17] << 16 | data[18] << 8 | data[19];
				h = data[20] << 24 | data[21] << 16 | data[22] << 8 | data[23];
			}
			else if (data.Length > 4 && data[0] == 0xFF && data[1] == 0xD8)
			{
				for (int i = 2; i + 9 < data.Length && data[i] == 0xFF; i += 2 + (data[i + 2] << 8 | data[i + 3]))
					if (data[i + 1] >= 0xC0 && data[i + 1] <= 0xC3) { h = data[i + 5] << 8 | data[i + 6]; w = data[i + 7] << 8 | data[i + 8]; break; }
			}
			if (w <= 0 || h <= 0) { Resize(8, 8); return false; }
			Resize(w, h);
			_encoded = data;
			return true;
		}

		public byte[] EncodeToPNG()
		{
			if (_encoded != null && _encoded[0] == 0x89) return (byte[])_encoded.Clone();
			var raw = new MemoryStream();
			using (var z = new ZLibStream(raw, CompressionLevel.Fastest, true))
				for (int y = _height - 1; y >= 0; y--)
				{
					z.WriteByte(0);
					for (int x = 0; x < _width; x++)
					{
						Color p = _pixels[y * _width + x];
						foreach (float c in new[] { p.r, p.g, p.b, p.a }) z.WriteByte((byte)Mathf.Round(Mathf.Clamp01(c) * 255f));
					}
				}
			var png = new MemoryStream();
			png.Write(new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A }, 0, 8);
			Chunk(png, "IHDR", BE(_width).Concat(BE(_height)).Concat(new byte[] { 8, 6, 0, 0, 0 }).ToArray());
			Chunk(png, "IDAT", raw.ToArray());
			Chunk(png, "IEND", new byte[0]);
			return png.ToArray();
		}
		static byte[] BE(int v) { return new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v }; }
		static void Chunk(Stream s, string type, byte[] data)
		{
			byte[] td = type.Select(c => (byte)c).Concat(data).ToArray();
			s.Write(BE(data.Length), 0, 4);
			s.Write(td, 0, td.Length);
			s.Write(BE((int)Crc32(td)), 0, 4);
		}
		internal static uint Crc32(byte[] bytes)
		{
			uint crc = 0xFFFFFFFF;
			foreach (byte b in bytes) { crc ^= b; for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1; }
			return ~crc;
		}
	}

	public class RenderTexture : Texture
	{
		public static RenderTexture active;
		public int depth;
		public RenderTexture() : this(256, 256, 24) { }
		public RenderTexture(int width, int height, int depth) { _width = width; _height = height; this.depth = depth; }
	}

	public class Material : Object
	{
		public Texture mainTexture;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		/// <summary>
		/// This is a plain shared field in this stub, unlike Unity, whose materials getter hands
		/// back copies owned by that renderer.
		/// </summary>
		public Material[] materials = { new Material() };
	}
	public class MeshRenderer : Renderer { }

	public class GUIText : Behaviour
	{
		public string text;
	}

	public enum CameraClearFlags { Skybox = 1, Depth = 3 }

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f, nearClipPlane = 0.3f, orthographicSize = 5f, depth;
		public bool orthographic;
		public CameraClearFlags clearFlags = CameraClearFlags.Skybox;
		public int cullingMask = -1;
		public Rect rect = new Rect(0f, 0f, 1f, 1f);
		public RenderTexture targetTexture;

		public float pixelWidth { get { return (targetTexture != null ? targetTexture.width : Screen.width) * rect.width; } }
		public float pixelHeight { get { return (targetTexture != null ? targetTexture.height : Screen.height) * rect.height; } }
		public Rect pixelRect { get { return new Rect(rect.x * Screen.width, rect.y * Screen.height, pixelWidth, pixelHeight); } }
		public float aspect { get { return pixelHeight == 0f ? 1f : pixelWidth / pixelHeight; } }

		// Nothing is drawn here: the scene has no meshes, so a render leaves its target as it was.
		public void Render() { }

		// View space: the camera looks along its +z; viewport (0,0) is the bottom left, z the distance.
		public Vector3 WorldToViewportPoint(Vector3 p)
		{
			Vector3 l = Quaternion.Inverse(transform.rotation) * (p - transform.position);
			float hy = orthographic ? orthographicSize : Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * l.z;
			if (hy == 0f) hy = 1e-6f;
			return new Vector3((l.x / (hy * aspect) + 1f) * 0.5f, (l.y / hy + 1f) * 0.5f, l.z);
		}
		public Vector3 ViewportToWorldPoint(Vector3 v)
		{
			float hy = orthographic ? orthographicSize : Mathf.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad) * v.z;
			var l = new Vector3((v.x * 2f - 1f) * hy * aspect, (v.y * 2f - 1f) * hy, v.z);
			return transform.position + transform.rotation * l;
		}
		public Vector3 WorldToScreenPoint(Vector3 p) { return ViewportToScreenPoint(WorldToViewportPoint(p)); }
		public Vector3 ViewportToScreenPoint(Vector3 v) { Rect r = pixelRect; return new Vector3(r.x + v.x * r.width, r.y + v.y * r.height, v.z); }
		public Vector3 ScreenToViewportPoint(Vector3 s) { Rect r = pixelRect; return new Vector3((s.x - r.x) / r.width, (s.y - r.y) / r.height, s.z); }
		public Ray ScreenPointToRay(Vector3 s) { return ViewportPointToRay(ScreenToViewportPoint(s)); }
		public Ray ViewportPointToRay(Vector3 v)
		{
			Vector3 near = ViewportToWorldPoint(new Vector3(v.x, v.y, nearClipPlane));
			Vector3 dir = orthographic ? transform.rotation * Vector3.forward : near - transform.position;
			return new Ray(near, dir);
		}
	}

	public struct Ray
	{
		Vector3 _dir;
		public Vector3 origin;
		public Vector3 direction { get { return _dir; } set { _dir = value.normalized; } }
		public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; _dir = direction.normalized; }
		public Vector3 GetPoint(float distance) { return origin + _dir * distance; }
	}

	public struct RaycastHit
	{
		public Collider collider;
		public Vector3 point;
		public float distance;
		public Transform transform { get { return collider?.transform; } }
		public Rigidbody rigidbody { get { return collider?.GetComponent<Rigidbody>(); } }
	}

	public abstract class Collider : Component
	{
		public bool enabled = true, isTrigger;
		internal abstract bool Hit(Ray ray, out float distance);
	}

	public class BoxCollider : Collider
	{
		public Vector3 center, size = Vector3.one;
		internal override bool Hit(Ray ray, out float distance)
		{
			Transform t = transform;
			Quaternion inv = Quaternion.Inverse(t.rotation);
			Vector3 s = t.lossyScale, o = inv * (ray.origin - t.position), d = inv * ray.direction;
			float tmin = 0f, tmax = float.MaxValue;
			for (int i = 0; i < 3; i++)
			{
				float half = Mathf.Abs(size[i] * s[i]) * 0.5f, c = center[i] * s[i];
				if (Mathf.Abs(d[i]) < 1e-8f) { if (o[i] < c - half || o[i] > c + half) { distance = 0f; return false; } continue; }
				float t1 = (c - half - o[i]) / d[i], t2 = (c + half - o[i]) / d[i];
				tmin = Mathf.Max(tmin, Mathf.Min(t1, t2));
				tmax = Mathf.Min(tmax, Mathf.Max(t1, t2));
			}
			distance = tmin;
			// A ray that starts inside the box hits at distance 0 in this stub, whereas Unity's
			// Raycast does not report a collider that contains the ray's origin.
			return tmin <= tmax;
		}
	}

	public class Rigidbody : Component
	{
		public bool isKinematic, useGravity = true;
	}

	public static class Physics
	{
		public static bool Raycast(Ray ray, out RaycastHit hitInfo) { return Raycast(ray, out hitInfo, float.PositiveInfinity, -1); }
		public static bool Raycast(Ray ray, out RaycastHit hitInfo, float distance, int layerMask)
		{
			hitInfo = default(RaycastHit);
			float best = distance;
			foreach (Collider c in Object.FindObjectsOfType<Collider>())
			{
				if (!c.enabled || (layerMask & (1 << c.gameObject.layer)) == 0 || !c.Hit(ray, out float d) || d > best) continue;
				best = d;
				hitInfo = new RaycastHit { collider = c, distance = d, point = ray.GetPoint(d) };
			}
			return hitInfo.collider != null;
		}
	}

	public enum WrapMode { Default = 0, Once = 1, Loop = 2 }

	public class AnimationClip : Object
	{
		public float length = 1f;
		public WrapMode wrapMode;
	}

	// A state's time runs in game time while it plays, times its speed.
	public class AnimationState
	{
		float _time, _at;
		internal bool _playing;
		public string name;
		public AnimationClip clip;
		public WrapMode wrapMode;
		public bool enabled { get { return _playing; } set { Sync(); _playing = value; } }
		public float speed { get { return _speed; } set { Sync(); _speed = value; } }
		float _speed = 1f;
		public float length { get { return clip != null ? clip.length : 1f; } }
		public float time { get { Sync(); return _time; } set { Sync(); _time = value; } }
		public float normalizedTime { get { return time / length; } set { time = value * length; } }
		void Sync()
		{
			if (_playing) _time += (Time.time - _at) * _speed;
			_at = Time.time;
		}
		internal bool IsPlaying(WrapMode mode)
		{
			Sync();
			return _playing && ((wrapMode != WrapMode.Default ? wrapMode : mode) == WrapMode.Loop || _time < length);
		}
	}

	public class Animation : Behaviour
	{
		readonly List<AnimationState> _states = new List<AnimationState>();
		public AnimationClip clip;
		public bool playAutomatically = true;
		public WrapMode wrapMode;

		public AnimationState this[string name] { get { return _states.FirstOrDefault(s => s.name == name); } }
		public void AddClip(AnimationClip clip, string newName)
		{
			RemoveClip(newName);
			_states.Add(new AnimationState { name = newName, clip = clip, wrapMode = clip != null ? clip.wrapMode : WrapMode.Default });
			if (this.clip == null) this.clip = clip;
		}
		public void RemoveClip(string clipName) { _states.RemoveAll(s => s.name == clipName); }
		public void RemoveClip(AnimationClip clip) { _states.RemoveAll(s => s.clip == clip); }
		public bool Play() { return clip != null ? Play(_states.FirstOrDefault(s => s.clip == clip)?.name ?? clip.name) : _states.Count > 0 && Play(_states[0].name); }
		public bool Play(string animation)
		{
			AnimationState st = this[animation];
			if (st == null) return false;
			foreach (AnimationState s in _states) s.enabled = false;
			st.time = 0f;
			st.enabled = true;
			return true;
		}
		public void Stop() { foreach (AnimationState s in _states) { s.enabled = false; s.time = 0f; } }
		public bool isPlaying { get { return _states.Any(s => s.IsPlaying(wrapMode)); } }
	}

	public class RuntimeAnimatorController : Object { }

	public struct AnimatorStateInfo
	{
		public int nameHash;
		public float normalizedTime, length;
	}

	// No controller state machines here: a controller plays one state on layer "Base Layer", named after the
	// controller and as long as a placeholder clip (1 s), from the moment it is set; timed in game time times
	// speed, normalizedTime counting on past 1. Parameters are kept.
	public class Animator : Behaviour
	{
		readonly Dictionary<string, object> _params = new Dictionary<string, object>();
		readonly AnimationState _state = new AnimationState { name = "", wrapMode = WrapMode.Loop, _playing = true };
		RuntimeAnimatorController _controller;
		public RuntimeAnimatorController runtimeAnimatorController
		{
			get { return _controller; }
			set { _controller = value; _state.name = value != null ? "Base Layer." + value.name : ""; _state.time = 0f; }
		}
		public float speed { get { return _state.speed; } set { _state.speed = value; } }

		public static int StringToHash(string name)
		{
			return (int)Texture2D.Crc32(System.Text.Encoding.UTF8.GetBytes(name));
		}
		/// <summary>
		/// layerIndex is ignored in this stub, unlike Unity, which returns the state of the layer
		/// it names.
		/// </summary>
		public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
		{
			return new AnimatorStateInfo { nameHash = StringToHash(_state.name), normalizedTime = _state.normalizedTime, length = _state.length };
		}
		T Get<T>(string name) { return _params.TryGetValue(name, out object v) ? (T)v : default(T); }
		public int GetInteger(string name) { return Get<int>(name); }
		public void SetInteger(string name, int value) { _params[name] = value; }
		public void SetBool(string name, bool value) { _params[name] = value; }
	}

	public class AudioClip : Object
	{
		public float length;
		/// <summary>
		/// This is always true in this stub. In Unity it reports whether the clip's audio data has
		/// finished loading.
		/// </summary>
		public bool isReadyToPlay { get { return true; } }
	}

	public class AudioSource : Behaviour
	{
		float _startedAt = -1f, _pausedAt = -1f;
		public AudioClip clip;
		public bool loop, playOnAwake = true;

		public void Play() { _startedAt = _pausedAt >= 0f ? Time.time - (_pausedAt - _startedAt) : Time.time; _pausedAt = -1f; }
		public void Pause() { if (isPlaying) _pausedAt = Time.time; }
		public void Stop() { _startedAt = _pausedAt = -1f; }
		public float time { get { return _startedAt < 0f ? 0f : (_pausedAt >= 0f ? _pausedAt : Time.time) - _startedAt; } }
		public bool isPlaying { get { return _startedAt >= 0f && _pausedAt < 0f && clip != null && (loop || time < clip.length); } }
	}

	public class ParticleSystem : Component
	{
		float _startedAt = -1f;
		public float duration = 5f;
		public bool loop = true;

		public void Play() { Play(true); }
		public void Play(bool withChildren) { ForAll(withChildren, p => p._startedAt = Time.time); }
		public void Stop() { Stop(true); }
		public void Stop(bool withChildren) { ForAll(withChildren, p => p._startedAt = -1f); }
		public bool isPlaying { get { return _startedAt >= 0f && (loop || Time.time - _startedAt < duration); } }
		void ForAll(bool withChildren, Action<ParticleSystem> a)
		{
			foreach (ParticleSystem p in withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this }) a(p);
		}
	}
}
