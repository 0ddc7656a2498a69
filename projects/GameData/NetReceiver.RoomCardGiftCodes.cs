/*
 * Handles server responses for a room purchase, the monthly card, invite and redeem codes, the
 * preferential package and the daily first-share bonus. Each handler carries a PacketHandler
 * attribute that pairs an opcode with a response type. The handler casts the packet's m_object to
 * that type and acts only when errorCode is 10000, so any other code does nothing. The work is
 * mostly on GUI windows fetched from the GUI manager, each checked before use because it may not
 * be open, plus writes to shared state: the task accept list, the game state and the stored
 * preferential data.
 */
using UnityEngine;
using ProtoBuf;
using rennotia;

//重 要：类名不要重复，不能存在同名不同文件的类
public partial class NetReceiver:Singleton<NetReceiver>
{
	#region 返回购房的回调
	/// <summary>
	/// The attribute pairs this opcode with GS2C_Room_Buy_Res, and the cast below throws
	/// InvalidCastException if m_object holds any other type.
	/// </summary>
	[PacketHandler((int)PacketOpcode.C2GS_ROOM_BUY_REQ, typeof(GS2C_Room_Buy_Res))]

    public void ReveiveBuyHouseRes(Packet pak)
    {
        GS2C_Room_Buy_Res res = (GS2C_Room_Buy_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            GUIHomeBuy homeBuy = Globals.Instance.MGUIManager.GetGUIWindow<GUIHomeBuy>();

            if (homeBuy != null)
            {
                homeBuy.Close();
            }

            Globals.Instance.MGUIManager.ShowSimpleCenterTips(5001, 3);

            GUIHomeChoice homeChoice = Globals.Instance.MGUIManager.GetGUIWindow<GUIHomeChoice>();

            if (homeChoice != null)
            {
                homeChoice.updateBuyRoomRes(res.roomId);
            }

            GUIDormitory dormitory = Globals.Instance.MGUIManager.GetGUIWindow<GUIDormitory>();

            if (dormitory != null)
            {
                dormitory.updateHomeItemsInfo();
            }
            

            // When the response carries a taskId above zero, the choice window, which was just
            // updated with the room, is closed and a task talk view is opened for that id.
            if (res.taskId > 0)
            {

                // Clear followed by Add leaves the accept list holding only this id, so a list of
                // [3, 7] becomes [taskId].
                Globals.Instance.MTaskManager._mCanAcceptList.Clear();
                Globals.Instance.MTaskManager._mCanAcceptList.Add(res.taskId);

                homeChoice = Globals.Instance.MGUIManager.GetGUIWindow<GUIHomeChoice>();

                if (homeChoice != null)
                {
                    homeChoice.Close();
                }

                Globals.Instance.MGUIManager.CreateWindow<GUITaskTalkView>((gui) =>
                {
                    gui.UpdateData(res.taskId, (callBackType) =>
                    {
                        
                    });
                });
            }
            

        }
    }

	#endregion


    #region 购买月卡返回
    [PacketHandler((int)PacketOpcode.PAY_CARD_MONTH_REQ, typeof(GS2C_Pay_Card_Month_Res))]
	public void ReceiveMotheCardResponse (Packet pak)
	{
		GS2C_Pay_Card_Month_Res res = (GS2C_Pay_Card_Month_Res)pak.m_object;

		if (res.errorCode == 10000) {
			// A GUIMonthVip window is created on each success, and the full response is handed to
			// RefreshYueKaLingQu in the callback passed to CreateWindow.
			Globals.Instance.MGUIManager.CreateWindow<GUIMonthVip>(
				(gui) => {gui.RefreshYueKaLingQu(res);}
			);
		}
	}

	#endregion

	#region 邀请码
	[PacketHandler((int)PacketOpcode.C2GS_CODE_ACTIVE_REQ,typeof(Code_Active_Res))]
	public void ReceiveInviteCodeResponse(Packet pak)
	{		
		Code_Active_Res res = (Code_Active_Res)pak.m_object;
        
		if (res.errorCode == 10000)
		{
			Globals.Instance.MGUIManager.ShowSimpleCenterTips(22023, 3);
			
            // The game moves to the role-creation state before the code-entry window is closed.
            Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_ROLE_CREATE);

            GUIInPutCodes guiInPutCodes = Globals.Instance.MGUIManager.GetGUIWindow<GUIInPutCodes>();

            // This check uses the window type's implicit bool conversion rather than a null
            // comparison.
            if (guiInPutCodes)
            { 
                guiInPutCodes.Close();
            }
            
        }
	}			
	#endregion

	#region 特惠礼包
	[PacketHandler((int)PacketOpcode.PREFERENTIAL_PACKAGE_REQ, typeof(Preferential_Package_Res))]
	public void ReceivePreferentialPackageRes(Packet pak)
	{
		Preferential_Package_Res res = (Preferential_Package_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			Debug.Log("preferential start");
			// The whole response is stored on the game data manager, so it is kept even when
			// GUIMain is not open.
			Globals.Instance.MGameDataManager.PreferentialData = res;

			GUIMain guiMain = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();

			if (guiMain != null)
			{
				// The stored flag is the inverse of packageStatus, so a packageStatus of true sets
				// PreferentialState to false.
				guiMain.PreferentialState = !res.packageStatus;
				guiMain.PreferentialCountdown = res.countTime;
				guiMain.ShowPreferentialBtn(res);
			}
		}
	}
	#endregion

	#region 兑换码
	[PacketHandler((int)PacketOpcode.C2GS_CODE_REDEEM_REQ, typeof(Code_Redeem_Res))]
	public void ReceiveDuiHuanCodeResponse(Packet pak)
	{
		Code_Redeem_Res res = (Code_Redeem_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			Globals.Instance.MGUIManager.ShowSimpleCenterTips(22024, 3);

			// Each reward becomes a drop entry by its rewardType. Type 1 adds a money icon with
			// the count, type 2 adds a text line with the count formatted into the ingot name, and
			// type 3 adds an item icon keyed by itemId. Other types, and any rewardNum of zero or
			// less, add nothing.
			for (int i = 0; i < res.rewardItems.Count; i++)
			{
				var reward = res.rewardItems[i];

				if (reward.rewardType == 1 && reward.rewardNum > 0)
				{
					GUISingleDrop.DropItem moneyItem = new GUISingleDrop.DropItem();
					moneyItem.type = GUISingleDrop.ItemType.MONEY_ICON;
					moneyItem.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.MONEY);
					moneyItem.num = reward.rewardNum;
					moneyItem.spritename = "IconMoney";
					// The drop list is reached through the GUISingleDrop type rather than a window
					// instance, so entries can be added before the window is created.
					GUISingleDrop.dropItemList.Add(moneyItem);
				}

				if (reward.rewardType == 2 && reward.rewardNum > 0)
				{
					GUISingleDrop.DropItem ingotItem = new GUISingleDrop.DropItem();
					ingotItem.type = GUISingleDrop.ItemType.ITEM_TEXT;
					// The count is substituted into the format string returned for INGOT, so this
					// entry is text only and sets no num.
					ingotItem.obj = string.Format(GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.INGOT), reward.rewardNum);
					GUISingleDrop.dropItemList.Add(ingotItem);
				}

				if (reward.rewardType == 3 && reward.rewardNum > 0)
				{
					GUISingleDrop.DropItem iconItem = new GUISingleDrop.DropItem();
					iconItem.type = GUISingleDrop.ItemType.ITEM_ICON;
					iconItem.obj = reward.itemId;
					iconItem.num = reward.rewardNum;
					GUISingleDrop.dropItemList.Add(iconItem);
				}
			}

			// The window is created after the loop, so every entry above is already in the list;
			// it is still created when no reward qualified.
			Globals.Instance.MGUIManager.CreateWindow<GUISingleDrop>((gui) =>
			{
				gui.UpdateData();
			});

			GUIInPutCodes guiInPutCodes = Globals.Instance.MGUIManager.GetGUIWindow<GUIInPutCodes>();

			if (guiInPutCodes != null)
			{
				guiInPutCodes.Close();
			}
		}
	}
	#endregion
    
	#region 首次分享加钱回调
	[PacketHandler((int)PacketOpcode.DAILY_FIRST_SHARE_ADDMONEY_REQ,typeof(GS2C_Daily_First_Share_AddMoney_Res))]
	public void ReceiveDailyFirstShareAddMoney(Packet pak)
	{
		GS2C_Daily_First_Share_AddMoney_Res res = (GS2C_Daily_First_Share_AddMoney_Res)pak.m_object;
		if (res.errorCode == 10000)
		{
			// Word text 2002 serves as a format string, with res.addmoney as its single argument.
			string str = Singleton<Globals>.Instance.MDataTableManager.GetWordText(2002);
			Globals.Instance.MGUIManager.ShowSimpleCenterTips(string.Format(str,res.addmoney),3);
		}
	}
	#endregion

}
