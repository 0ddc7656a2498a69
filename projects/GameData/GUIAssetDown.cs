/*
 * Shows download progress as finished loads against the server-side asset bundles listed in the
 * config, and closes when OK is pressed.
 */
using System.Collections.Generic;
using UnityEngine;

public class GUIAssetDown : GUIWindow
{
    public UILabel mDownLoadInfoLabel;
    public UIButton mOkButton;
	
	
	
	/// <summary>
	/// Outside play mode, or before the GUI manager exists, base setup and the button hookup are
	/// skipped.
	/// </summary>
	protected override void Awake()
    {
        if (!Application.isPlaying || null == Globals.Instance.MGUIManager)
        {
            return;
        }
		
        base.Awake();

        UIEventListener.Get(mOkButton.gameObject).onClick += new UIEventListener.VoidDelegate(OnClickOkBtn);
	}	
	
	/// <summary>
	/// The _mIsLoaded flag makes this setup run only once.
	/// </summary>
	public override void InitializeGUI()
    {
        if (_mIsLoaded)
        {
            return;
        }
        _mIsLoaded = true;
        GUILevel = 1;
   }
	
	void OnClickOkBtn(GameObject obj)
    {		
        Close();		
        Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/Button");
	}


	/// <summary>
	/// The label reads "finished / total", for example "3 / 10", where total is the count of
	/// AtServer1 bundles.
	/// </summary>
	public void updateDownLoadInfo()
	{
		AssetBundleConfig MAssetConfig = Globals.Instance.MDataTableManager.GetConfig<AssetBundleConfig>();
		List<AssetBundleConfig.AssetBundleObject> mAssetBundleObjects = MAssetConfig.getAssetBundleObjectByType(AssetBundleConfig.AssetBundleType.AtServer1);
		mDownLoadInfoLabel.text = Globals.Instance.MResourceManager.mLoadFinishedList.Count + " / " + mAssetBundleObjects.Count;
	}
}
