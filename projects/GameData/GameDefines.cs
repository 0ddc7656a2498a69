using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

/// <summary>
/// Build settings and the settings file. The file holds key=value lines; its path is the
/// GAME_SETTINGS environment variable, else GameSettings.txt in Application.persistentDataPath.
/// Keys read: LoginServerHost (127.0.0.1 by default), LoginServerPort, GameChannel, GameVersion,
/// HighPerformenceSystem, and the saved login LoginName, LoginPass, IsGuest that WriteConfigFile
/// stores.
/// </summary>
public class GameDefines
{
    public static OutputVersionDefs OutputVerDefs = OutputVersionDefs.None;

    public static string LoginServerHost = "127.0.0.1";
    public static int LoginServerPort = 7000;
    public static string GameChannel = "1";
    public static string GameVersion = "1.0.0";
    public static bool HighPerformenceSystem;

    // The saved login, and the one typed in the login window until the server accepts it.
    public static string Setting_LoginName = string.Empty;
    public static string Setting_LoginPass = string.Empty;
    public static bool Setting_IsGuest = true;
    public static string TempSetting_LoginName = string.Empty;
    public static string TempSetting_LoginPass = string.Empty;
    public static bool TempSetting_IsGuest = true;
    public static string System_GuestAccount = string.Empty;

    public static string DownloadSkipToUrl = string.Empty;

    // Set while the game is entered again after a lost connection.
    public static bool gReconnectEnterGame;
    public static bool gReconnectBeginners;
    public static bool gReconnectUnfinishList;
    public static int gReconnectTaskID;

    private static Dictionary<string, string> _mSettings = new Dictionary<string, string>();

    public static string systemUDID
    {
        get { return SystemInfo.deviceUniqueIdentifier; }
    }

    public static string ConfigFilePath
    {
        get
        {
            string path = Environment.GetEnvironmentVariable("GAME_SETTINGS");
            return string.IsNullOrEmpty(path) ? Path.Combine(Application.persistentDataPath, "GameSettings.txt") : path;
        }
    }

    public static void ReadConfigFile()
    {
        _mSettings.Clear();
        if (File.Exists(ConfigFilePath))
        {
            foreach (string line in File.ReadAllLines(ConfigFilePath))
            {
                int pos = line.IndexOf('=');
                if (pos > 0)
                    _mSettings[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim();
            }
        }
        LoginServerHost = Get("LoginServerHost", LoginServerHost);
        LoginServerPort = int.Parse(Get("LoginServerPort", LoginServerPort.ToString()));
        GameChannel = Get("GameChannel", GameChannel);
        GameVersion = Get("GameVersion", GameVersion);
        HighPerformenceSystem = bool.Parse(Get("HighPerformenceSystem", HighPerformenceSystem.ToString()));
        Setting_LoginName = Get("LoginName", Setting_LoginName);
        Setting_LoginPass = Get("LoginPass", Setting_LoginPass);
        Setting_IsGuest = bool.Parse(Get("IsGuest", Setting_IsGuest.ToString()));
    }

    // Other keys of the file are written back unchanged.
    public static void WriteConfigFile()
    {
        _mSettings["LoginName"] = Setting_LoginName;
        _mSettings["LoginPass"] = Setting_LoginPass;
        _mSettings["IsGuest"] = Setting_IsGuest.ToString();
        List<string> lines = new List<string>();
        foreach (KeyValuePair<string, string> kv in _mSettings)
            lines.Add(kv.Key + "=" + kv.Value);
        File.WriteAllLines(ConfigFilePath, lines);
    }

    private static string Get(string key, string defaultValue)
    {
        string value;
        return _mSettings.TryGetValue(key, out value) ? value : defaultValue;
    }

    public static string GetUnZipAssetBundlePath()
    {
        return Application.persistentDataPath + "/AssetBundle/";
    }

    public static string GetAssetBundleUrlPath()
    {
        return "http://" + LoginServerHost + "/AssetBundle/";
    }
}
