/*
 * Keeps a per-device list of player names whose chat is blocked, held in a static list shared by
 * all instances and saved one name per line in a text file under the persistent data path. The
 * static methods add, remove and test names, rewriting the file after each change. The dialog
 * rebuilds its rows from the list whenever it is shown or a row's cancel button is pressed.
 * InitializeGUI loads the file before the first rows are built.
 */
using UnityEngine;
using System.Collections.Generic;
using System.IO;

/// <summary>
/// Chat Forbidden ListDlg.
/// </summary>

public class GUIChatForbiddenListDlg : MonoBehaviour 
{	
	public UIButton m_closeBtn;
	public SpriteText m_titleText;

	public UIGrid m_playerlist;
	
	public UIDragPanelContents mListItemPrefab;//列表项预设

	private static readonly string ForbiddenChatFilename 
		= "ForbiddenChatFilename.txt";

	private static List<string> sm_forbiddenList
		=new List<string>();

	private class ForbiddenItem
	{
		public UIDragPanelContents Container;
		public SpriteText NameText;
		public UIButton CancelBtn;

		public ForbiddenItem(UIDragPanelContents c)
		{
			Container=c;
			NameText=c.GetComponentInChildren<SpriteText>();
			CancelBtn=c.GetComponentInChildren<UIButton>();
		}
	}

	public void InitializeGUI()
	{
		m_closeBtn.guiText.text=Globals.Instance.MDataTableManager.
			GetWordText(23300008);

		m_titleText.Text=Globals.Instance.MDataTableManager.
			GetWordText(23300007);

		UIEventListener.Get(m_closeBtn.gameObject).onClick+=
		(GameObject obj)=>
		{
			SetVisible(false);
		};

		transform.localScale=new Vector3(
			Globals.Instance.MGUIManager.widthRatio,
			Globals.Instance.MGUIManager.heightRatio,
			1.0f);

		ReadForbiddenList();
		UpdateForbiddenList();
	}

	public void UpdateForbiddenList()
	{
		// Children are copied out first so that destroying rows does not change the transform
		// while it is being walked. Detaching them also keeps Reposition from laying out rows
		// whose Destroy only takes effect at frame end.
		List<Transform> oldRows=new List<Transform>();
		foreach(Transform child in m_playerlist.transform)
		{
			oldRows.Add(child);
		}
		foreach(Transform row in oldRows)
		{
			row.parent=null;
			Destroy(row.gameObject);
		}

		for(int i=0;i<sm_forbiddenList.Count;++i)
		{
			UIDragPanelContents item=(UIDragPanelContents)Instantiate(
				mListItemPrefab);
			item.transform.parent=m_playerlist.transform;
			item.transform.localScale=mListItemPrefab.transform.localScale;
			var forbiddeItem=new ForbiddenItem(item);

			// The button carries its row, so CancelBtnEvent can read back the displayed name.
			forbiddeItem.CancelBtn.Data=forbiddeItem;
			forbiddeItem.NameText.Text=sm_forbiddenList[i];

			UIEventListener.Get(forbiddeItem.CancelBtn.gameObject).onClick+=
				CancelBtnEvent;
		}
		m_playerlist.Reposition();
	}
	
	public bool IsVisible
	{
		get
		{
			return gameObject.active;
		}
	}
	
	public void SetVisible(bool visible)
	{	
		// Rows are rebuilt only when the dialog is shown, so changes made while it is hidden
		// appear the next time it opens.
		gameObject.SetActiveRecursively(visible);

		if(visible)
		{
			UpdateForbiddenList();
		}
	}

	private void CancelBtnEvent(GameObject ui)
	{
		var btn=ui.transform.GetComponent<UIButton>();
		var item=(ForbiddenItem)btn.Data;

		RemoveForbiddentPlayer(item.NameText.Text);
		UpdateForbiddenList();
	}

	public static bool IsPlayerForbidden(string _playerName)
	{
		return -1!=sm_forbiddenList.IndexOf(_playerName);
	}

	public static void ForbiddenPlayer(string _playerName)
	{
		// The player's own name is refused with a tip, and nothing is stored.
		if(_playerName
			==Globals.Instance.MGameDataManager.MActorData.BasicData.Name)
		{
			Globals.Instance.MGUIManager.ShowSimpleCenterTips(
				23300011,
				3.0f);
			return;
		}

		// A duplicate name is ignored without the confirmation tip.
		if(-1!=sm_forbiddenList.IndexOf(_playerName))
		{
			return;
		}

		sm_forbiddenList.Add(_playerName);
		WriteForbiddenList();

		Globals.Instance.MGUIManager.ShowSimpleCenterTips(
			23300012,
			3.0f);
	}

	public static void RemoveForbiddentPlayer(string _playerName)
	{
		// Remove deletes only the first match and returns false when the name is absent, so in
		// that case there is no write and no tip.
		if(sm_forbiddenList.Remove(_playerName))
		{
			WriteForbiddenList();
			Globals.Instance.MGUIManager.ShowSimpleCenterTips(
				23300013,
				3.0f);
		}
	}

	public static void ReadForbiddenList()
	{
		try
		{
			// The list is cleared before the file is opened, so a missing or unreadable file
			// leaves it empty and only logs a warning.
			sm_forbiddenList.Clear();

			using(FileStream fs = new FileStream(Application.persistentDataPath + Path.DirectorySeparatorChar + ForbiddenChatFilename, 
				FileMode.Open,
				FileAccess.Read))
			{
				using(StreamReader sr = new StreamReader(fs))
				{
					string line = string.Empty;
					while((line = sr.ReadLine()) != null)
					{
						// Every line becomes one entry, including an empty one.
						sm_forbiddenList.Add(line);
					}
				}
			}
		}
		catch(System.Exception ex)
		{
			Debug.LogWarning("ReadForbiddenList faild :" + ex.Message);
		}
	}

	public static void WriteForbiddenList()
	{
		try
		{
			// FileMode.Create truncates the file, so it is rewritten from the whole list each
			// time.
			using(FileStream fs = new FileStream(Application.persistentDataPath + Path.DirectorySeparatorChar + ForbiddenChatFilename, 
				FileMode.Create,
				FileAccess.Write, 
				FileShare.None))
			{
				using(StreamWriter sw = new StreamWriter(fs))
				{					
					foreach(string line in sm_forbiddenList)
					{
						sw.WriteLine(line);
					}
				}
			}
		}
		catch(System.Exception ex)
		{
			Debug.LogError("WriteForbiddenList faild :" + ex.Message);
		}
	}	
}
