/*
 * Shows a remote image in a UITexture and caches it as a PNG under the persistent data path. The
 * LoadPicture coroutine builds a file name from the URL. If that file exists, it loads it from
 * disk. Otherwise it downloads the URL, shows the texture, creates the cache folder if needed and
 * writes the PNG.
 */
using UnityEngine;
using System.Collections;
using System.IO;
using System;

public class DownPicture : MonoBehaviour {
    
	Texture2D newTexture;
	string filePath;

    public IEnumerator LoadPicture(string url, UITexture KtplayIcon)
    {
        string ap = StringManage(url);
        // Kept in a field because GetImage also writes to filePath without setting it.
        filePath = Application.persistentDataPath + "/Resources/KtplayIcon/"+ap+".png";
        
        if (File.Exists(filePath))
        {
            Debug.Log("the picture Existed:"+ "file:///" + filePath);
            WWW w = new WWW("file:///" + filePath);
            yield return w;
            newTexture = w.texture;
            KtplayIcon.mainTexture = newTexture;    
        }
        else
        {
            Debug.Log("File to download"+ "file:///" + filePath);
            WWW www = new WWW(url);
            yield return www;
            newTexture = www.texture;
            KtplayIcon.mainTexture = newTexture;
		    byte[] pngData = newTexture.EncodeToPNG();
            
		    string urlPath = Application.persistentDataPath + "/Resources/KtplayIcon/";
		    if (!Directory.Exists(urlPath)) {
			    Directory.CreateDirectory (urlPath);
	        }
            Debug.Log("urlpath:"+ urlPath);
            File.WriteAllBytes (filePath, pngData);
            
        }
    }
    /// <summary>
    /// Removes one fixed prefix and every slash, so the rest can serve as a flat file name; URLs
    /// with other prefixes keep their scheme and host, minus slashes.
    /// </summary>
    private string StringManage(string url)
    {
        string re1 = url.Replace("http://dw.img.ktplay.cn/group2/M00", string.Empty);
        string re2 = re1.Replace("/", string.Empty);
        return re2;
    }
    private IEnumerator GetImage (string url, UITexture KtplayIcon)
	{
		WWW www = new WWW(url);
		yield return www;
		newTexture = www.texture;
		KtplayIcon.mainTexture = newTexture;
		byte[] pngData = newTexture.EncodeToPNG();
		string urlPath = Application.persistentDataPath + "/Resources/KtplayIcon/";
		if (!Directory.Exists(urlPath)) {
			Directory.CreateDirectory (urlPath);
	    }
        Debug.Log("urlpath:"+ urlPath);
        File.WriteAllBytes (filePath, pngData);
	}
}
