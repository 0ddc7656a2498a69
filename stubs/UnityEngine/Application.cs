// Stands in for the Unity engine: Application (paths, levels, log), SystemInfo, Screen and Input.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Application
	{
		public delegate void LogCallback(string condition, string stackTrace, LogType type);
		public static event LogCallback logMessageReceived;
		public static TextWriter logWriter = Console.Error;

		static string s_persistent;
		static readonly List<KeyValuePair<string, AsyncOperation>> s_pendingLevels = new List<KeyValuePair<string, AsyncOperation>>();

		public static bool isEditor { get { return false; } }
		public static bool isPlaying { get { return true; } }
		public static string dataPath { get { return AppContext.BaseDirectory.TrimEnd('/', '\\'); } }
		public static string streamingAssetsPath { get { return Path.Combine(dataPath, "StreamingAssets"); } }
		public static string persistentDataPath
		{
			get
			{
				if (s_persistent == null) Directory.CreateDirectory(s_persistent = Path.Combine(Path.GetTempPath(), "UnityPlayer", "persistent"));
				return s_persistent;
			}
			// Unity's persistentDataPath has no setter; this stub's setter replaces the path and
			// creates the folder.
			set { Directory.CreateDirectory(s_persistent = value); }
		}
		public static string loadedLevelName { get; private set; } = "";
		public static bool isQuitting { get; private set; }
		public static readonly List<string> openedURLs = new List<string>();

		/// <summary>
		/// This opens nothing, unlike Unity: the URL is only recorded in openedURLs and logged.
		/// </summary>
		public static void OpenURL(string url) { openedURLs.Add(url); Debug.Log("OpenURL " + url); }
		/// <summary>
		/// This only raises isQuitting, which Reset clears, whereas Unity's Quit ends the player.
		/// </summary>
		public static void Quit() { isQuitting = true; }
		public static void CancelQuit() { isQuitting = false; }

		// Scenes are not written: a level loads at the end of the frame as a placeholder root named after it;
		// a non-additive load first unloads the old scene (every root but the DontDestroyOnLoad ones).
		public static AsyncOperation LoadLevelAsync(string name) { return Queue(name, false); }
		public static AsyncOperation LoadLevelAdditiveAsync(string name) { return Queue(name, true); }
		static AsyncOperation Queue(string name, bool additive)
		{
			var op = new AsyncOperation { _readyFrame = int.MaxValue, _additive = additive };
			s_pendingLevels.Add(new KeyValuePair<string, AsyncOperation>(name, op));
			return op;
		}

		internal static void EndFrame()
		{
			foreach (var kv in s_pendingLevels.ToArray())
			{
				s_pendingLevels.Remove(kv);
				if (!kv.Value._additive)
				{
					loadedLevelName = kv.Key;
					foreach (GameObject go in GameObject.s_all.ToArray())
						if (go.transform._parent == null && !go._keep && !go._asset) Object.DestroyImmediate(go);
				}
				GameObject.Placeholder(kv.Key, null);
				kv.Value._readyFrame = 0;
			}
		}
		internal static void Reset() { s_pendingLevels.Clear(); loadedLevelName = ""; isQuitting = false; }

		internal static void Log(string text, string trace, LogType type)
		{
			logWriter?.WriteLine(type == LogType.Log ? text : type + ": " + text + (trace == "" ? "" : "\n" + trace));
			logMessageReceived?.Invoke(text, trace, type);
		}
	}

	public static class SystemInfo
	{
		public static string deviceUniqueIdentifier
		{
			get
			{
				byte[] h = System.Security.Cryptography.SHA1.HashData(System.Text.Encoding.UTF8.GetBytes(Environment.MachineName));
				return Convert.ToHexString(h).ToLowerInvariant();
			}
		}
		public static string operatingSystem { get { return System.Runtime.InteropServices.RuntimeInformation.OSDescription; } }
	}

	public static class Screen
	{
		public static int width { get; private set; } = 960;
		public static int height { get; private set; } = 640;
		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width; Screen.height = height;
		}
	}

	// Mouse state set by the host (SetMousePosition / SetMouseButton / Tap) and read by the game a frame at a time.
	public static class Input
	{
		static Vector3 s_pos, s_prevPos;
		static readonly bool[] s_held = new bool[3];
		static readonly int[] s_downFrame = { -1, -1, -1 };
		static bool s_tap;

		public static Vector3 mousePosition { get { return s_pos; } }
		public static bool GetMouseButton(int button) { return s_held[button]; }
		public static bool GetMouseButtonDown(int button) { return s_downFrame[button] == Time.frameCount; }
		public static float GetAxis(string axisName)
		{
			// Any axis other than the two mouse axes reads 0 here, where Unity throws for an axis
			// that is not set up; the 0.1 is Unity's default mouse sensitivity.
			return axisName == "Mouse X" ? (s_pos.x - s_prevPos.x) * 0.1f : axisName == "Mouse Y" ? (s_pos.y - s_prevPos.y) * 0.1f : 0f;
		}

		public static void SetMousePosition(Vector3 position) { s_pos = position; }
		public static void SetMouseButton(int button, bool down)
		{
			if (s_held[button] == down) return;
			s_held[button] = down;
			if (down) s_downFrame[button] = Time.frameCount + 1;
		}
		// A touch that presses at the position for the next frame and lifts at its end.
		public static void Tap(Vector3 position)
		{
			s_pos = position;
			SetMouseButton(0, false);
			SetMouseButton(0, true);
			s_tap = true;
		}
		internal static void EndFrame()
		{
			s_prevPos = s_pos;
			if (s_downFrame[0] == Time.frameCount && s_tap) { s_tap = false; s_held[0] = false; }
		}
		internal static void Reset()
		{
			s_pos = s_prevPos = Vector3.zero;
			s_tap = false;
			for (int i = 0; i < 3; i++) { s_held[i] = false; s_downFrame[i] = -1; }
		}
	}
}
