// Stands in for the Unity engine: Time (fixed step a frame), Debug, Resources (text assets from the shipped
// Resources folder, placeholders for the rest) and TextAsset.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; private set; } = PlayerLoop.FixedStep;
		public static float time { get; private set; }
		public static float realtimeSinceStartup { get; private set; }
		public static int frameCount { get; private set; }
		public static float timeScale { get; set; } = 1f;

		/// <summary>
		/// Each step adds one fixed step, scaled by timeScale, whatever real time has passed; in
		/// Unity deltaTime and realtimeSinceStartup follow the real clock.
		/// </summary>
		internal static void Advance()
		{
			frameCount++;
			deltaTime = PlayerLoop.FixedStep * timeScale;
			time += deltaTime;
			realtimeSinceStartup += PlayerLoop.FixedStep;
		}
		internal static void Reset()
		{
			frameCount = 0; time = 0f; realtimeSinceStartup = 0f; timeScale = 1f;
			deltaTime = PlayerLoop.FixedStep;
		}
	}

	public enum LogType { Error, Assert, Warning, Log, Exception }

	public static class Debug
	{
		public static void Log(object message) { Write(LogType.Log, message); }
		public static void LogWarning(object message) { Write(LogType.Warning, message); }
		public static void LogError(object message) { Write(LogType.Error, message); }
		public static void LogException(Exception exception) { Write(LogType.Exception, exception); }

		static void Write(LogType type, object message)
		{
			var ex = message as Exception;
			string text = ex != null ? ex.GetType().Name + ": " + ex.Message : message == null ? "Null" : message.ToString();
			string trace = ex != null ? ex.StackTrace ?? "" : "";
			Application.Log(text, trace, type);
		}
	}

	public class TextAsset : Object
	{
		readonly byte[] _bytes;
		internal TextAsset(byte[] bytes) { _bytes = bytes; }
		public string text { get { return new UTF8Encoding(false).GetString(_bytes).TrimStart('\uFEFF'); } }
		public byte[] bytes { get { return _bytes; } }
		public override string ToString() { return text; }
	}

	public static class Resources
	{
		internal static readonly Dictionary<string, Object> s_loaded = new Dictionary<string, Object>();
		static readonly string[] s_textExts = { "", ".xml", ".txt", ".bytes", ".json", ".csv" };

		internal static string Folder { get { return Path.Combine(AppContext.BaseDirectory, "Resources"); } }

		public static Object Load(string path) { return Load(path, typeof(Object)); }
		public static T Load<T>(string path) where T : Object { return Load(path, typeof(T)) as T; }
		public static Object Load(string path, Type systemTypeInstance)
		{
			Type type = systemTypeInstance == typeof(Texture) ? typeof(Texture2D)
				: systemTypeInstance != null && typeof(Object).IsAssignableFrom(systemTypeInstance) ? systemTypeInstance : typeof(Object);
			string key = path + "|" + type.FullName;
			if (s_loaded.TryGetValue(key, out Object o) && o != null) return o;
			return s_loaded[key] = Make(path, type);
		}
		static Object Make(string path, Type type)
		{
			string name = path.Substring(path.LastIndexOf('/') + 1);
			if (type == typeof(Object) || type == typeof(TextAsset))
			{
				string file = s_textExts.Select(e => Path.Combine(Folder, path + e)).FirstOrDefault(File.Exists);
				if (file != null) return new TextAsset(File.ReadAllBytes(file)) { name = name };
				if (type == typeof(TextAsset)) return null;
				// The game keeps its audio under Sounds/: an untyped load there is an audio clip.
				if (path.StartsWith("Sounds/")) type = typeof(AudioClip);
			}
			if (type == typeof(Object) || type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
			{
				// A path with no file gives an empty placeholder object here (or its component),
				// while Unity's Resources.Load gives null when no asset exists at the path.
				GameObject go = GameObject.Placeholder(name, null);
				go._asset = true;
				return type == typeof(Object) || type == typeof(GameObject) ? go : go.GetComponent(type);
			}
			if (type.IsAbstract) return null;
			var asset = (Object)Activator.CreateInstance(type, true);
			asset.name = name;
			return asset;
		}
		/// <summary>
		/// This stub unloads nothing, unlike Unity; the operation only reports done from the next
		/// frame.
		/// </summary>
		public static AsyncOperation UnloadUnusedAssets() { return new AsyncOperation(); }
	}

	public class AsyncOperation : YieldInstruction
	{
		internal int _readyFrame;
		internal bool _additive;
		public AsyncOperation() { _readyFrame = Time.frameCount + 1; }
		public bool isDone { get { return Time.frameCount >= _readyFrame; } }
		public float progress { get { return isDone ? 1f : 0f; } }
		internal override bool keepWaiting { get { return !isDone; } }
	}
}
