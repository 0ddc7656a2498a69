/*
 * Handles server responses for the pageant contest, billboards and history, girl clothing, viewing
 * and renaming, dormitory rooms, flower pots and friend messages. Each handler is tied to an
 * opcode and response type by PacketHandlerAttribute and casts pak.m_object to that type. Most
 * handlers act only when errorCode equals 10000. The pageant and history handlers first copy
 * response fields into shared singletons such as PageantManager and actor data, then open a window
 * through MGUIManager.CreateWindow, whose callback closes other windows, hides GUIMain and calls
 * ShowWnd. Room, pot and friend handlers only forward data to a window found with GetGUIWindow,
 * and do nothing when that window is not open.
 */
using UnityEngine;
using rennotia;

public partial class NetReceiver : Singleton<NetReceiver>
{
	/// <summary>
	/// Final pageant reward: stores the reward figures in PageantManager, then opens the end window
	/// on top of a cleared screen.
	/// </summary>
	[PacketHandlerAttribute(PacketOpcode.BEAUTY_SECOND_REWARD_RES, typeof(GS2C_Beauty_Second_Reward_Res))]
	public void ReceiveBeautySecondRewardRes(Packet pak)
	{
		GS2C_Beauty_Second_Reward_Res res = (GS2C_Beauty_Second_Reward_Res)pak.m_object;
		if (res.errorCode == 10000) {
			// Every field is written into PageantManager before CreateWindow is called, so
			// anything reading these fields while the end window is set up sees this response's
			// values rather than a previous contest's.
			Singleton<Globals>.Instance.MPageantManager.AwardStageNum = res.rewardType;
			Singleton<Globals>.Instance.MPageantManager.auditionNum = res.auditionNum;
			Singleton<Globals>.Instance.MPageantManager.nSession = res.contestNumber;
			Singleton<Globals>.Instance.MPageantManager.nAwardDiamond = res.rewardIngot;
			Singleton<Globals>.Instance.MPageantManager.nAwardPopularity = res.popularityNum;
			Singleton<Globals>.Instance.MPageantManager.nAwardMoney = res.rewardMoney;
			Singleton<Globals>.Instance.MPageantManager.nRank2 = res.rank;
			Singleton<Globals>.Instance.MPageantManager.AwardStagegirlName = res.girlName;
			Singleton<Globals>.Instance.MPageantManager.AwardStageScore = res.score;
			// The end rank list is emptied here and not refilled from this response.
			Singleton<Globals>.Instance.MPageantManager.EndRankList.Clear();

			// The callback closes each pageant and billboard window that may still be open, hides
			// GUIMain and disables the main scene camera before ShowWnd, so only the end window is
			// shown. Each lookup is null-checked, so a window that is not open is skipped.
			Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPageantEnd>(delegate(GUIPageantEnd pUI) {
			
				GUIPageantRecord WndGUIPageantRecord = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantRecord>();
				if(WndGUIPageantRecord!=null)
				{
					WndGUIPageantRecord.Close();
				}
				
				GUIPageantJudgeEntrance WndGUIPageantJudgeEntrance = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJudgeEntrance>();
				if(WndGUIPageantJudgeEntrance!=null)
				{
					WndGUIPageantJudgeEntrance.Close();
				}

				GUIPageantJudge WndGUIPageantJudge = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJudge>();
				if(WndGUIPageantJudge!=null)
				{
					WndGUIPageantJudge.Close();
				}

				GUIPageantShowGirl WndGUIPageantShowGirl = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantShowGirl>();
				if(WndGUIPageantShowGirl!=null)
				{
					WndGUIPageantShowGirl.Close();
				}
				
				GUIBillBoardStageOne WndGUIBillBoardStageOne = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBillBoardStageOne>();
				if(WndGUIBillBoardStageOne!=null)
				{
					WndGUIBillBoardStageOne.Close();
				}

				GUIPageantSecondStage WndGUIPageantSecondStage = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantSecondStage>();
				if(WndGUIPageantSecondStage!=null)
				{
					WndGUIPageantSecondStage.Close();
				}
				
				GUIBillBoardPre WndGUIBillBoardPre = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBillBoardPre>();
				if(WndGUIBillBoardPre!=null)
				{
					WndGUIBillBoardPre.Close();
				}

				GUIPageantRankEnd WndGUIPageantRankEnd = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantRankEnd>();
				if(WndGUIPageantRankEnd != null)
				{
					WndGUIPageantRankEnd.Close();
				}
				
				GUIPageantJoin WndGUIPageantJoin = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
				if(WndGUIPageantJoin != null)
				{
					WndGUIPageantJoin.Close();
				}

				GUIMain gUIMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
				if(gUIMain != null)
				{
					gUIMain.SetVisible(false);
				}

				GUIBillBoardStageTwo WndGUIBillBoardStageTwo = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIBillBoardStageTwo>();
				if(WndGUIBillBoardStageTwo!=null)
				{
					WndGUIBillBoardStageTwo.Close();
				}
				
				// The main camera is switched off here and is not switched back on in this file.
				Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;
				
				// The whole response is passed to the window as well as the copies stored in
				// PageantManager above.
				pUI.ShowWnd(res);				
			});
		}

	}

	[PacketHandlerAttribute(PacketOpcode.C2GS_BEAUTY_FOURTH_RECEIVE_REWARD_REQ, typeof(GS2C_Beauty_Fourth_Receive_Reward_Res))]
	public void ReceiveBeautyFourthReceiveReward(Packet pak)
	{
		// On the 10000 branch a text-table tip is shown for 3 seconds and the pageant state is
		// requested again, so the screen refreshes from a new server response. Any other errorCode
		// is ignored.
		GS2C_Beauty_Fourth_Receive_Reward_Res res = (GS2C_Beauty_Fourth_Receive_Reward_Res)pak.m_object;
		if (res.errorCode == 10000) {

			// 14089 is a text-table ID and 3.0f is the display time in seconds.
			Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(14089, 3.0f);
			NetSender.Instance.RequestPageant();
		}
		
	}


	/// <summary>
	/// Billboard display: rebuilds the winner list, then chooses a billboard window by the contest
	/// stage.
	/// </summary>
	[PacketHandlerAttribute(PacketOpcode.C2GS_BEAUTY_BILLBOARD_SHOW_REQ, typeof(GS2C_Beauty_BillBoard_Show_Res))]
	public void ReceiveBeautyBillBoardShow(Packet pak)
	{
		GS2C_Beauty_BillBoard_Show_Res res = (GS2C_Beauty_BillBoard_Show_Res)pak.m_object;
		if (res.errorCode == 10000) {
			// BillList and DyRank are cleared before the loop so they hold only this response's
			// winners. BillList keeps the server's order, while DyRank is keyed by role ID.
			Singleton<Globals>.Instance.MPageantManager.RemainVotingNum = res.remainVotingNum;
			Singleton<Globals>.Instance.MPageantManager.BillList.Clear();
			Singleton<Globals>.Instance.MPageantManager.DyRank.Clear();
			// num also picks the window below: with zero winners the pre-contest billboard is
			// shown whatever the stage.
			int num = res.showInfo.winners.Count;
			for(int i=0; i<num; i++)
			{
				// A new Rank object is created for each winner, and the same object is added to
				// both collections, so a change made through one is seen through the other.
				PageantManager.Rank rank = new PageantManager.Rank();
				rank.nGirlID = res.showInfo.winners[i].girlId;
				rank.nItemList = res.showInfo.winners[i].itemList;
				rank.StrGirlName = res.showInfo.winners[i].girlName;
				rank.nRoleID = res.showInfo.winners[i].roleId;
				rank.StrRoleName = res.showInfo.winners[i].roleName;
				rank.nScore = res.showInfo.winners[i].score;
				rank.nRoleRank = res.showInfo.winners[i].rank;
				Singleton<Globals>.Instance.MPageantManager.BillList.Add(rank);
				Singleton<Globals>.Instance.MPageantManager.DyRank.Add(rank.nRoleID, rank);

			}
			//假如榜单上没有用户信息，则不显示榜单
			if(num == 0)
			{
				Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIBillBoardPre>(delegate(GUIBillBoardPre pUI) {
					GuiRecommended WndguiRecommended = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GuiRecommended>();
					if (WndguiRecommended!=null) {
						WndguiRecommended.Close();			
					}
					
					GUIMain gUIMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
					if(gUIMain != null)
					{
						gUIMain.SetVisible(false);
					}
					
					pUI.ShowWnd();	
				});
			}
			else
			{
				// Stage mapping, traced from the cases: 0, 1, 4 and 5 open the stage-one board and
				// pass the stage to it; 2 opens stage two; 3 opens stage three; any other value
				// falls back to the pre-contest board.
				switch( res.stage )
				{
					case 0:
					case 1:
					case 4:
					case 5:
						// Stage one is the only board that receives res.stage, because it serves
						// four different stage values and needs to tell them apart.
						Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIBillBoardStageOne>(delegate(GUIBillBoardStageOne pUI) {
							GuiRecommended WndguiRecommended = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GuiRecommended>();
							if (WndguiRecommended!=null) {
								WndguiRecommended.Close();			
							}
							
							GUIMain gUIMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
							if(gUIMain != null)
							{
								gUIMain.SetVisible(false);
							}
							
							pUI.ShowWnd(res.stage);	
						});
						break;
	
					case 2:
						Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIBillBoardStageTwo>(delegate(GUIBillBoardStageTwo pUI) {
							GuiRecommended WndguiRecommended = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GuiRecommended>();
							if (WndguiRecommended!=null) {
								WndguiRecommended.Close();			
							}
							
							GUIMain gUIMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
							if(gUIMain != null)
							{
								gUIMain.SetVisible(false);
							}
							
							pUI.ShowWnd();	
						});
						break;
					case 3:
						Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIBillBoardStageThree>(delegate(GUIBillBoardStageThree pUI) {
							GuiRecommended WndguiRecommended = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GuiRecommended>();
							if (WndguiRecommended!=null) {
								WndguiRecommended.Close();			
							}
							
							GUIMain gUIMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
							if(gUIMain != null)
							{
								gUIMain.SetVisible(false);
							}
							
							pUI.ShowWnd();	
						});
						break;
					default:
						Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIBillBoardPre>(delegate(GUIBillBoardPre pUI) {
							GuiRecommended WndguiRecommended = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GuiRecommended>();
							if (WndguiRecommended!=null) {
								WndguiRecommended.Close();			
							}
							
							GUIMain gUIMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
							if(gUIMain != null)
							{
								gUIMain.SetVisible(false);
							}
							
							pUI.ShowWnd();	
						});
						break;
				}
			}
		}
		else
		{
			// A response with any errorCode other than 10000 also opens the pre-contest board. In
			// that case the vote count and lists are left as they were.
			Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIBillBoardPre>(delegate(GUIBillBoardPre pUI) {
				GuiRecommended WndguiRecommended = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GuiRecommended>();
				if (WndguiRecommended!=null) {
					WndguiRecommended.Close();			
				}
				
				GUIMain gUIMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
				if(gUIMain != null)
				{
					gUIMain.SetVisible(false);
				}
				
				pUI.ShowWnd();	
			});
		}

		// The camera animation call runs on every path, including the error path and the
		// zero-winner path. It runs after CreateWindow has been called.
		Singleton<Globals>.Instance.MNpcManager.PlayeCameraAnimatonReturn();

	}


	/// <summary>
	/// Pageant history: rebuilds the champion list and the player's own record list, then opens the
	/// record window.
	/// </summary>
	[PacketHandlerAttribute(PacketOpcode.C2GS_BEAUTY_FIRST_HISTOTY_RECORD_REQ, typeof(GS2C_Beauty_History_Record_Res))]
	public void ReceiveBeautyHistoryRecord(Packet pak)
	{

		GS2C_Beauty_History_Record_Res res = (GS2C_Beauty_History_Record_Res)pak.m_object;
		if (res.errorCode == 10000) {

			Singleton<Globals>.Instance.MPageantManager.RecordChampionList.Clear();
			Singleton<Globals>.Instance.MPageantManager.RecordSelfList.Clear();

			int num = res.championList.Count;
			// The stored count is one less than the number of champions, which is the last valid
			// index. For example, 5 champions give 4, and an empty list gives -1.
			Singleton<Globals>.Instance.MPageantManager.nChampionRecordCount = num-1;
			for(int i=0; i<num; i++)
			{
				PageantManager.Record record = new PageantManager.Record();
				record.nDate = res.championList[i].contestStartTime;
				record.nGirlID = res.championList[i].girlId;
				record.nItemList = res.championList[i].itemList;
				record.nRank = res.championList[i].rank;
				record.nSession = res.championList[i].contestNumber;
				record.strGirlName = res.championList[i].girlName;
				record.strRoleName = res.championList[i].roleName;
				record.strTopic = res.championList[i].themeName;
				Singleton<Globals>.Instance.MPageantManager.RecordChampionList.Add(record);
			}

			// Entries in myList are handled like champion entries, except for the role name.
			int num1 = res.myList.Count;

			
			for(int j=0; j<num1; j++)
			{
				PageantManager.Record record1 = new PageantManager.Record();
				record1.nDate = res.myList[j].contestStartTime;
				record1.nGirlID = res.myList[j].girlId;
				record1.nItemList = res.myList[j].itemList;
				record1.nRank = res.myList[j].rank;
				record1.nSession = res.myList[j].contestNumber;
				record1.strGirlName = res.myList[j].girlName;
				// The role name for own records is taken from the local player's actor data, not
				// from the server entry.
				record1.strRoleName = Singleton<Globals>.Instance.MGameDataManager.MActorData.BasicData.Name;
				record1.strTopic = res.myList[j].themeName;
				Singleton<Globals>.Instance.MPageantManager.RecordSelfList.Add(record1);
			}

			// Before showing the record window the callback closes the join, second-stage and
			// judge-entrance windows, then hides GUIMain. The local variable names do not match
			// the window types they hold.
			Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPageantRecord>(delegate(GUIPageantRecord pUI) {
				
				GUIPageantJoin WndGUIPageantJudge = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJoin>();
				if(WndGUIPageantJudge!=null)
				{
					WndGUIPageantJudge.Close();
				}
				
				GUIPageantSecondStage WndGUIPageantShowGirl = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantSecondStage>();
				if(WndGUIPageantShowGirl!=null)
				{
					WndGUIPageantShowGirl.Close();
				}
				
				GUIPageantJudgeEntrance WndGUIPageantJudgeEntrance = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPageantJudgeEntrance>();
				if(WndGUIPageantJudgeEntrance!=null)
				{
					WndGUIPageantJudgeEntrance.Close();
				}
				
				GUIMain gUIMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
				if(gUIMain != null)
				{
					gUIMain.SetVisible(false);
				}
				
				pUI.ShowWnd();
			});
		}

	}


	/// <summary>
	/// Clothing list for a girl: each item pack updates the item cache, then the change-cloth
	/// window receives the raw list.
	/// </summary>
	[PacketHandlerAttribute(PacketOpcode.C2GS_WARSHIP_EQUIPMENTS_REQ, typeof(Pack_Warship_Get_Clothes_Res))]
	public void ReceiveWarShipClothResponse(Packet pak){
		Pack_Warship_Get_Clothes_Res res = (Pack_Warship_Get_Clothes_Res)pak.m_object;
		if(res.errorCode == 10000){
			for(int i = 0;i < res.itemPackList.Count;i++){
				// A new ItemSlotData is built for each pack, and the cache entry is chosen by the
				// slot type the pack itself reports.
				ItemSlotData itemSlotData = new ItemSlotData();
				itemSlotData.UpdateFromServerData(res.itemPackList[i]);
				ItemDataManager.Instance.UpdateItemData(itemSlotData.SlotType, itemSlotData);
			}
			// The window gets the girl ID and the raw pack list. updateGUI is called after the
			// data is passed in, so the redraw uses the new items.
			Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIChangeCloth>(delegate(GUIChangeCloth guiChangeCloth) {
				guiChangeCloth.ReceiveWarShipClothResponse(res.roleGirlId, res.itemPackList);
				guiChangeCloth.updateGUI();
			});
		}
	}



	/// <summary>
	/// Opens the girl viewer with the girl ID and item list from the response, after hiding GUIMain
	/// and disabling the main scene camera.
	/// </summary>
	[PacketHandlerAttribute(PacketOpcode.C2GS_VIEW_PAGEANT_GIRL_REQ, typeof(GS2C_Beauty_First_Final_Image_Res))]
	public void ReceiveViewPageantGirlResponse(Packet pak){
		GS2C_Beauty_First_Final_Image_Res res = (GS2C_Beauty_First_Final_Image_Res)pak.m_object;
		
		if(res.errorCode == 10000){
			Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUIPageantView>(delegate(GUIPageantView CreateUI) {

				GUIMain gUIMain = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMain>();
				if(gUIMain != null)
				{
					gUIMain.SetVisible(false);
				}

				Singleton<Globals>.Instance.MSceneManager.mMainCamera.enabled = false;

				// roleGirlId is cast to int for ShowGirl, and the local player's ID is passed as
				// the owner.
				CreateUI.ShowGirl((int)res.roleGirlId, res.itemList, Singleton<Globals>.Instance.MGameDataManager.MActorData.PlayerID);
			});
		}
	}

	[PacketHandlerAttribute(PacketOpcode.C2GS_UPDATE_ROLE_GIRL_NAME_REQ, typeof(GS2C_Update_Role_Girl_Name_Res))]
	//玩家重命名妞的回应，改变妞的数据
	public void ReceiveRenamedGirlResponse(Packet pak){
		// On the 10000 branch the local girl data gets the new name at once, without waiting for
		// another request.
		GS2C_Update_Role_Girl_Name_Res res = (GS2C_Update_Role_Girl_Name_Res)pak.m_object;
		
		if(res.errorCode == 10000){
			// The girl is looked up by the ID echoed in the response, and the result is used
			// without a null check.
			GirlData name = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(res.roleGirlId);
			name.BasicData.Name = res.roleGirlName;
			//重命名后，得知进度
			int curTaskId =Singleton<Globals>.Instance.MTaskManager.mCurTaskId;
			// -1 is passed as the second argument when asking the server to complete the current
			// task after the rename.
			NetSender.Instance.RequestTaskComplete(curTaskId , -1);
			GUIReName ui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIReName>();
            if (ui != null)
            {
	            ui.Close();
            }
		}
		else{
			// On failure the rename window stays open and its enter button is re-enabled, so the
			// player can try again.
			Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
			GUIReName ui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIReName>();
            if (ui != null)
            {
	            ui.EnablegEnterBtn();
            }
		}
	}

	/// <summary>
	/// Queues a text drop item made of a text-table prefix plus the dating girl's name. No drop
	/// window is opened here; the item waits in GUISingleDrop.dropItemList.
	/// </summary>
	[PacketHandlerAttribute(PacketOpcode.GS2C_UPDATE_ROLE_GIRL_DATING_RES, typeof(GS2C_New_GirlDating_Res))]
	public void ReceiveUpdateDatingGirlResponse(Packet pak){
		GS2C_New_GirlDating_Res res = (GS2C_New_GirlDating_Res)pak.m_object;
		if(res.errorCode == 10000) {
			GirlData roleGirlData = Singleton<Globals>.Instance.MGameDataManager.MActorData.GetGirlData(res.roleGirlId);
			GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
			item.type = GUISingleDrop.ItemType.ITEM_TEXT;
			item.obj = GUISingleDrop.GetPrName(GUISingleDrop.TextItemName.DATINGGIRL) + roleGirlData.BasicData.Name;
			
			GUISingleDrop.dropItemList.Add(item);
		}
	}
	
	/// <summary>
	/// Room info: records whether interactions remain and rebuilds the room level table.
	/// </summary>
	[PacketHandlerAttribute(PacketOpcode.ROOM_INFO_REQ, typeof(GS2C_Room_Info_Res))]
	public void ReceiveRoomInfo(Packet pak){
		GS2C_Room_Info_Res res = (GS2C_Room_Info_Res)pak.m_object;
		
		if(res.errorCode == 10000){
			// The particle flag is true only while interactions remain. For example, 2 of 3 gives
			// true, and 3 of 3 gives false.
			Singleton<Globals>.Instance.MGameDataManager.MActorData.DisplayParticle = res.nowInteractiveCount < res.maxInteractiveCount;
			//更新服务器端的室内等级信息
			Singleton<Globals>.Instance.MGameDataManager.MActorData.GRoomData.MRoomDetailDataList.Clear();
			
			// The table was cleared just above and is refilled with one entry per room, keyed by
			// roomId.
			for (int i = 0; i < res.roleRoom.Count; i++) {
				PlayerRoomData.DetailData detailData;
				detailData = new PlayerRoomData.DetailData();
				detailData.RoomID = res.roleRoom[i].roomId;
				detailData.RoomLevel = res.roleRoom[i].roomLv;
				Singleton<Globals>.Instance.MGameDataManager.MActorData.GRoomData.MRoomDetailDataList.Add(res.roleRoom[i].roomId, detailData);
			}
		}
		else{
		}
	}
	
	//种子界面发送的花盆列表请求相应
	[PacketHandlerAttribute(PacketOpcode.FLOWERPOT_LIST_REQ, typeof(GS2C_Flowerpot_List_Res))]
	public void ReceiveFlowerpotList(Packet pak){
		// Rebuilds the pot map of an open potting window; if that window is closed the response is
		// dropped.
		GS2C_Flowerpot_List_Res res = (GS2C_Flowerpot_List_Res)pak.m_object;
		if(res.errorCode == 10000){
			GUIPotting gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPotting>();
			
			
			if(null != gui){
				gui.PotDictionary.Clear();
				foreach(GS2C_Flowerpot_List_Res.Flowerpot pot in res.pots){
					GUIPotting.PotData data = new GUIPotting.PotData();
					data.serialNum = pot.serialNum;
					data.roomId = pot.roomId;
					data.isGoldPot = pot.isGoldPot;
					data.seedId = pot.seedId;
					data.growLeftTime = pot.growLeftTime;
					data.lifeLeftTime = pot.lifeLeftTime;
					data.nowPickCount = pot.nowPickCount;
					// Pots are keyed by room and serial number. For rooms 1 and 2 the key is
					// (roomId-1)*2+serialNum, so room 1 serial 1 gives 1 and room 2 serial 1 gives
					// 3. Any roomId of 3 or more gives 4+serialNum, so room 3 serial 1 gives 5.
					int KeyId;
					if(pot.roomId < 3){
						KeyId = (pot.roomId - 1)*2 + pot.serialNum;
					}
					else{
						KeyId = (4) + pot.serialNum;
					}
					
					// If two pots map to the same key, PotDictionary.Add throws and the remaining
					// pots are not added.
					gui.PotDictionary.Add(KeyId, data);
				}
				// The seed count from the response is used when the window redraws the pots.
				gui.DisplayMyPotting(res.seedCount);
			}
			
		}
		else{
		}
	}

	//请求回应 铲除花的回应
	[PacketHandlerAttribute(PacketOpcode.FLOWERPOT_CLEAR_REQ, typeof(GS2C_Flowerpot_Clear_Res))]
	public void ReceiveFlowerpotClear(Packet pak){
		// Plays the uproot sound and passes the response to an open potting window, which updates
		// the affected pot itself.
		GS2C_Flowerpot_Clear_Res res = (GS2C_Flowerpot_Clear_Res)pak.m_object;
		if(res.errorCode == 10000){
			Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundUproot");
			GUIPotting gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPotting>();
			if(null != gui){
				gui.DigFlower(res);
			}
		}
		else{
		}
	}
	//请求回应 加快生长的回应
	[PacketHandlerAttribute(PacketOpcode.FLOWERPOT_SPEEDUP_REQ, typeof(GS2C_Flowerpot_Speed_Up_Res))]
	public void ReceiveFlowerpotSpeedUp(Packet pak){
		// Plays the level-up sound and passes the speed-up response to the potting window, if it
		// is open.
		GS2C_Flowerpot_Speed_Up_Res res = (GS2C_Flowerpot_Speed_Up_Res)pak.m_object;
		if(res.errorCode== 10000){
			Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundLevelUp");
			GUIPotting gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPotting>();
			if(null != gui ){
				gui.AccelerateFlower(res);
			}
		}
		else{
		}
	}

	//请求回应 采摘的回应
	[PacketHandlerAttribute(PacketOpcode.FLOWERPOT_PICK_REQ, typeof(GS2C_Flowerpot_Pick_Res))]
	public void ReceiveFlowerpotPick(Packet pak){
		// Plays the pick sound and passes the response to an open potting window.
		GS2C_Flowerpot_Pick_Res res = (GS2C_Flowerpot_Pick_Res)pak.m_object;
		
		
		if(res.errorCode == 10000){
			Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundGetItem");
			GUIPotting gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPotting>();
			if(null != gui){
				gui.Pick(res);
			}
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.FLOWERPOT_PLANT_REQ, typeof(GS2C_Flowerpot_Plant_Res))]
	public void ReceiveFlowerpotPlant(Packet pak){
		// The potting window receives the response on both success and failure, so it must read
		// errorCode itself. Only success plays the planting sound.
		GS2C_Flowerpot_Plant_Res res = (GS2C_Flowerpot_Plant_Res)pak.m_object;
		
		
		if(res.errorCode == 10000){
			Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundPlant");
			GUIPotting gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPotting>();
			if(null != gui){
				gui.PlantSeed(res);
			}
		}
		else{
			GUIPotting gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPotting>();
			if(null != gui){
				gui.PlantSeed(res);
			}
		}
	}
	
	//接受种子的回应
	[PacketHandlerAttribute(PacketOpcode.ROOM_SEED_GET_REQ, typeof(GS2C_Room_Seed_Get_Res))]
	public void ReceiveRoomSeedGetRes(Packet pak){
		// Seed gift: queues one drop item per seed, opens the drop window, then refreshes the seed
		// display in an open potting window.
		GS2C_Room_Seed_Get_Res res = (GS2C_Room_Seed_Get_Res)pak.m_object;
		
		if(res.errorCode == 10000){
			ItemConfig itemConfig = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
			foreach(GS2C_Room_Seed_Get_Res.seed seed in res.seeds){
				GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
				item.type = GUISingleDrop.ItemType.SELF_TEXTURE;
				ItemConfig.ItemElement itemElement;
				// If any seed ID is missing from ItemConfig the handler returns at once. Items
				// already queued stay in dropItemList, and neither the drop window nor the potting
				// window is updated.
				bool sq = itemConfig.GetItemElement(seed.seedId,out itemElement);
				if(!sq)
				{
					return;
				}
				string wordtext = Singleton<Globals>.Instance.MDataTableManager.GetWordText(itemElement.NameID);
				// The label is a fixed text-table prefix, a space and the seed's item name.
				item.obj =Singleton<Globals>.Instance.MDataTableManager.GetWordText(5008)+" "+wordtext;
				item.num = seed.seedNum;//发送种子个数
				// The icon path is the item's Icon field under the ItemIcon folder.
				item.spritename = "Icon/ItemIcon/" +
					itemElement.Icon;
				
				GUISingleDrop.dropItemList.Add(item);
			}
			// The drop window reads the shared dropItemList in UpdateData, so every seed is queued
			// before the window is created.
			Singleton<Globals>.Instance.MGUIManager.CreateWindow<GUISingleDrop>(delegate(GUISingleDrop gui){gui.UpdateData();});
			GUIPotting gui1 = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIPotting>();
			
			
			if(null != gui1){
				// After the seeds are received, the potting window's label switches to text 16050
				// and its seed display is redrawn.
				gui1.NotReceivingSeedLabel.text =Singleton<Globals>.Instance.MDataTableManager.GetWordText(16050);
				gui1.DisplaySeed();
			}
		}
		else{
		}
	}

	[PacketHandlerAttribute(PacketOpcode.POTTING_PUSH_REQ, typeof(GS2C_Potting_Push_Res))]
	public void ReceivePottingPushRes(Packet pak){
		// The 10000 branch is empty, so this response has no effect.
		GS2C_Potting_Push_Res res = (GS2C_Potting_Push_Res)pak.m_object;
		if(res.errorCode == 10000){
		}
	}

	//升级有关
	[PacketHandlerAttribute(PacketOpcode.ROOM_LEVELUP_REQ, typeof(GS2C_Room_Level_Up_Res))]
	public void ReceiveRoomLevelUp(Packet pak){
		// The dormitory window is looked up before the errorCode check. It is called only on
		// success, so the errorCode it receives there is always 10000, and false is passed as the
		// last argument.
		GS2C_Room_Level_Up_Res res = (GS2C_Room_Level_Up_Res)pak.m_object;
		GUIDormitory gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIDormitory>();
		
		if(res.errorCode == 10000){
			//室内升级成功提示
			Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundLevelUp");
			if(null != gui){
				gui.ReceiveLevelUp(res.errorCode, res.roomId, res.newLevel,
				                   res.newEnergy, res.newLovepoint, false);
			}
		}
		else{
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.ROOM_INTERACTIVE_REQ, typeof(GS2C_Room_Interactive_Res))]
	public void ReceiveRoomInteractive(Packet pak){
		// Forwards the result of an interaction and the current and maximum interaction counts to
		// an open dormitory window, on success only.
		GS2C_Room_Interactive_Res res = (GS2C_Room_Interactive_Res)pak.m_object;
		GUIDormitory gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIDormitory>();
		
		if(res.errorCode == 10000){
			if(null != gui){
				gui.ReceiveRoomInteractive(res.actionPart, res.actionSuccess, res.girlIntimacy, res.nowInteractiveCount, res.maxInteractiveCount);
			}
		}
		else{
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.ROOM_RELOVEPOINT_REQ, typeof(GS2C_Room_ReLove_Res))]
	public void ReceiveRoomReLove(Packet pak){
		// Passed to the dormitory window whatever the errorCode, so the window decides how to show
		// a failure.
		GS2C_Room_ReLove_Res res = (GS2C_Room_ReLove_Res)pak.m_object;
		GUIDormitory gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIDormitory>();

		if(null != gui){
			gui.ReceiveRoomReLove(res.errorCode, res.effectLovepoint);
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.ROOM_REENERGY_REQ, typeof(GS2C_Room_ReEnergy_Res))]
	public void ReceiveRoomReEnergy(Packet pak){
		// Like the love-point refill above, the energy result and errorCode both go to the
		// dormitory window, which handles failure itself.
		GS2C_Room_ReEnergy_Res res = (GS2C_Room_ReEnergy_Res)pak.m_object;
		GUIDormitory gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIDormitory>();
		
		if(null != gui){
			gui.ReceiveRoomReEnergy(res.errorCode, res.effectEnergy);
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.FRIEND_ADDMESSAGE_LIST_REQ, typeof(GS2C_Friend_AddMessage_List_Res))]
	public void ReceiveFriendAddMessageList(Packet pak){
		// Forwards the friend-request list to an open friend window, on success only.
		GS2C_Friend_AddMessage_List_Res res = (GS2C_Friend_AddMessage_List_Res)pak.m_object;
		if(res.errorCode == 10000){
			GUIMyFriend gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMyFriend>();
			if(null != gui){
				gui.ReceiveFriendAddMessageList(res.friendRes);
			}
		}
		else{
		}
	}
	
	[PacketHandlerAttribute(PacketOpcode.FRIEND_MESSAGE_OPERATE_REQ, typeof(GS2C_Friend_Message_Operate_Res))]
	public void ReceiveFriendMessageOperate(Packet pak){
		Debug.Log("GS2C_Friend_Message_Operate_Res,Enter");
		// On success, forwards the target role and operation type to an open friend window;
		// otherwise the response is ignored.
		GS2C_Friend_Message_Operate_Res res = (GS2C_Friend_Message_Operate_Res)pak.m_object;
		if(res.errorCode == 10000){
			GUIMyFriend gui = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUIMyFriend>();
			
			if(null != gui){
				gui.ReceiveFriendMessageOperate(res.targetRoleId, res.operateType);
			}
		}
		else{
		}
	}
}
