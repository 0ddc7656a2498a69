using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads resources for the windows and keeps the paths it has loaded (mLoadFinishedList).
/// </summary>
public class ResourceManager
{
    public delegate void LoadCallback(Object obj, string error);

    public List<string> mLoadFinishedList = new List<string>();

    // The callback gets the resource, or null and an error text when there is none.
    public void Load(string path, LoadCallback callback)
    {
        Object obj = Resources.Load(path);
        if (obj != null && !mLoadFinishedList.Contains(path))
        {
            mLoadFinishedList.Add(path);
        }
        callback(obj, obj == null ? "Resource not found: " + path : null);
    }
}
