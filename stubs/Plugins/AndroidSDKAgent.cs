// Stand-in for the Android platform SDK bridge: no platform here, so each call is recorded in Requests
// (and logged) and nothing answers back.
using System.Collections.Generic;

public static class AndroidSDKAgent
{
	public static readonly List<string> Requests = new List<string>();

	private static void Record(string call)
	{
		Requests.Add(call);
		UnityEngine.Debug.Log("[AndroidSDKAgent] " + call);
	}

	public static void CloseSDK() { Record("CloseSDK"); }
	public static void Login() { Record("Login"); }
	public static void LoginKTPlay(string userId, string userName) { Record("LoginKTPlay " + userId + " " + userName); }
	public static void OpenKTPlay() { Record("OpenKTPlay"); }
	public static void SavePhoto(string path, string name) { Record("SavePhoto " + path + " " + name); }
	public static void printMBIEventLog(string eventId) { Record("printMBIEventLog " + eventId); }
	public static void printMBIEventLogin(string userId, string serverId) { Record("printMBIEventLogin " + userId + " " + serverId); }
	public static void showShare(string path) { Record("showShare " + path); }
	public static void showShareURL(string url) { Record("showShareURL " + url); }
}
