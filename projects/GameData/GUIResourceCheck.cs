using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class GUIResourceCheck : GUIWindow
{
    private string mStreamingPath;
    private int mUnZipAssetCount;
	private int mUnZipIter;
	private int mUpdateAssetCount;
	private int mUpdateIter;
	private List<AssetBundleConfig.AssetBundleObject> mNeedtoUnZipList;
	private List<HotUpdateAssetBundleConfig.HotAssetBundleObject> mNeedUpdateObjectList;
    public UISprite animSprite;
    public GameObject InfoGameObject;
    public UILabel InfoLabel;

    [HideInInspector]
    public event OnResourceCheckFinishedEvent ResCheckFinishedEvent;

    public GUIResourceCheck() { }
    protected override void Awake()
    {
        // Without a GUI manager the window skips base setup entirely, and mStreamingPath stays
        // null.
        if (null == Globals.Instance.MGUIManager)
        {
            return;
        }
        base.Awake();

        mStreamingPath = "jar:file://" + Application.dataPath + "!/assets/";
    }

    public override void InitializeGUI()
    {
		if (_mIsLoaded)
		{
			return;
		}

		_mIsLoaded = true;
        transform.parent = Globals.Instance.MGUIManager.MGUICamera.transform;
        GUILevel = 1;
        string str = "开始检查资源";
        InfoLabel.text = str;
    }

    public void BeginCheckResource()
    {
        string path = GameDefines.GetUnZipAssetBundlePath();
        if (!Directory.Exists(path))
        {
            Directory.CreateDirectory(GameDefines.GetUnZipAssetBundlePath());
        }
		
        if (Application.isEditor)
        {
            AssetBundleConfig editorConfig = Globals.Instance.MDataTableManager.GetConfig<AssetBundleConfig>();
            mNeedtoUnZipList = editorConfig.getAssetBundleObjectByType(AssetBundleConfig.AssetBundleType.AtLocal);
            mUnZipAssetCount = mNeedtoUnZipList.Count;
            mUnZipIter = 0;
            StartCoroutine(DoCheckAssetBundle());
        }
        else
        {
            AssetBundleConfig assetConfig = Globals.Instance.MDataTableManager.GetConfig<AssetBundleConfig>();
            mNeedtoUnZipList = assetConfig.getAssetBundleObjectByType(AssetBundleConfig.AssetBundleType.AtLocal);
            mUnZipAssetCount = mNeedtoUnZipList.Count;
			string zipResNamelast = assetConfig.getLastLocalResource(); 
			string assetResNamelast = zipResNamelast.Replace(".zip", ".assetbundle");
			// Only the last local resource is probed. If its .assetbundle is already unpacked, the
			// iterator is set to the count, so the coroutine's loop runs zero times and goes
			// straight to the finish event.
			if(!File.Exists(GameDefines.GetUnZipAssetBundlePath() + assetResNamelast)){
				Debug.Log("AssetBundleConfig Exist Application.dataPath is :" + Application.dataPath);
				mUnZipIter = 0;
				StartCoroutine(DoCheckAndroidAssetBundle());
			}else{
				mUnZipIter = mUnZipAssetCount;
				Debug.Log("File.Exists getLastLocalResource");
				StartCoroutine(DoCheckAndroidAssetBundle());
			}
	   }
    }
	
	private IEnumerator DoCheckAndroidAssetBundle(){
		 AssetBundleConfig asssetBundleConfig = Globals.Instance.MDataTableManager.GetConfig<AssetBundleConfig>();
		 string zipResNamelast = asssetBundleConfig.getLastLocalResource();
		 string assetResNamelast = zipResNamelast.Replace(".zip", ".assetbundle");
		 // perCount starts at mUnZipIter*3, which is 0 when the loop starts at zero. The first
		 // entry is then handled without an extra frame, and every later entry yields one frame
		 // after its progress label is set.
		 int perCount = mUnZipIter * 3;
		 while(mUnZipIter < mUnZipAssetCount){
            string zipResName = mNeedtoUnZipList[mUnZipIter].AssetBundleResourceName;
            string assetResName = zipResName.Replace(".zip", ".assetbundle");
            Debug.Log("streamingpath is :"+mStreamingPath + "Resources/" + zipResName);
            WWW www = new WWW(mStreamingPath + "Resources/" + zipResName);
            yield return www;
            // An exception thrown inside a coroutine ends it, so after a load error the remaining
            // entries are not unpacked and ResCheckFinishedEvent is not raised.
            if (www.error != null)
            {
                throw new Exception("www.error" + www.error);
            }
            ZipUtil.DecompressByteLZMA(www.bytes, GameDefines.GetUnZipAssetBundlePath() + assetResName);
			Debug.Log("unzipfinished!!!!!!!!!!!!!!!!!!");
			
			// The percentage uses the index before it is incremented. For example, with 4 entries
			// the label shows 0, 25, 50 and 75, and it never shows 100.
			int percentInt = 100*mUnZipIter/mUnZipAssetCount;
			string textInfo = string.Format ("正在解压资源{0}/%",percentInt);
			InfoLabel.text = textInfo;
			
			if (perCount < 0) {
				yield return null;
			}
            mUnZipIter++;
			perCount--;
		 }
         if(mUnZipIter == mUnZipAssetCount){
            if(System.IO.File.Exists(Application.persistentDataPath + "/assets")){
                System.IO.Directory.Delete(Application.persistentDataPath + "/assets", true);
            }
            if(this.ResCheckFinishedEvent != null){
                this.ResCheckFinishedEvent();
            }
         }
		 yield break;
	}

    

    IEnumerator DoCheckAssetBundle()
    {
		// Outside the editor this coroutine unpacks nothing and only raises the finish event.
		if (Application.isEditor)
		{
			int perCount = mUnZipIter * 3;
			
			AssetBundleConfig asssetBundleConfig = Globals.Instance.MDataTableManager.GetConfig<AssetBundleConfig>();
			string zipResNamelast = asssetBundleConfig.getLastLocalResource(); 
			string assetResNamelast = zipResNamelast.Replace(".zip", ".assetbundle");
			if(!File.Exists(GameDefines.GetUnZipAssetBundlePath() + assetResNamelast))
			{
				while (mUnZipIter < mUnZipAssetCount)
				{
					string zipResName = mNeedtoUnZipList[mUnZipIter].AssetBundleResourceName;
					string assetResName = zipResName.Replace(".zip", ".assetbundle");
					ZipUtil.DecompressFileLZMA(Application.streamingAssetsPath + "/Resources/" + zipResName, GameDefines.GetUnZipAssetBundlePath() + assetResName);
					
					int percentInt = 100*mUnZipIter/mUnZipAssetCount;
					string textInfo = string.Format ("正在解压资源{0}/%",percentInt);
					InfoLabel.text = textInfo;
					
					if (perCount < 0)
					{
						yield return null;
					}
					mUnZipIter++;
					perCount--;
				}
			}
		}
        
        if(this.ResCheckFinishedEvent != null)
        {
            this.ResCheckFinishedEvent();
        }    
        yield break;
    }

    IEnumerator DoUpdateAssetBundle()
    {
        Debug.Log("mUpdateIter is : + mUpdateAssetCount :" + mUpdateIter+mUpdateAssetCount);
        // Downloads each entry of mNeedUpdateObjectList from the Resources folder under the asset
        // bundle URL, starting at mUpdateIter. Each file is unpacked into the unzip directory with
        // one extra frame yielded per file, and the label shows a count such as 2/5 instead of a
        // percentage.
        while (mUpdateIter < mUpdateAssetCount)
        {
            string textInfo = string.Format("正在更新资源{0}/{1}", mUpdateIter, mUpdateAssetCount);
            InfoLabel.text = textInfo;
            string zipResName = mNeedUpdateObjectList[mUpdateIter].AssetBundleResourceName;
            string url = GameDefines.GetAssetBundleUrlPath();
			url += "Resources/";
            WWW www = new WWW(url+zipResName);
            Debug.Log("zipResName is :" + zipResName);
            yield return www;
            if (www.error != null)
            {
                throw new Exception("www.error" + www.error + zipResName);
            }
            string assetResName = zipResName.Replace(".zip", ".assetbundle");
            ZipUtil.DecompressByteLZMA(www.bytes, GameDefines.GetUnZipAssetBundlePath() + assetResName);
            yield return null;
            mUpdateIter++;
        }
        if (this.ResCheckFinishedEvent != null)
        {
            this.ResCheckFinishedEvent();
        }    
        yield break;
    }

    public override void SetVisible(bool visible)
    {
        base.SetVisible(visible);
    }

    /// <summary>
    /// Signature for ResCheckFinishedEvent, which takes no arguments and is raised when a check or
    /// update coroutine reaches its end.
    /// </summary>
    public delegate void OnResourceCheckFinishedEvent();

}
