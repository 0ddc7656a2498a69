/*
 * Shows a monthly card panel in one of two modes, chosen by updateMonthInfo. The first mode is a
 * buy list filled from the shop's recharge commodities. The second is a reward view for the card
 * the player already owns. Each buy button carries its CommodityData, which OnClickBuyBtn copies
 * into ShopDataManager.PayCommodityData before asking NetSender to add a pay order. The reward
 * view stores the owned card's register id in mHasBuyRegId, and RefreshYueKaLingQu matches that id
 * against the store list after a claim, so Display_GetReward_Window must run before it.
 */
using rennotia;
using System;
using System.Collections.Generic;
using UnityEngine;

public class GUIMonthVip : GUIWindow
{
	public UIImageButton close_btn;
	public UIImageButton get_reward_btn;

	public UILabel buy_tips;
	public UILabel get_tips;

	public WealthGroup wealth;

	public GameObject buy_monthVIP_window;
	public GameObject get_reward_window;
	public GameObject get_monthVIP;

	public List<GameObject> monthVIP_list;
	
	/// <summary>
	/// Register id of the owned card. Display_GetReward_Window sets it and RefreshYueKaLingQu reads
	/// it; it stays null until a matching commodity is found.
	/// </summary>
	string mHasBuyRegId;

	protected override void Awake ()
	{
		// Outside play mode, or before the GUI manager exists, this returns before base.Awake, so
		// the close button never gets its click handler.
		if (!Application.isPlaying || null == Globals.Instance.MGUIManager) {
			return;
		}
		base.Awake ();
		enabled = true;

		UIEventListener.Get (close_btn.gameObject).onClick = OnClickExitBtn;
	}

	protected override void OnDestroy ()
	{
		base.OnDestroy ();
	}


	public override void InitializeGUI ()
	{
		// Only the first call sets GUILevel; later calls return here unchanged.
		if (_mIsLoaded) {
			return;
		}
		
		_mIsLoaded = true;
		
		GUILevel = 3;
	}


	void OnClose (GameObject obj)
	{
		this.Close ();

		Globals.Instance.MSoundManager.PlaySoundEffect ("Sounds/UISounds/Button");
	}
	
	void OnClickExitBtn (GameObject obj)
	{
		this.Close ();
	}
	
	void OnClickBuyBtn (GameObject obj)
	{
		// Data holds the CommodityData attached by Dispaly_BuyMonthVIP_Window, so the cast fails
		// for a button that list never filled.
		UIImageButton _iButton = obj.transform.GetComponent<UIImageButton>();
		
		CommodityData ccd = (CommodityData)_iButton.Data;
		long _itemid = ccd.ItemID;

		// The shared pay record is written before the order request is sent, so whatever handles
		// the order sees this item.
		ShopDataManager.PayCommodityData.ItemID = _itemid;
		ShopDataManager.PayCommodityData.commodityStr = ccd.commodityStr;
		
		NetSender.Instance.RequestPayAddOrder(ccd,12,"googleplay");
		
	}
	
	void OnClickGetBtn (GameObject obj)
	{
		NetSender.Instance.C2GSRequestCardMonth();
	}


	public void updateMonthInfo(GS2C_Activity_Info_Res.Activity_Pay_Month activityPayMonthInfo)
	{
		wealth.showAinXin();
		
		// A null info means no card is held, so the buy list is shown; any other value opens the
		// reward view.
		if(activityPayMonthInfo == null)
		{
			Debug.Log("activityPayMonthInfo == null");
			Dispaly_BuyMonthVIP_Window();
		}
		else
		{
			Display_GetReward_Window(activityPayMonthInfo);
		}
	}



	public void Dispaly_BuyMonthVIP_Window ()
	{
		buy_monthVIP_window.SetActive(true);
		get_reward_window.SetActive(false);

		int current_vip_count = 0;

		// Each recharge commodity whose ItemID leaves remainder 7 when divided by 8 fills the next
		// slot of monthVIP_list, in list order. With ItemIDs 7, 8 and 15, items 7 and 15 fill
		// slots 0 and 1. monthVIP_list needs at least as many entries as there are matches, or
		// indexing throws.
		List<CommodityData> _list = ShopDataManager.GetCommodityList(CommodityType.Recharge);

		for (var i = 0; i < _list.Count; i++) {
			CommodityData _current = _list [i];
			
			if ((int)_current.ItemID % 8 == 7) {
				UILabel _Label_Name = monthVIP_list [current_vip_count].transform.FindChild ("LabeName").GetComponent<UILabel> ();
				UILabel _Label_Desc = monthVIP_list [current_vip_count].transform.FindChild ("LabeDesc").GetComponent<UILabel> ();
				UILabel _Label_Money = monthVIP_list [current_vip_count].transform.FindChild ("LabelNeedMoney").GetComponent<UILabel> ();
				UISprite _Sprite_Icon = monthVIP_list [current_vip_count].transform.FindChild ("SpriteIconVIP").GetComponent<UISprite> ();
				
				UIImageButton _Button_Buy = monthVIP_list [current_vip_count].transform.FindChild ("Buy_Btn").GetComponent<UIImageButton> ();
				
				_Label_Name.text = _current.BasicData.Name;
				_Label_Desc.text = _current.BasicData.Description;
				// N2 gives two decimals, so a price of 30 shows as 30.00 with the current
				// culture's separators.
				_Label_Money.text = _current.originalPrice.ToString ("N2");
				// Always true inside the outer check, so every card in the buy list gets the
				// IconYinKa sprite.
				if((int)_current.ItemID %8 == 7)
				{
					_Sprite_Icon.spriteName = "IconYinKa";
				}
				else
				{
					_Sprite_Icon.spriteName = "IconJinKa";
				}
				_Button_Buy.Data = _current;
				
				// Assigning with = replaces any earlier handler, so showing the list again does
				// not stack clicks.
				UIEventListener.Get (_Button_Buy.gameObject).onClick = OnClickBuyBtn;
				
				current_vip_count ++;
			}

		}
	}

	public void Display_GetReward_Window (GS2C_Activity_Info_Res.Activity_Pay_Month obj)
	{
		Debug.Log("obj.goodRegId is :"+obj.goodRegId);
		Debug.Log("obj.canReceive is :"+obj.canReceive);

		buy_monthVIP_window.SetActive(false);
		get_reward_window.SetActive(true);
		UIEventListener.Get (get_reward_btn.gameObject).onClick = OnClickGetBtn;

		List<CommodityData> _list = ShopDataManager.GetCommodityList(CommodityType.Recharge);
		
		for (var i = 0; i < _list.Count; i++) {
			CommodityData _current = _list [i];
			
			// Only the commodity whose ItemID equals the parsed goodRegId fills the view. If none
			// matches, the labels and mHasBuyRegId keep their earlier values.
			if(_current.ItemID == StrParser.ParseDecInt(obj.goodRegId,0))
			{
				mHasBuyRegId = obj.goodRegId;
				UILabel _Label_Name = get_monthVIP.transform.FindChild ("LabeName").GetComponent<UILabel> ();
				UILabel _Label_Desc = get_monthVIP.transform.FindChild ("LabeDesc").GetComponent<UILabel> ();
				UILabel _Label_DayLeft = get_monthVIP.transform.FindChild ("LabeDayLeft").GetComponent<UILabel> ();
				UISprite _Sprite_Icon = get_monthVIP.transform.FindChild ("SpriteIconVIP").GetComponent<UISprite> ();
				
				_Label_Name.text = _current.BasicData.Name;
				_Label_Desc.text = _current.BasicData.Description;

				if(_current.ItemID ==18 || _current.ItemID == 16)
				{
					_Sprite_Icon.spriteName = "IconYinKa";
				}
				else
				{
					_Sprite_Icon.spriteName = "IconJinKa";
				}
				
				DateTime SDTEnd = new DateTime(0);

				HelpUtil.JsTime2CSharpDateTime(obj.cardEndTime,out SDTEnd);

				// Moving the end time to 23:59:59 of its day makes the card's last day count in
				// full.
				SDTEnd = SDTEnd.AddHours(23);
				SDTEnd = SDTEnd.AddMinutes(59);
				SDTEnd = SDTEnd.AddSeconds(59);
				Debug.Log("SDTEnd:"+SDTEnd.Day);

				// TimeSpan.Days truncates: 2 days 12 hours left gives 2. The claimable branch then
				// shows 3 and the other branch shows 2.
				TimeSpan endtime = SDTEnd.Subtract(DateTime.Now);

				Debug.Log("SDTEnd:"+endtime.Days);

				if(obj.canReceive)
				{
					int _days = endtime.Days;
					_days ++;
					_Label_DayLeft.text = string.Format(Globals.Instance.MDataTableManager.GetWordText(20022), _days.ToString ());
					get_tips.text = string.Format(Globals.Instance.MDataTableManager.GetWordText(20021), _current.recvIgnotCnt);
					get_reward_btn.gameObject.SetActive(true);
				}

				else
				{
					_Label_DayLeft.text = string.Format(Globals.Instance.MDataTableManager.GetWordText(20022), endtime.Days.ToString ());
					get_tips.text = string.Format(Globals.Instance.MDataTableManager.GetWordText(20020), _current.recvIgnotCnt);
					get_reward_btn.gameObject.SetActive(false);
				}
			}
		}
	}

	public void RefreshYueKaLingQu (GS2C_Pay_Card_Month_Res lingquRes)
	{
		buy_monthVIP_window.SetActive(false);
		get_reward_window.SetActive(true);

		// The tip is updated from the store entry whose register id matches the owned card. If no
		// entry matches, the tip keeps its previous text.
		foreach (ShopDataManager.ShopListInfo _item in U3dAppStoreReceiver.shopListd) {
			
			if (_item.goods_register_id == mHasBuyRegId)
				get_tips.text = string.Format(Globals.Instance.MDataTableManager.GetWordText(20020), _item.goods_number);

		}

		// The claim button is hidden after a claim, the same state Display_GetReward_Window sets
		// when nothing can be received.
		get_reward_btn.gameObject.SetActive(false);

	}



}
