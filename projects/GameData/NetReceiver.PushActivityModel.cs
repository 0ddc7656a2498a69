/*
 * Packet handlers for friend energy, girl intimacy gains, energy and oil purchase prompts, push
 * notices, shop push goods, activities, model rounds, chests and girl dreams. Each method casts
 * pak.m_object to the response type named in its PacketHandler attribute and acts only when
 * errorCode is 10000; a few also handle other codes. Most results go to windows fetched or created
 * through Globals.Instance.MGUIManager, and state is shared with the push, shop and pageant
 * managers. Intimacy gains queue entries in the static GUISingleDrop.dropItemList before the drop
 * window is opened. Push entries are matched against PushDataConfig rows before they are stored.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class NetReceiver : Singleton<NetReceiver>
{

	[PacketHandler(PacketOpcode.FRIEND_GIVE_ENERGY_REQ, typeof(rennotia.GS2C_Friend_Give_Energy_Res))]
	public void ReceiveFriendGiveEnergy(Packet pak)
	{
		rennotia.GS2C_Friend_Give_Energy_Res res = (rennotia.GS2C_Friend_Give_Energy_Res)pak.m_object;
		// Any other code is ignored without a message, and nothing happens when the friend window
		// is not open.
		if (res.errorCode == 10000)
		{
			GUIMyFriend gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIMyFriend>();
			if (null != gui)
			{
				// An empty receiveRoleId list goes to the single-reward path; any entries are
				// passed with sendType to the collect-all path.
				if (res.receiveRoleId.Count == 0)
				{
					gui.ReceiveRewardReturn();
				}
				else
				{
					gui.ReceiveGetAllReward(res.receiveRoleId, res.sendType);
				}
			}
		}
	}
	//增加酱香度（如果roleGirlID=-1.则说明是游戏类赠送酱香度，不加娘子名称）
	[PacketHandler(PacketOpcode.SEND_GIRL_INTIMACY_ADD_RES, typeof(rennotia.GS2C_Girl_Intimacy_Add_Res))]
	public void ReceiveGirlIntimacyAdd(Packet pak)
	{
		rennotia.GS2C_Girl_Intimacy_Add_Res pakRes = (rennotia.GS2C_Girl_Intimacy_Add_Res)pak.m_object;
		if (pakRes.errorCode == 10000)
		{
			// A girl id of -1 ends the handler here, so no name lookup is made and no drop text or
			// notice is shown.
			if (pakRes.roleGirlId == -1)
			{
				return;
			}
			string strRes = string.Empty;

			// GetGirlData must return a girl for this id, because its BasicData is read at once.
			string girlName = Globals.Instance.MGameDataManager.MActorData.GetGirlData(pakRes.roleGirlId).BasicData.Name;
			strRes = string.Format(Globals.Instance.MDataTableManager.GetWordText(11013), girlName);

			// This keeps the formatted line before any nature prefix is added to strRes, so the
			// first-get message below uses the plain text.
			string fristGetTip = strRes;
			//物品增加的酱香度
			int girlIntimacy = 0;
			// Source 8 does not produce a drop entry. It builds a notice from word 11033 and
			// returns before the item and nature checks.
			if (pakRes.sourceId == 8)//客户端自己添加的酱香度（抛光仪器，宣美界面）
			{
				strRes = string.Format(Globals.Instance.MDataTableManager.GetWordText(11033), girlName);
				string strP = strRes;
				// Positive amounts get " + " before the number, while zero and negative numbers
				// are appended directly. For example, 5 gives "text + 5" and -3 gives "text-3".
				if (pakRes.addIntimacy > 0)
				{
					strP = strP + " + " + pakRes.addIntimacy.ToString();
				}
				else
				{
					strP += pakRes.addIntimacy.ToString();
				}
				// The notice is queued in gNotifyMsgList, and GUIMain only shows its notify button
				// if that window exists.
				PushMessage pushMsg = new PushMessage();
				pushMsg.msgType = 0;
				pushMsg.message = strP;
				Globals.Instance.MPushDataManager.gNotifyMsgList.Add(pushMsg);
				GUIMain gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
				if (gui != null)
				{
					gui.ShowNotityButton();
				}
				return;
			}
			bool isNATURE = true;
			// An itemId of -1 skips the nature lookup, so the drop text has no prefix.
			if (pakRes.itemId != -1)
			{
				ItemConfig itemConfig = Globals.Instance.MDataTableManager.GetConfig<ItemConfig>();
				ItemConfig.ItemElement itemElement = null;
				// itemElement is read only when the item was found in the config table.
				bool success = itemConfig.GetItemElement(pakRes.itemId, out itemElement);
				GirlData gridData = Globals.Instance.MGameDataManager.MActorData.GetGirlData(pakRes.roleGirlId);
				int itemNature = success ? itemElement.ItemNature : 0;
				NatureAddConfig natureConfig = Globals.Instance.MDataTableManager.GetConfig<NatureAddConfig>();
				NatureAddConfig.ItemNatureObject natureElement = null;
				bool successNature = success && natureConfig.GetItemElement(itemNature, out natureElement);
				girlIntimacy = success ? itemElement.GirlIntimacy : 0;
				if (successNature)
				{
					float addValue = 1.0f;
					// If the girl's nature has no entry, TryGetValue sets addValue to 0 rather
					// than keeping 1.0f, so the 0 to 0.5 band's prefix is chosen.
					natureElement.natureItemInfoDic.TryGetValue(gridData.BasicData.shipElement.GirlNature, out addValue);

					// The multiplier picks a word-text prefix by half-open band: [1,2) uses 5028,
					// [0.5,1) uses 5030 and [0,0.5) uses 5031. For example, 0.75 selects 5030, and
					// 2 or more, or a negative value, adds no prefix.
					if (addValue < 2 && addValue >= 1)
					{
						strRes = Globals.Instance.MDataTableManager.GetWordText(5028) + strRes;
					}
					else if (addValue < 1 && addValue >= 0.5f)
					{
						strRes = Globals.Instance.MDataTableManager.GetWordText(5030) + strRes;
					}
					else if (addValue < 0.5f && addValue >= 0f)
					{
						strRes = Globals.Instance.MDataTableManager.GetWordText(5031) + strRes;
					}
					else
					{
						isNATURE = false;
					}
				}
			}
			// The entry goes into the static list shared with GUISingleDrop, so several responses
			// received before the window reads the list all add to it.
			GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
			item.type = GUISingleDrop.ItemType.ITEM_TEXT;
			if (pakRes.addIntimacy > 0)
			{
				item.obj = strRes + " + " + pakRes.addIntimacy.ToString();
			}
			else
			{
				item.obj = strRes + pakRes.addIntimacy.ToString();
			}
			item.spritename = "IconQinmidu";
			item.BGSpriteColor = "148,73,255,255";
			GUISingleDrop.dropItemList.Add(item);

			// A first gain adds a second line that shows half the amount with integer division.
			// For example, addIntimacy 15 shows "+ 7".
			if (pakRes.isFirstGet == true)
			{
				var itemSecond = new GUISingleDrop.DropItem();
				itemSecond.type = GUISingleDrop.ItemType.ITEM_TEXT;
				itemSecond.obj = Globals.Instance.MDataTableManager.GetWordText(5027) + fristGetTip + Globals.Instance.MDataTableManager.GetWordText(5032)
				+ " + " + (pakRes.addIntimacy / 2).ToString();
				itemSecond.spritename = "IconQinmidu";
				itemSecond.BGSpriteColor = "148,73,255,255";
				GUISingleDrop.dropItemList.Add(itemSecond);	
			}

			// The window is created only when none is open, and UpdateData runs in the creation
			// callback. If a window is already open, the entries are only added to the list.
			if (Globals.Instance.MGUIManager.GetGUIWindow<GUISingleDrop>() == null)
			{
				Globals.Instance.MGUIManager.CreateWindow<GUISingleDrop>(delegate(GUISingleDrop gui)
				{
					gui.UpdateData();
				});
			}
		}

	}


	[PacketHandler(PacketOpcode.BUY_LOVEPOINT_PRICE_REQ, typeof(rennotia.GS2C_Buy_Lovepoint_Price_Res))]
	public void ReceiveBuyLovepointPriceRes(Packet pak)
	{
		rennotia.GS2C_Buy_Lovepoint_Price_Res res = (rennotia.GS2C_Buy_Lovepoint_Price_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			// The dialog is built in the callback and uses the OK/Cancel style with no extra
			// handler passed.
			Globals.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
			{
				gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
				gui.SetDialogType(EDialogType.BUYLOVEPOINT, null);
				string strGain = string.Empty;
				// The GUI manager flag picks the prompt text. Both texts are formatted with
				// costIngot as {0} and gainLovepoint as {1}.
				if (Globals.Instance.MGUIManager.mReserveNotEnoughAiXin)//开彩是储备情感值不足的提示
				{
					strGain = Globals.Instance.MDataTableManager.GetWordText(1011);
				}
				else
				{
					strGain = Globals.Instance.MDataTableManager.GetWordText(1002);
				}
				strGain = string.Format(strGain, res.costIngot, res.gainLovepoint);
				gui.SetText(strGain);
			}, EDialogStyle.DialogOkCancel, null);

		}
	}


	[PacketHandler(PacketOpcode.BUY_LOVEPOINT_REQ, typeof(rennotia.GS2C_Buy_Lovepoint_Res))]
	public void ReceiveBuyLovepointRes(Packet pak)
	{
		rennotia.GS2C_Buy_Lovepoint_Res res = (rennotia.GS2C_Buy_Lovepoint_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			GUIMain gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
			if (null != gui)
			{
			}
		}
	}


	[PacketHandler(PacketOpcode.C2GS_BUY_XINGDONG_PRICE, typeof(rennotia.GS2C_Buy_Oil_Price_Res))]
	public void RequestBuyOilPriceRes(Packet pak)
	{
		rennotia.GS2C_Buy_Oil_Price_Res res = (rennotia.GS2C_Buy_Oil_Price_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			Globals.Instance.MGUIManager.CreateGUIDialog(delegate(GUIDialog gui)
			{
				gui.SetTextAnchor(ETextAnchor.MiddleLeft, false);
				gui.SetDialogType(EDialogType.BuyOIL, null);
				string strGain = string.Empty;
				// The reserve flag chooses between two formats. Word 8044 gets only costIngot,
				// while word 1001 also gets gainOil as {1}.
				if (Globals.Instance.MGUIManager.mReserveNotEnoughXingDongLi)
				{
					strGain = Globals.Instance.MDataTableManager.GetWordText(8044);
					strGain = string.Format(strGain, res.costIngot);
				}
				else
				{
					strGain = Globals.Instance.MDataTableManager.GetWordText(1001);
					strGain = string.Format(strGain, res.costIngot, res.gainOil);
				}
				gui.SetText(strGain);
			}, EDialogStyle.DialogOkCancel, null);
		}
	}

	[PacketHandler(PacketOpcode.C2GS_PUSH_GET_REQ, typeof(rennotia.GS2C_Get_Push_Res))]
	public void ReceivePushDataList(Packet pak)
	{
		rennotia.GS2C_Get_Push_Res res = (rennotia.GS2C_Get_Push_Res)pak.m_object;
		if (res.errorCode == 10000)
		{

			PushDataConfig pushConfig = Globals.Instance.MDataTableManager.GetConfig<PushDataConfig>();

			// Each server push is turned into a PushData. It is stored only as copies made for the
			// config rows whose parameters match it.
			for (int i = 0; i < res.pushs.Count; ++i)
			{
				rennotia.GS2C_Get_Push_Res.Push item = res.pushs[i];
				PushData newData = new PushData();
				newData.pushType = (Push_Tpye)item.pushType;
				newData.pushItemID = item.itemKey;
				newData.pushParam = item.itemParam;
				// A positive limitTime is divided by 1000 and added to the rounded-up Time.time.
				// For example, 90000 at Time.time 12.3 gives 90 + 13 = 103. Otherwise pushTime
				// keeps its default.
				if (item.limitTime > 0)
				{
					newData.pushTime = item.limitTime / 1000 + Mathf.CeilToInt(Time.time);
				}
				// This starts at -1 so that a push whose type matches no config row keeps -1.
				newData.pushConfigID = -1;
				// This holds the second parameter to compare with typeParam2. It stays -1 unless
				// one of the three cases below sets it or the bag lookup fails.
				int rareCloth = -1;
				if (newData.pushType == Push_Tpye.Gift_BAG_PUSH && newData.pushParam == 34)//礼包push传的物品ID,礼物是个聚合礼物，评鉴奖励是个单一物品
				{
					// For gift-bag pushes with param 34, the item key is looked up as a GUID in
					// the gift mass bag, and that item's ItemCategory is used.
					var itemSlotData = ItemDataManager.Instance.GetItemDataByGUID(ItemSlotType.GIFT_MASS_BAG, newData.pushItemID);	
					if(itemSlotData != null)
					{
						rareCloth = itemSlotData.MItemData.BasicData.ItemConfigElement.ItemCategory;
					}
				}
				if (newData.pushType == Push_Tpye.BAG_PUSH && newData.pushParam == 13)//衣物push传的物品ID
				{
					// For bag pushes with param 13, the key is looked up in the cloth bag, and
					// ItemSmallCategory is used instead of the category.
					var itemSlotData = ItemDataManager.Instance.GetItemDataByGUID(ItemSlotType.CLOTH_BAG, newData.pushItemID);
					if (itemSlotData != null)
					{
						rareCloth = itemSlotData.MItemData.BasicData.ItemConfigElement.ItemSmallCategory;
					}
				}
				// Buddy pushes compare their own pushParam as the second parameter.
				if(newData.pushType == Push_Tpye.BUDDY_PUSH)
				{
					rareCloth = newData.pushParam;
				}
				//配置表测试
				for (int j = 1; j <= pushConfig.getItemElementCount(); ++j)
				{
					// Config rows are read by keys 1 through getItemElementCount() inclusive, so
					// the table is assumed to use consecutive keys starting at 1.
					PushDataConfig.PushElement pushElement = new PushDataConfig.PushElement();
					pushConfig.GetItemElement(j, out pushElement);
					// A type match records the row id even when the parameter test below fails.
					// newData itself is never stored, so that value is only carried into copies.
					if (pushElement.type == (int)newData.pushType)
					{
						newData.pushConfigID = j;
						//EQUIP_CLOTH等衣物的先判断相应的type
						//GIFT等礼物的也先判断相应的type
						if (((newData.pushParam == pushElement.typeParam1 && rareCloth == pushElement.typeParam2)) || (newData.pushItemID == pushElement.typeParam1))//特殊情况 1是礼物类（47）或上衣下衣8件衣物类 2 是超级精灵界面直接点击push购买物品
						{
							// The copy is stored when either pushParam and rareCloth both equal
							// typeParam1 and typeParam2, or the item key equals typeParam1.
							newData.pushConfigID = j;

							// A separate copy is stored for each matching row, so one push that
							// matches two rows is added twice, each with its own row id.
							PushData copyData = new PushData();
							copyData.pushType = newData.pushType;
							copyData.pushItemID = newData.pushItemID;
							copyData.pushParam = newData.pushParam;
							copyData.pushConfigID = newData.pushConfigID;
							copyData.pushTime = newData.pushTime;

							Globals.Instance.MPushDataManager.AddItemData(copyData.pushType, copyData);
						}
					}
				}
			}
			// The refresh and the reminder sound run once per response with code 10000, even when
			// the list is empty or nothing matched.
			Globals.Instance.MPushDataManager.RefreshPushUI("GUIMain");
			Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundRemind");
		}
	}


	[PacketHandler(PacketOpcode.C2GS_PUSH_READ_REQ, typeof(rennotia.GS2C_Read_Push_Res))]
	public void ReceiveReadPushData(Packet pak)
	{
		rennotia.GS2C_Read_Push_Res res = (rennotia.GS2C_Read_Push_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			// The notice is removed by the same type and item key that AddItemData received.
			Globals.Instance.MPushDataManager.RemoveItemData((Push_Tpye)res.pushType, res.itemKey);
		}
	}
	[PacketHandler(PacketOpcode.ACTIVICY_LIST_REQ, typeof(rennotia.GS2C_Activity_List_Res))]
	public void ReceiveActivityList(Packet pak)
	{
		rennotia.GS2C_Activity_List_Res res = (rennotia.GS2C_Activity_List_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			// The whole response is passed to GUIMain. When GUIMain is not open, the list is
			// dropped.
			GUIMain gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
			if (null != gui)
			{
				gui.ActivityButtonList(res);
			}

		}
	}

	[PacketHandler(PacketOpcode.SHOP_PUSH_GOODS_REQ, typeof(rennotia.GS2C_Shop_Push_Goods_Res))]
	public void ReceiveShopPushGoods(Packet pak)
	{
		rennotia.GS2C_Shop_Push_Goods_Res res = (rennotia.GS2C_Shop_Push_Goods_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			// ShopPushGoodsID, set elsewhere on the shop manager, decides which screen asked for
			// the push and so what happens next.
			if (res.goods.Count > 0)
			{
				string strTalk = string.Empty;

				// The None marker drops the response, including its goods.
				if (Globals.Instance.mShopDataManager.ShopPushGoodsID == Globals.Instance.mShopDataManager.None)
				{
					return;
				}
				if (Globals.Instance.mShopDataManager.ShopPushGoodsID == Globals.Instance.mShopDataManager.XUANMEI)
				{
					strTalk = Globals.Instance.MDataTableManager.GetWordText(5038);
				}
				else if (Globals.Instance.mShopDataManager.ShopPushGoodsID == Globals.Instance.mShopDataManager.JOB)
				{
					strTalk = Globals.Instance.MDataTableManager.GetWordText(5037);
				}
				else if (Globals.Instance.mShopDataManager.ShopPushGoodsID == Globals.Instance.mShopDataManager.Main)//进入主界面的商城推送，主界面增加商城按钮
				{
					strTalk = Globals.Instance.MDataTableManager.GetWordText(5037);
					GUISingleDrop.ShowTalkObj(strTalk, string.Empty);

					GUIMain mainGui = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
					if (null != mainGui)
					{
						mainGui.ShowSpecialShop(res);
					}
					return;
				}
				else if (Globals.Instance.mShopDataManager.ShopPushGoodsID == Globals.Instance.mShopDataManager.FirstCome)//首冲特惠按钮
				{
					// The first-purchase case only shows the timed button when limitTime is
					// positive. It returns without opening a shop.
					if (res.limitTime > 0)
					{
						GUIMain mainGui = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
						if (null != mainGui)
						{
							mainGui.ShowSpecialBtnBtn(res.limitTime);
						}
					}
					return;
				}


				// XUANMEI, JOB and any other id reach this point. Other ids leave strTalk empty
				// but still run the talk and recommended-shop flow.
				if (res.limitTime > 0)
				{
					GUIMain mainGui = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
					if (null != mainGui)
					{
						mainGui.ShowSpecialBtnBtn(res.limitTime);
					}
				}

				GUISingleDrop.ShowTalkObj(strTalk, string.Empty);
				// The job window is fetched now and captured by the callbacks below. It is hidden
				// when the talk ends and closed once the recommended window is created.
				GUIJob gui2 = Globals.Instance.MGUIManager.GetGUIWindow<GUIJob>();
				// The shop is only filled and opened after the talk line finishes, through a
				// handler added to the static TalkFinishedEvents.
				GUISingleDrop.TalkFinishedEvents += delegate()
				{
					if (gui2 != null)
					{
						gui2.SetVisible(false);
					}
					//打开推荐商店
					int shopID = 5201;
					ShopDataManager.ShopInfo info;
					// Shop 5201 gets an entry on first use. Later pushes reuse the same ShopInfo.
					if (!Globals.Instance.mShopDataManager.shopToGoodList.ContainsKey(shopID))
					{
						info = new ShopDataManager.ShopInfo();
						info.shopID = shopID;
						info.mShopGoodsList = new List<ShopDataManager.GoodsInfo>();
						Globals.Instance.mShopDataManager.shopToGoodList[shopID] = info;
					}
					else
					{
						info = Globals.Instance.mShopDataManager.shopToGoodList[shopID];
					}
					// Clearing first means the shop lists only this response's goods and none from
					// an earlier push.
					info.mShopGoodsList.Clear();
					for (int num = 0; num < res.goods.Count; num++)
					{
						ShopDataManager.GoodsInfo goodInfo = new ShopDataManager.GoodsInfo();
						goodInfo.nId = res.goods[num].itemId;
						goodInfo.nCurrencyType = res.goods[num].currencyType;
						goodInfo.nPrice = res.goods[num].price;
						goodInfo.nPriceDiscount = res.goods[num].priceDiscount;
						goodInfo.nDiscount = res.goods[num].discount;
						goodInfo.nIsNew = res.goods[num].isNew;
						goodInfo.nHaveBuy = res.goods[num].isGirlHave;
						goodInfo.nLimitCount = res.goods[num].limitCount;
						goodInfo.nBoughtCount = res.goods[num].haveBuyCount;
						goodInfo.isDream = res.goods[num].isDream;
						goodInfo.nGoodRegId = res.goods[num].goodRegId;
						info.mShopGoodsList.Add(goodInfo);
					}
					// The recommended window receives shop 5201, which was just filled, along with
					// the promotion id and the same limitTime used for the button.
					Globals.Instance.MGUIManager.CreateWindow<GuiRecommended>(delegate(GuiRecommended gui)
					{
						if (gui2 != null)
						{
							gui2.Close();
						}
						gui.ReceiveRecommended(shopID, res.promotionId);
						gui.ShowTimeRefresh(res.limitTime);
					});
				};
			}
			else
			{
				// An empty goods list hides the special button before choosing a fallback.
				GUIMain mainGui = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
				if (null != mainGui)
				{
					mainGui.HideSpecialBtnBtn();
				}

				// With no goods the client falls back to the normal shop for the stored screen id;
				// XUANMEI opens nothing here.
				if (Globals.Instance.mShopDataManager.ShopPushGoodsID == Globals.Instance.mShopDataManager.JOB)
				{
					NetSender.Instance.C2GSRequestIndustryList(Globals.Instance.mShopDataManager.ShopPushGoodsVL);
				}
				else if (Globals.Instance.mShopDataManager.ShopPushGoodsID == Globals.Instance.mShopDataManager.XUANMEI)
				{
					//不弹出娘子技能商店
				}
				else if (Globals.Instance.mShopDataManager.ShopPushGoodsID == Globals.Instance.mShopDataManager.SHOP)
				{
					NetSender.Instance.C2GSRequestShopItems(Globals.Instance.mShopDataManager.ShopPushGoodsVL, -1);
				}
			}
		}
		else//特殊商城请求为失败，跳转到原特殊商城，根据外部数据变量ID来的
		{
			// A response with any code other than 10000 also falls back. Unlike the empty-goods
			// case, XUANMEI here requests the beauty billboard.
			if (Globals.Instance.mShopDataManager.ShopPushGoodsID == Globals.Instance.mShopDataManager.JOB)
			{
				NetSender.Instance.C2GSRequestIndustryList(Globals.Instance.mShopDataManager.ShopPushGoodsVL);
			}
			else if (Globals.Instance.mShopDataManager.ShopPushGoodsID == Globals.Instance.mShopDataManager.XUANMEI)
			{
				NetSender.Instance.RequestBeautyBillBoardShow();
			}
			else if (Globals.Instance.mShopDataManager.ShopPushGoodsID == Globals.Instance.mShopDataManager.SHOP)
			{
				NetSender.Instance.C2GSRequestShopItems(Globals.Instance.mShopDataManager.ShopPushGoodsVL, -1);
			}
		}
	}

	[PacketHandler(PacketOpcode.ACTIVICY_INFO_REQ, typeof(rennotia.GS2C_Activity_Info_Res))]
	public void ReceiveActivityInfo(Packet pak)
	{
		rennotia.GS2C_Activity_Info_Res res = (rennotia.GS2C_Activity_Info_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			// Activity type 1 opens the small-game window and type 2 opens the monthly VIP window.
			// Any other type does nothing.
			if (res.activityType == 1)
			{
				Globals.Instance.MGUIManager.CreateWindow<GUISmallGame>(delegate(GUISmallGame gui)
				{
					gui.SetTimeCount(res.activityCount.totalMaxCount, res.activityCount.totalUseCount);
					gui.SetPlayTimes(res.activityCount.leftCount, res.activityCount.maxCount);
					gui.SetInvitedList(res.noRoleGirlIds);
				});
			}
			else if(res.activityType == 2)
			{
				Globals.Instance.MGUIManager.CreateWindow<GUIMonthVip>(delegate(GUIMonthVip gui)
				{
						gui.updateMonthInfo(res.payMonth);

				});
			}
		}
	}

	[PacketHandler(PacketOpcode.ACTIVICY_SPA_REQ, typeof(rennotia.GS2C_Activity_SPA_Res))]
	public void ReceiveActivitySPA(Packet pak)
	{
		rennotia.GS2C_Activity_SPA_Res res = (rennotia.GS2C_Activity_SPA_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			// Only activity 1 updates the small game. The state is refreshed first, and then the
			// game returns to its start.
			if (res.activityId == 1)
			{
				GUISmallGame gui = Globals.Instance.MGUIManager.GetGUIWindow<GUISmallGame>();
				if (null != gui)
				{
					gui.SetTimeCount(res.totalMaxCount, res.totalUseCount);
					// The response has no maximum play count, so -1 is passed as the second
					// argument.
					gui.SetPlayTimes(res.leftCount, -1);
					gui.SetInvitedList(res.noRoleGirlId);
					gui.RetrunToStartAndInitialGame();
				}
			}
		}
	}


	[PacketHandler(PacketOpcode.ACTIVICY_SPA_BUY_REQ, typeof(rennotia.GS2C_Activity_Start_SPA_Res))]
	public void ReceiveBuyZiShiSPA(Packet pak)
	{
		rennotia.GS2C_Activity_Start_SPA_Res res = (rennotia.GS2C_Activity_Start_SPA_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			// When the code is not 10000, an error tip is shown. When the window is closed, a
			// start reply with code 10000 does nothing.
			GUISmallGame gui = Globals.Instance.MGUIManager.GetGUIWindow<GUISmallGame>();
			if (null != gui)
			{
				gui.StartSpring();
			}
		}
		else
		{
			Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
		}
	}

	[PacketHandler(PacketOpcode.MODELROUND_LIST_REQ, typeof(rennotia.GS2C_Model_Round_List_Res))]
	public void ReceiveModelRoundRes(Packet pak)
	{
		rennotia.GS2C_Model_Round_List_Res res = (rennotia.GS2C_Model_Round_List_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			// GUIMain is hidden inside the creation callback, so it stays visible until the
			// model-round window exists.
			Globals.Instance.MGUIManager.CreateWindow<GUIActorModelActivity>(delegate(GUIActorModelActivity gui)
			{
				GUIMain _gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
				if (_gui != null)
				{
					_gui.SetVisible(false);
				}
				gui.ActorModel(res);
			});
		}
	}

	[PacketHandler(PacketOpcode.MODELROUND_CHALLENGE_REQ, typeof(rennotia.GS2C_Model_Round_Challenge_Res))]
	public void ReceiveModelChallengeRes(Packet pak)
	{
		rennotia.GS2C_Model_Round_Challenge_Res res = (rennotia.GS2C_Model_Round_Challenge_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			// The dare window replaces the ready window, which is closed once the dare window has
			// been created.
			Globals.Instance.MGUIManager.CreateWindow<GUIActorModelDare>(delegate(GUIActorModelDare gui)
			{
				GUIActorModelReady gui2 = Globals.Instance.MGUIManager.GetGUIWindow<GUIActorModelReady>();
				if (gui2 != null)
				{
					gui2.Close();
				}
				GUIMain _gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
				if (_gui != null)
				{
					_gui.SetVisible(false);
				}
				gui.ActorModelReady(res);
			});
		}
	}
	[PacketHandler(PacketOpcode.MODELROUND_ENTER_REQ, typeof(rennotia.GS2C_Model_Round_Enter_Res))]
	public void ReceiveModelEnterRes(Packet pak)
	{

		// The radar scan is hidden before the code check, so it goes away whether or not entry
		// succeeds.
		GUIRadarScan.Hide();

		rennotia.GS2C_Model_Round_Enter_Res res = (rennotia.GS2C_Model_Round_Enter_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			// The reply's girl id is only used when no model girl is set yet. An existing choice
			// is kept.
			if (Globals.Instance.MPageantManager.nCurModelID == 0)
			{
				Globals.Instance.MPageantManager.nCurModelID = res.roleGirlId;
			}


			//记录关卡信息
			GUIActorModelReady.CheckPointsInfo checkPoints = new GUIActorModelReady.CheckPointsInfo();
			// The level data is stored on the pageant manager before the ready window is created,
			// replacing any earlier checkpoint info.
			checkPoints.themeId = res.themeId;
			checkPoints.needScore = res.needScore;
			checkPoints.levelId = res.levelId;
			checkPoints.roundType = res.roundType;
			Globals.Instance.MPageantManager.checkpointsInfo = checkPoints;

			// The ready window's callback closes both the list window and the dare window and
			// hides GUIMain.
			Globals.Instance.MGUIManager.CreateWindow<GUIActorModelReady>(delegate(GUIActorModelReady gui)
			{
				GUIActorModelActivity gui2 = Globals.Instance.MGUIManager.GetGUIWindow<GUIActorModelActivity>();
				if (gui2 != null)
				{
					gui2.Close();
				}
				GUIActorModelDare gui3 = Globals.Instance.MGUIManager.GetGUIWindow<GUIActorModelDare>();
				if (gui3 != null)
				{
					gui3.Close();
				}
				GUIMain _gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
				if (_gui != null)
				{
					_gui.SetVisible(false);
				}
				gui.ActorModelReady();
			});
		}
		else
		{
			// When the code is not 10000, only the dare window is closed. No error tip is shown.
			GUIActorModelDare gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIActorModelDare>();
			if (gui != null)
			{
				gui.Close();
			}
		}
	}

	[PacketHandler(PacketOpcode.GS2C_TASKDAILY_CANCOMPLETE_RES, typeof(rennotia.GS2C_TaskDaily_CanComplete_Res))]
	public void ReceiveTaskDailyCancompleteRes(Packet pak)
	{
		rennotia.GS2C_TaskDaily_CanComplete_Res res = (rennotia.GS2C_TaskDaily_CanComplete_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
		}
	}

	[PacketHandler(PacketOpcode.Subject_Skip_Flash_Req, typeof(rennotia.GS2C_Subject_Study_Flash_Res))]
	public void ReceiveSubjectStudyFlashRes(Packet pak)
	{
		rennotia.GS2C_Subject_Study_Flash_Res res = (rennotia.GS2C_Subject_Study_Flash_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			GUIStudy studyGui = Globals.Instance.MGUIManager.GetGUIWindow<GUIStudy>();
			if (null != studyGui)
			{
				studyGui.JumpStudyFlashRes();
			}
		}

	}

	[PacketHandler(PacketOpcode.CHANNEL_91_VERIFY_REQ, typeof(rennotia.LS2C_Channel_Verify_91_Res))]
	public void ReceiveChannelVerify(Packet pak)
	{
		rennotia.LS2C_Channel_Verify_91_Res res = (rennotia.LS2C_Channel_Verify_91_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
		}
	}



	[PacketHandler(PacketOpcode.MODELROUND_INVITE_LIST_REQ, typeof(rennotia.GS2C_Model_Round_Invite_List_Res))]
	public void ReceiveModelRoundInviteListRes(Packet pak)
	{
		rennotia.GS2C_Model_Round_Invite_List_Res res = (rennotia.GS2C_Model_Round_Invite_List_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			// The invite list is applied only if the ready window is open, and otherwise it is
			// discarded.
			GUIActorModelReady gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIActorModelReady>();
			if (gui != null)
			{
				gui.FriendGirlList(res);
			}
		}
	}

	[PacketHandler(PacketOpcode.MODELROUND_SHARE_REQ, typeof(rennotia.GS2C_Model_Round_Share_Res))]
	public void ReceiveModelRoundShareRes(Packet pak)
	{
		rennotia.GS2C_Model_Round_Share_Res res = (rennotia.GS2C_Model_Round_Share_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
		}
	}
	//------------------------------宝箱服务端和客户端重新定义的结构-------------------------
	#region LOTTERY
	[PacketHandler(PacketOpcode.CHEST_OPEN_REQ, typeof(rennotia.GS2C_Chest_Open_Res))]
	public void ReceiveChestInfo(Packet pak)
	{
		rennotia.GS2C_Chest_Open_Res res = (rennotia.GS2C_Chest_Open_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			GUILottery gui = Globals.Instance.MGUIManager.GetGUIWindow<GUILottery>();
			if (gui != null)
			{
				gui.DisplayEffect(res);
			}
		}
		// Code 20007 gets an error tip. Other codes besides 10000 are ignored.
		if (res.errorCode == 20007)
		{
			Globals.Instance.MGUIManager.ShowErrorTips(res.errorCode);
		}
	}
	#endregion
	#region LOTTERY
	[PacketHandler(PacketOpcode.CHEST_GET_LIST_REQ, typeof(rennotia.GS2C_Chest_Get_list_Res))]
	public void ReveiveGetChestList(Packet pak)
	{
		rennotia.GS2C_Chest_Get_list_Res res = (rennotia.GS2C_Chest_Get_list_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			// EnterScene runs with the chest list once the lottery window is created.
			Globals.Instance.MGUIManager.CreateWindow<GUILottery>(delegate(GUILottery guiPage)
			{
				guiPage.EnterScene(res);
			});

		}
	}
	#endregion

	#region Dream

	/// <summary>
	/// 娘子获得梦想返回
	/// </summary>
	[PacketHandler(PacketOpcode.GIRL_GET_DREAM_REQ, typeof(rennotia.GS2C_Girl_Get_Dream_Res))]
	public void ReveiveGirlGetDreamRes(Packet pak)
	{
		rennotia.GS2C_Girl_Get_Dream_Res res = (rennotia.GS2C_Girl_Get_Dream_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			// The dream is saved even while the attribute window is inactive, so that it can be
			// used when the window becomes active again.
			GUIGirlAttribute gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIGirlAttribute>();
			if (gui != null)
			{
				//保存娘子梦想信息，界面恢复active时使用
				gui.SaveGirlDreamInfor(res);
			}
			GUIMain gui1 = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
			if (gui1 != null)
			{
				// GUIMain shows the dream only while it is visible. The reply is not kept for it
				// otherwise.
				if (gui1.IsVisible)
				{
					gui1.ShowGirlDream(res);
				}
			}
		}
	}

	[PacketHandler(PacketOpcode.REFRESH_GRIL_DREAM_REQ, typeof(rennotia.GS2C_Refresh_Girl_Dream_Res))]
	public void ReveiveRefreshGirlDreamRes(Packet pak)
	{
		rennotia.GS2C_Refresh_Girl_Dream_Res res = (rennotia.GS2C_Refresh_Girl_Dream_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			// The refreshed dream is applied only when the attribute window is open.
			GUIGirlAttribute gui = Globals.Instance.MGUIManager.GetGUIWindow<GUIGirlAttribute>();
			if (gui != null)
			{
				gui.RefreshGirlDream(res.newDream,res.roleGirlId);
			}
		}
	}
	#endregion
}
