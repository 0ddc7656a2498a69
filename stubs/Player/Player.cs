// Stand-in for the Unity player, the host program: it does what the engine does with the first scene
// (one GameObject carrying Globals), runs the frame loop, and stands in for the screen and the touches
// with console commands read from standard input:
//   show [path]          the active objects under path (all when none) with each widget's state
//   click <path>         a touch on the object: its UIEventListener and button handlers
//   type <path> <text>   sets the text of the UIInput on the object, or picks a sprite picker's sprite
//   wait <frames>        runs frames
//   drag <frames>        a finger held on the screen and rubbed to and fro for frames
//   quit
using System;
using System.Linq;
using System.Threading;
using UnityEngine;

public static class Player
{
	// Frames run after each command, so that the client's requests are answered before the next one.
	private const int FramesPerCommand = 60;

	public static void Main(string[] args)
	{
		new GameObject("Globals").AddComponent<Globals>();
		Run(FramesPerCommand * 3);
		string line;
		while ((line = Console.ReadLine()) != null)
		{
			string[] words = line.Trim().Split(new char[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
			if (words.Length == 0)
			{
				continue;
			}
			string path = words.Length > 1 ? words[1] : null;
			switch (words[0])
			{
			case "show":
				foreach (Transform t in UnityEngine.Object.FindObjectsOfType<Transform>().Where(t => t.parent == null))
				{
					Show(t, path);
				}
				break;
			case "click":
				if (!UICamera.Click(GameObject.Find(path ?? string.Empty)))
				{
					Console.WriteLine("nothing to click at " + path);
				}
				Run(FramesPerCommand);
				break;
			case "type":
				GameObject go = GameObject.Find(path ?? string.Empty);
				if (go == null)
				{
					Console.WriteLine("nothing at " + path);
					break;
				}
				UICamera.Type(go, words.Length > 2 ? words[2] : string.Empty);
				Run(1);
				break;
			case "wait":
				Run(words.Length > 1 ? int.Parse(words[1]) : FramesPerCommand);
				break;
			case "drag":
				Input.SetMouseButton(0, true);
				for (int i = 0; i < (words.Length > 1 ? int.Parse(words[1]) : FramesPerCommand); i++)
				{
					Input.SetMousePosition(new Vector3(Screen.width / 2 + i % 2 * 40, Screen.height / 2, 0f));
					Run(1);
				}
				Input.SetMouseButton(0, false);
				break;
			case "quit":
				return;
			default:
				Console.WriteLine("commands: show [path], click <path>, type <path> <text>, wait <frames>, drag <frames>, quit");
				break;
			}
		}
	}

	// Runs frames, giving the network a moment of real time each frame.
	public static void Run(int frames)
	{
		for (int i = 0; i < frames; i++)
		{
			PlayerLoop.Step();
			Thread.Sleep(5);
		}
	}

	private static void Show(Transform t, string under)
	{
		if (!t.gameObject.activeInHierarchy)
		{
			return;
		}
		string path = PathOf(t);
		if (under == null || path.StartsWith(under) || under.StartsWith(path))
		{
			string state = UICamera.Describe(t.gameObject);
			if (under == null || path.StartsWith(under))
			{
				Console.WriteLine(state.Length == 0 ? path : path + "  " + state);
			}
			for (int i = 0; i < t.childCount; i++)
			{
				Show(t.GetChild(i), under);
			}
		}
	}

	private static string PathOf(Transform t)
	{
		return t.parent == null ? t.name : PathOf(t.parent) + "/" + t.name;
	}
}
