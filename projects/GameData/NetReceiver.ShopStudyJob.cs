/*
 * Handles server replies for the shop, gift, task, building-task, study and part-time job
 * features. Each handler is bound by its PacketHandler attribute to an opcode and reply type, and
 * casts pak.m_object to that type. Apart from the task-label handler, which clears a flag first,
 * they act only when errorCode is 10000. Results are written into shared managers reached through
 * Globals.Instance, such as the shop goods cache, the building task list and the job list, and
 * matching windows are opened with CreateWindow or found with GetGUIWindow. Some handlers send
 * follow-up requests through NetSender, and the job handlers depend on
 * MJobManager.CurrentWorkingJobID being set before the reply arrives.
 */
using UnityEngine;
using System.Collections.Generic;

///
///七牛sdk迁移后的网络协议返回代码
///
public partial class NetReceiver : Singleton<NetReceiver>
{
    #region 商店

    //ReceiveGetGoodsRes
    [PacketHandler(PacketOpcode.SHOP_GET_GOODS_REQ, typeof(rennotia.GS2C_Shop_Get_Goods_Res))]
    public void ReceiveGetGoodsRes(Packet pak)
    {
        // The explicit cast expects the dispatcher to have stored a GS2C_Shop_Get_Goods_Res in
        // m_object for this opcode; a different type would throw InvalidCastException. Any
        // errorCode other than 10000 leaves the cache and every window unchanged.
        rennotia.GS2C_Shop_Get_Goods_Res info = (rennotia.GS2C_Shop_Get_Goods_Res)pak.m_object;
		if(info.errorCode==10000){
            int shopID = info.shopId;
            long refreshTime = info.refreshTime;
            int refreshMoney = info.refreshMoney;

            ///添加到本地列表
            ShopDataManager.ShopInfo temp = null;
            // The first reply for a shop id creates its ShopInfo with this reply's refreshTime and
            // refreshMoney. A later reply reuses the cached entry without overwriting those two
            // fields, unlike the refresh handler, so the cached values keep their first-seen
            // numbers. The window below still receives the new refreshTime.
            if (!Globals.Instance.mShopDataManager.shopToGoodList.ContainsKey(shopID))
            {
                temp = new ShopDataManager.ShopInfo();
                temp.shopID = shopID;
                temp.refreshTime = refreshTime;
                temp.refreshMoney = refreshMoney;
                temp.mShopGoodsList = new List<ShopDataManager.GoodsInfo>();

                Globals.Instance.mShopDataManager.shopToGoodList[shopID] = temp;
            }
            else
            {
                temp = Globals.Instance.mShopDataManager.shopToGoodList[shopID];
            }
            // The existing list object is emptied and refilled rather than replaced, so anything
            // holding a reference to it sees the new contents. An empty goods array leaves the
            // shop with no goods at all, not with the previous ones.
            temp.mShopGoodsList.Clear();
            for (int i = 0; i < info.goods.Count; i++)
            {
                // Each server good becomes a new GoodsInfo appended in server order, so list index
                // i matches info.goods[i]. Note the field pairings: isGirlHave goes to nHaveBuy
                // and haveBuyCount goes to nBoughtCount.
                ShopDataManager.GoodsInfo vTemp = new ShopDataManager.GoodsInfo();
                vTemp.nId = info.goods[i].itemId;
                vTemp.nCurrencyType = info.goods[i].currencyType;
                vTemp.nPrice = info.goods[i].price;
                vTemp.nPriceDiscount = info.goods[i].priceDiscount;
                vTemp.nDiscount = info.goods[i].discount;
                vTemp.nIsNew = info.goods[i].isNew;
                vTemp.nHaveBuy = info.goods[i].isGirlHave;
                vTemp.nLimitCount = info.goods[i].limitCount;
                vTemp.nBoughtCount = info.goods[i].haveBuyCount;
                // The refresh handler below copies skillPercent the same way.
                vTemp.nSkillDiscount = info.goods[i].skillPercent;

                vTemp.isDream = info.goods[i].isDream;
                vTemp.nGoodRegId = info.goods[i].goodRegId;

                // goodsId is kept in addition to nId (itemId) and nGoodRegId, so all three
                // identifiers from the reply survive in the cache.
                vTemp.goodsId = info.goods[i].goodsId;
                temp.mShopGoodsList.Add(vTemp);
            }

            //如果是服装
            if (shopID == 5101)
            {
                // For shop 5101 setShopID runs before updateGUI and setRefreshTime, so the window
                // already holds the shop id when it redraws.
                Globals.Instance.MGUIManager.CreateWindow<GUIClothShop>(
                    delegate(GUIClothShop gui)
                    {
                        gui.setShopID(shopID);
                        gui.updateGUI();
                        gui.setRefreshTime(refreshTime);

                        // The teaching step stored under key x19 moves from 6 to 7 only when this
                        // window opens while the step is exactly 6. At any other step nothing is
                        // written, so opening the cloth shop again does not repeat the transition.
                        // NewOpenWindowEvent is then raised with the window name.
                        int step = Globals.Instance.MTeachManager.NewGetTeachStep("x19");
                        if (step == 6)
                        {
                            Globals.Instance.MTeachManager.NewWriteSaveData("x19", 7, false);
                            Globals.Instance.MTeachManager.NewOpenWindowEvent("GUIClothShop");
                        }
                    }
                );
                
            }
            else if (shopID == 5102 || shopID == 5104 || shopID == 5401)
            {
                // Shops 5102, 5104 and 5401 share GUIShop, and no updateGUI call is made for them
                // here. Any shop id not listed in these branches, such as 5103, only updates the
                // cache and opens no window in this handler.
                Globals.Instance.MGUIManager.CreateWindow<GUIShop>(
                    delegate(GUIShop gui)
                    {
                        gui.setShopID(shopID);
                        gui.setRefreshTime(refreshTime);
                    }
                );
            }
            else if (shopID == 5501)
            {
                Globals.Instance.MGUIManager.CreateWindow<GUIShop>(
                    delegate(GUIShop gui)
                    {
                        // isMedalShop is set before setShopID, so GUIShop already knows its mode
                        // when it receives the id of shop 5501.
                        gui.isMedalShop = true;
                        gui.setShopID(shopID);
                        gui.setRefreshTime(refreshTime);
                    }
                );
            }
		
        }
    }

    ///
    ///ReceiveShopBuyRes，兑换商品返回
    ///
    [PacketHandler(PacketOpcode.SHOP_BUY_REQ, typeof(rennotia.GS2C_Shop_Buy_Res))]
    public void ReceiveShopBuyRes(Packet pak)
    {
        // Only a reply with errorCode 10000 updates counts, plays the sound or shows any window; a
        // failed purchase does nothing here.
        rennotia.GS2C_Shop_Buy_Res info = (rennotia.GS2C_Shop_Buy_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
            //动画不要播放,因为玩家购买后 可能没拿到这样道具 造成迷惑.
            Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundGetItem");
            // Tip 5001 is shown with duration 3, as are the other center tips in this file.
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(5001,3);
            // The server's haveBuyCount for this shop and item goes into the cache before any
            // window is touched, so windows refreshed below see the new bought count.
            Globals.Instance.mShopDataManager.updateShopGoodInfo(info.shopId, info.itemId, info.haveBuyCount);
            //如果是服装
            if (info.shopId == 5101)
            {
                // The shop id checks below are separate ifs, not else-ifs, but the ids are all
                // distinct, so at most one branch runs. Shops 5101, 5102, 5104, 5401, 5103 and
                // 5501 go through CreateWindow, while 5201 and 5301 only touch a window that is
                // already open.
                Globals.Instance.MGUIManager.CreateWindow<GUIClothShop>(
                    delegate(GUIClothShop gui)
                    {
                        gui.updateGUIBuyIcon(info.itemId);
                    }
                );
                
            }
            if (info.shopId == 5102 || info.shopId == 5104 || info.shopId == 5401)
            {
                Globals.Instance.MGUIManager.CreateWindow<GUIShop>(
                    delegate(GUIShop gui)
                    {
                        gui.updategameGUIBuyIcon(info.itemId);
                    }
                );
            }
            if (info.shopId == 5103)
            {
                Globals.Instance.MGUIManager.CreateWindow<GUIShopMass>(
                    delegate(GUIShopMass gui)
                    {
                        gui.updateGUIBuyIcon(info.itemId);
                    }
                );
            }
            if (info.shopId == 5201)
            {
                // GetGUIWindow returns null when the recommended window is not open; in that case
                // the purchase of shop 5201 updates only the cache.
                GuiRecommended recommendedUI = Globals.Instance.MGUIManager.GetGUIWindow<GuiRecommended>();
                if (recommendedUI != null)
                {
                    recommendedUI.UpdataBuyEnd(info.itemId);
                }
            }
            if (info.shopId == 5501)
            {
                Globals.Instance.MGUIManager.CreateWindow<GUIShop>(
                    delegate(GUIShop gui)
                    {
                        gui.updategameGUIBuyIcon(info.itemId);
                    }
                );
            }
            if (info.shopId == 5301)
            {
                // Shop 5301 only asks an open girl attribute window to recount its props; nothing
                // is created if it is closed.
                GUIGirlAttribute giruattr = Globals.Instance.MGUIManager.GetGUIWindow<GUIGirlAttribute>();
                if (giruattr != null)
                {
                    giruattr.UpdatePropNum();
                }
            }

            //道具提示
            ItemConfig itemCongig = Globals.Instance.MDataTableManager.GetConfig<ItemConfig>();
            ItemConfig.ItemElement itemElement = null;
            // If itemId has no ItemConfig entry, the handler returns here, after the cache and
            // shop windows are updated but before any drop popup is built.
            bool isHave = itemCongig.GetItemElement(info.itemId, out itemElement);
            if (isHave == false)
            {
                return;
            }

            //属性加成表
            NatureAddConfig natureConfig = Globals.Instance.MDataTableManager.GetConfig<NatureAddConfig>();
            NatureAddConfig.ItemNatureObject natureObject = null;


            // A positive girlId builds a SELF_TEXTURE entry. Its text is word 5010 formatted with
            // the girl's name, followed directly by the item name with no space; the gift handler
            // inserts a space there. The icon path is Icon/ItemIcon/ plus the item's Icon value.
            if (info.girlId > 0)
            {
                string item_Name = Globals.Instance.MDataTableManager.GetWordText(itemElement.NameID);
                string girl_Name = Globals.Instance.MGameDataManager.MActorData.GetGirlData(info.girlId).BasicData.Name;
                string text = string.Format(Globals.Instance.MDataTableManager.GetWordText(5010), girl_Name) + item_Name;
                GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                item.type = GUISingleDrop.ItemType.SELF_TEXTURE;
                item.obj = text;
                item.num = 1;
                item.spritename = "Icon/ItemIcon/" + itemElement.Icon;
                item.BGSpriteColor = "148,73,255,255";
                // dropItemList is static, so entries added here are visible to the GUISingleDrop
                // window created at the end of this handler without being passed to it.
                GUISingleDrop.dropItemList.Add(item);

				// A negative GirlAttributeID means no attribute entry, so only the item line is
				// added. Otherwise the id indexes ItemGirlAttributeIcon. For example, id 2 uses
				// ItemGirlAttributeIcon[2] as the sprite, with GirlAttributeValue as num and the
				// girl's name as the label.
				if(itemElement.GirlAttributeID>=0)
				{
	                item = new GUISingleDrop.DropItem();
	                item.type = GUISingleDrop.ItemType.MONEY_ICON;
	                item.obj = girl_Name;
	                item.num = itemElement.GirlAttributeValue;
	                item.spritename = ItemConfig.ItemGirlAttributeIcon[itemElement.GirlAttributeID];
	                item.BGSpriteColor = "148,73,255,255";
	                GUISingleDrop.dropItemList.Add(item);	
				}

                int nIntimacy = itemElement.GirlIntimacy;
            }
            else
            {
                // With no girl the item is shown as an ITEM_ICON entry keyed by itemId, with the
                // server's itemNum as the count, instead of the fixed count 1 used in the girl
                // branch.
                GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                item.type = GUISingleDrop.ItemType.ITEM_ICON;
                item.obj = info.itemId;
                item.num = info.itemNum;
                item.BGSpriteColor = "148,73,255,255";
                GUISingleDrop.dropItemList.Add(item);

                //属性值

                if(itemElement.RoloAttributeID>=0){
	                // The role attribute entry follows the same rule as the girl attribute one: it
	                // is added only for RoloAttributeID >= 0, which indexes ItemAttributeIcon, and
	                // is labelled with word 5009.
	                item = new GUISingleDrop.DropItem();
	                item.type = GUISingleDrop.ItemType.MONEY_ICON;
	                item.obj = Globals.Instance.MDataTableManager.GetWordText(5009);
	                item.num = itemElement.RoloAttributeValue;
	                item.spritename = ItemConfig.ItemAttributeIcon[itemElement.RoloAttributeID];
	                item.BGSpriteColor = "148,73,255,255";
	                GUISingleDrop.dropItemList.Add(item);	
				}
            }
            // The drop window is requested on every successful purchase of a known item. The gift
            // handler instead creates one only when no GUISingleDrop is open.
            Globals.Instance.MGUIManager.CreateWindow<GUISingleDrop>(
                delegate(GUISingleDrop gui)
                {
                    gui.UpdateData();
                }
            );
            Debug.Log("ReceiveShopBuyRes success !!!!!!!!!!!");
		}
    }
   
    /// 
    /// 请求刷新商店，返回结果
    /// 
    [PacketHandler(PacketOpcode.SHOP_REFRESH_REQ, typeof(rennotia.GS2C_Shop_Refresh_Res))]
    public void ReceiveShopRefreshRes(Packet pak)
    {
        rennotia.GS2C_Shop_Refresh_Res info = (rennotia.GS2C_Shop_Refresh_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
            // A refresh that succeeds shows two center tips: 11201035 before the cache is rebuilt
            // and 5011 after the windows are requested.
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(11201035,3);
            int shopID = info.shopId;
            long refreshTime = info.refreshTime;
            int refreshMoney = info.refreshMoney;
            ///添加到本地列表
            ShopDataManager.ShopInfo temp = null;
            // The refreshTime and refreshMoney from this reply are stored for both new and cached
            // shops.
            if (!Globals.Instance.mShopDataManager.shopToGoodList.ContainsKey(shopID))
            {
                temp = new ShopDataManager.ShopInfo();
                temp.shopID = shopID;
                temp.refreshTime = refreshTime;
                temp.refreshMoney = refreshMoney;
                temp.mShopGoodsList = new List<ShopDataManager.GoodsInfo>();

                Globals.Instance.mShopDataManager.shopToGoodList[shopID] = temp;
            }
            else
            {
                temp = Globals.Instance.mShopDataManager.shopToGoodList[shopID];
                temp.refreshTime = refreshTime;
                temp.refreshMoney = refreshMoney;
            }
            // This is the same rebuild as in the goods reply: the list is emptied, then refilled
            // in server order with identical field pairings.
            temp.mShopGoodsList.Clear();
            for (int i = 0; i < info.goods.Count; i++)
            {
                ShopDataManager.GoodsInfo vTemp = new ShopDataManager.GoodsInfo();
                vTemp.nId = info.goods[i].itemId;
                vTemp.nCurrencyType = info.goods[i].currencyType;
                vTemp.nPrice = info.goods[i].price;
                vTemp.nPriceDiscount = info.goods[i].priceDiscount;
                vTemp.nDiscount = info.goods[i].discount;
                vTemp.nIsNew = info.goods[i].isNew;
                vTemp.nHaveBuy = info.goods[i].isGirlHave;
                vTemp.nLimitCount = info.goods[i].limitCount;
                vTemp.nBoughtCount = info.goods[i].haveBuyCount;
                vTemp.nSkillDiscount = info.goods[i].skillPercent;

                vTemp.isDream = info.goods[i].isDream;
                vTemp.nGoodRegId = info.goods[i].goodRegId;

                vTemp.goodsId = info.goods[i].goodsId;
                temp.mShopGoodsList.Add(vTemp);
            }

            //如果是服装
            if (shopID == 5101)
            {
                // Unlike the goods reply, the cloth shop is not given a teaching-step check here,
                // so refreshing never advances the x19 step.
                Globals.Instance.MGUIManager.CreateWindow<GUIClothShop>(
                     delegate(GUIClothShop gui)
                     {
                         gui.setShopID(shopID);
                         gui.updateGUI();
                         gui.setRefreshTime(refreshTime);
                     }
                 );
            }
            else if (shopID == 5102 || shopID == 5104 || shopID == 5401)
            {
                // The window routing differs from the goods reply. Shop 5103 opens GUIShopMass
                // here, and 5501 has no branch, so a refresh of shop 5501 changes only the cached
                // goods and refresh values.
                Globals.Instance.MGUIManager.CreateWindow<GUIShop>(
                     delegate(GUIShop gui)
                     {
                         gui.setShopID(shopID);
                         gui.setRefreshTime(refreshTime);
                     }
                 );
            }
            else if (shopID == 5103)
            {
                Globals.Instance.MGUIManager.CreateWindow<GUIShopMass>(
                     delegate(GUIShopMass gui)
                     {
                         gui.setShopID(shopID);
                         gui.setRefreshTime(refreshTime); 
                     }
                 );
            }
            // This tip is requested after the window requests, whatever the shop id, including ids
            // that opened no window.
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(5011,3);
        }
    }
    #endregion

    #region 送礼
    /// <summary>
    /// ReceiveGiveGiftRes 礼物送出 结果返回 
    /// </summary>
    /// <param name="pak">Pak.</param>
    [PacketHandler(PacketOpcode.PACKET_ITEM_GIVE_GIRL_REQ, typeof(rennotia.Pack_Give_Item_Res))]
    public void ReceiveGiveGiftRes(Packet pak)
    {
        // The sound, tip 5007 and the window notifications below run for any successful gift,
        // whether or not girlId is positive.
        rennotia.Pack_Give_Item_Res info = (rennotia.Pack_Give_Item_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
            Globals.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundGetItem");
            Globals.Instance.MGUIManager.ShowSimpleCenterTips(5007,3);
            {
                //从背包里界面
                GUIShipBag guiShipBag = Globals.Instance.MGUIManager.GetGUIWindow<GUIShipBag>();
                // SentSuccess(true) reaches the bag window only if it is currently open.
                if (guiShipBag != null)
                {
                    guiShipBag.SentSuccess(true);
                }
            }
            {
                //还有界面
                GUIDating guiDating = Globals.Instance.MGUIManager.GetGUIWindow<GUIDating>();
                // An open dating window leads to a fresh reminder list request rather than a
                // direct update; its reply is handled elsewhere.
                if (guiDating != null)
                {
                    //刷新女生心情
                    NetSender.Instance.C2GSPlayerReminderList();
                }
            }


            // The drop popup is built only when girlId is positive; otherwise the handler ends
            // after the tip and window notifications.
            if (info.girlId > 0)
            {
                ItemConfig itemCongig = Globals.Instance.MDataTableManager.GetConfig<ItemConfig>();
                ItemConfig.ItemElement itemElement = null;
                // An item id missing from ItemConfig stops the handler before any popup entry is
                // added.
                bool isHave = itemCongig.GetItemElement(info.itemId, out itemElement);
                if (isHave == false)
                {
                    return;
                }

                //属性加成表
                NatureAddConfig natureConfig = Globals.Instance.MDataTableManager.GetConfig<NatureAddConfig>();
                NatureAddConfig.ItemNatureObject natureObject = null;

                string item_Name = Globals.Instance.MDataTableManager.GetWordText(itemElement.NameID);
                string girl_Name = Globals.Instance.MGameDataManager.MActorData.GetGirlData(info.girlId).BasicData.Name;
                // Word 5010 is formatted with the girl's name and joined to the item name with a
                // single space.
                string text = string.Format(Globals.Instance.MDataTableManager.GetWordText(5010), girl_Name) + " " + item_Name;
                GUISingleDrop.DropItem item = new GUISingleDrop.DropItem();
                item.type = GUISingleDrop.ItemType.SELF_TEXTURE;
                item.obj = text;
                item.num = 1;
                item.spritename = "Icon/ItemIcon/" + itemElement.Icon;
                item.BGSpriteColor = "148,73,255,255";
                GUISingleDrop.dropItemList.Add(item);

                // GirlAttributeID >= 0 selects the icon from ItemGirlAttributeIcon and adds a
                // second entry valued GirlAttributeValue; a negative id adds no second entry.
                if (itemElement.GirlAttributeID >= 0)
                {
                    item = new GUISingleDrop.DropItem();
                    item.type = GUISingleDrop.ItemType.MONEY_ICON;
                    item.obj = girl_Name;
                    item.num = itemElement.GirlAttributeValue;
                    item.spritename = ItemConfig.ItemGirlAttributeIcon[itemElement.GirlAttributeID];
                    item.BGSpriteColor = "148,73,255,255";
                    GUISingleDrop.dropItemList.Add(item);
                }
                int nIntimacy = itemElement.GirlIntimacy;

                // A new drop window is created only when none is open. If one already exists, the
                // new entries are appended to the static list, but UpdateData is not called from
                // here.
                if (null == Globals.Instance.MGUIManager.GetGUIWindow<GUISingleDrop>())
                {
                    Globals.Instance.MGUIManager.CreateWindow<GUISingleDrop>(
                        delegate(GUISingleDrop gui)
                        {
                            gui.UpdateData();
                        }
                    );
                }
                Debug.Log("ReceiveGiveGiftRes success !!!!!!!!!!!");	
            }
		}
    }
    #endregion

    #region 任务
    /// 
    /// ReceiveTaskLablesRes，返回任务标签
    /// 
    [PacketHandler(PacketOpcode.GS2C_TASK_GET_LABEL_RES, typeof(rennotia.GS2C_Task_GetLabels_Res))]
    public void ReceiveTaskLablesRes(Packet pak)
    {
        rennotia.GS2C_Task_GetLabels_Res info = (rennotia.GS2C_Task_GetLabels_Res)pak.m_object;
        // requestTasking is cleared before the error check, so a failed reply also releases the
        // flag and allows a new label request.
        Globals.Instance.MTaskManager.requestTasking = false;
        if (info.errorCode == 10000)
        {
            Globals.Instance.MGUIManager.CreateWindow<GUITaskTalkView>(
                delegate(GUITaskTalkView talkView)
                {
                    // The server's task list is passed to the window as it arrives, with no local
                    // copy kept by this handler.
                    talkView.showTaskLables(info.tasks);
                    Debug.Log("ReceiveTaskLablesRes success !!!!!!!!!!!");
                }
            );
        }

    }
    #endregion

    #region 任务NPC相关
    /// 
    /// 建筑任务随机包，返回结果处理
    /// 
    [PacketHandler(PacketOpcode.GS2C_TASK_PORT_RANDOM_RES, typeof(rennotia.GS2C_Task_Port_Res))]
    public void ReceivePortTaskRandomRes(Packet pak)
    {
        rennotia.GS2C_Task_Port_Res info = (rennotia.GS2C_Task_Port_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
            // BuildTaskInfoList is replaced wholesale by this reply, so an empty RandomTasks array
            // leaves no building tasks at all.
            Globals.Instance.MTaskManager.BuildTaskInfoList.Clear();
            for (int i = 0; i < info.RandomTasks.Count; i++)
            {
                TaskManager.BuildTaskInfo tempInfo = new TaskManager.BuildTaskInfo();
                tempInfo.BuildID = info.RandomTasks[i].buildId;
                tempInfo.TaskID = info.RandomTasks[i].taskId;
                tempInfo.IsMainTask = info.RandomTasks[i].isMain;

                Globals.Instance.MTaskManager.BuildTaskInfoList.Add(tempInfo);
            }

            // The main-task icons are refreshed only after the whole list is rebuilt, so they
            // reflect every task in the reply.
            Globals.Instance.MNpcManager.UpdateBuildMainTaskIcon();
        }
    }


    //ReceiveBuildingFunctionList
    [PacketHandler(PacketOpcode.SYSTEM_BUILDING_FUNCTION_REQ, typeof(rennotia.GS2C_Buildings_Res))]
    public void ReceiveBuildingFunctionList(Packet pak)
    {
        rennotia.GS2C_Buildings_Res info = (rennotia.GS2C_Buildings_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
            
        }
    }

    #endregion

    #region 学校活动
    /// <summary>
    /// 收到科目返回数据.
    /// </summary>
    /// <param name="pak">Pak.</param>
    [PacketHandler(PacketOpcode.C2GS_SUBJECT_GET_REQ, typeof(rennotia.GS2C_Subject_Get_Res))]
    public void ReceiveSubjectList(Packet pak)
    {
        rennotia.GS2C_Subject_Get_Res info = (rennotia.GS2C_Subject_Get_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
            // The radar scan is hidden before the study window receives the subject list.
            Globals.Instance.MGUIManager.CreateWindow<GUIStudy>(
                delegate(GUIStudy guiStudy)
                {
                    GUIRadarScan.Hide();
                    guiStudy.UpdateData(info.subjects);
                    Debug.Log("ReceiveBuildingFunctionList success !!!!!!!!!!!");
                }
            );
        }
    }
    /// <summary>
    /// 得到友人学习返回数据.
    /// </summary>
    /// <param name="pak">Pak.</param>
    [PacketHandler(PacketOpcode.C2GS_SUBJECT_GET_BUDDY_REQ, typeof(rennotia.GS2C_Subject_Get_Buddy_Res))]
    public void ReceiveGetStudyFriendResponse(Packet pak)
    {
        rennotia.GS2C_Subject_Get_Buddy_Res info = (rennotia.GS2C_Subject_Get_Buddy_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
            // This and the following study handlers forward their reply only to an already open
            // GUIStudy; with the window closed, the reply is dropped.
            GUIStudy guiStudy = Globals.Instance.MGUIManager.GetGUIWindow<GUIStudy>();
            if (guiStudy != null)
            {
                guiStudy.showStudyFriend(info.buddys);
            }
        }
    }
    /// <summary>
    /// 返回学习返回数据
    /// </summary>
    /// <param name="pak">Pak.</param>
    [PacketHandler(PacketOpcode.C2GS_SUBJECT_STUDY_REQ, typeof(rennotia.GS2C_Subject_Study_Res))]
    public void ReceiveStudyResponse(Packet pak)
    {
        rennotia.GS2C_Subject_Study_Res info = (rennotia.GS2C_Subject_Study_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
            GUIStudy guiStudy = Globals.Instance.MGUIManager.GetGUIWindow<GUIStudy>();
            if (guiStudy != null)
            {
                // The whole reply object is passed on, not selected fields.
                guiStudy.showStudyResutl(info);
            }
        }
    }

    /// <summary>
    /// 额外奖励返回数据.
    /// </summary>
    /// <param name="pak">Pak.</param>
    [PacketHandler(PacketOpcode.C2GS_SUBJECT_REWARDEXTRE_REQ, typeof(rennotia.GS2C_Subject_RewardExtra_Res))]
    public void ReceiveSubjectExtraRewardResponse(Packet pak)
    {
        rennotia.GS2C_Subject_RewardExtra_Res info = (rennotia.GS2C_Subject_RewardExtra_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
            GUIStudy guiStudy = Globals.Instance.MGUIManager.GetGUIWindow<GUIStudy>();
            if (guiStudy != null)
            {
                guiStudy.updateStudyProgram(info);
            }
        }
    }



    /// <summary>
    /// 学期结束时，完成科目返回数据.
    /// </summary>
    /// <param name="pak">Pak.</param>
    [PacketHandler(PacketOpcode.C2GS_SUBJECT_TERM_FINISH_LIST_REQ, typeof(rennotia.GS2C_Finish_Subject_List_Res))]
    public void ReceiveSubjectFinishedListResponse(Packet pak)
    {
        rennotia.GS2C_Finish_Subject_List_Res info = (rennotia.GS2C_Finish_Subject_List_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
            GUIStudy guiStudy = Globals.Instance.MGUIManager.GetGUIWindow<GUIStudy>();
            if (guiStudy != null)
            {
                guiStudy.showAllFinishedSubject(info.subjects);
            }
        }
    }


    /// <summary>
    /// 选择主修学科返回数据.
    /// </summary>
    /// <param name="pak">Pak.</param>
    [PacketHandler(PacketOpcode.C2GS_SUBJECT_TERM_CHOOSE_FACULTY_REQ, typeof(rennotia.GS2C_Term_Choose_Dept_Res))]
    public void ReceiveChooseDeptResponse(Packet pak)
    {
        rennotia.GS2C_Term_Choose_Dept_Res info = (rennotia.GS2C_Term_Choose_Dept_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
            // The department window is closed first, then the subject list is requested again with
            // the InStudy value from the shop data manager.
            GUIDepartSelect guiDepart = Globals.Instance.MGUIManager.GetGUIWindow<GUIDepartSelect>();
            if (guiDepart != null)
            {
                guiDepart.Close();
            }

            NetSender.Instance.C2GSRequestStudySubjectList(Globals.Instance.mShopDataManager.InStudy);
        }
    }



    ///
    /// 判断是否完成返回数据
    /// 
    [PacketHandler(PacketOpcode.GS2C_SUBJECT_TERM_FINISH_RES, typeof(rennotia.GS2C_Term_IsFinish_Res))]
    public void ReceiveIsTermFinishedResponse(Packet pak)
    {
        rennotia.GS2C_Term_IsFinish_Res info = (rennotia.GS2C_Term_IsFinish_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
			// TermID is stored and TermStudyEnd reset to false before the department window is
			// requested, so both are already set when its callback runs.
			Globals.Instance.MGameDataManager.MActorData.RoleGirl.TermID = info.TermId;
            Globals.Instance.mShopDataManager.TermStudyEnd = false;
            Globals.Instance.MGUIManager.CreateWindow<GUIDepartSelect>(
                delegate(GUIDepartSelect guiDepartSelect)
                {
                    // Inside the callback an open study window is closed and the explore window
                    // hidden, then IsChooseFaculty receives the reply's chooseFaculty and TermId.
                    GUIStudy guiStudy = Globals.Instance.MGUIManager.GetGUIWindow<GUIStudy>();
                    if (guiStudy != null)
                    {
                        guiStudy.Close();
                    }

                    GUIBuildExplore guiExplore = Globals.Instance.MGUIManager.GetGUIWindow<GUIBuildExplore>();
                    if(guiExplore != null)
                    {
                        guiExplore.SetVisible(false);
                    }

                    guiDepartSelect.IsChooseFaculty(info.chooseFaculty, info.TermId);
                }
            );
        }
    }


	#endregion
	
	#region 打工
    /// 
    /// 打工任务 C2GS_JOB_GET_REQ 请求长时间在建筑内，去打工  请求打工列表返回结果
    /// 
	[PacketHandler(PacketOpcode.C2GS_PLAYER_JOB_LIST_REQ, typeof(rennotia.GS2C_Job_Get_Palyer_Res))]
    public void ReceiveJobResponse(Packet pak)
    {
		rennotia.GS2C_Job_Get_Palyer_Res info = (rennotia.GS2C_Job_Get_Palyer_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
            // The job list is cleared and refilled from the reply, mapping type to JobState,
            // endTime to JobLeftTime and invite_id to JobInviteFriendID; an empty reply leaves no
            // jobs.
            Globals.Instance.MJobManager.getJobItemInfoList().Clear();
            for (int i = 0; i < info.job.Count; i++)
            {
                JobManager.JobItemInfo jobItemInfo = new JobManager.JobItemInfo();
               	jobItemInfo.JobID = info.job[i].job_id;
                jobItemInfo.JobState = info.job[i].type;
                jobItemInfo.JobLeftTime = info.job[i].endTime;
                jobItemInfo.JobInviteFriendID = info.job[i].invite_id;

                Globals.Instance.MJobManager.getJobItemInfoList().Add(jobItemInfo);
            }

            // The main window's job information is refreshed only if that window is open, after
            // the list is complete.
            GUIMain mainUI = Globals.Instance.MGUIManager.GetGUIWindow<GUIMain>();
            if (mainUI != null)
            {
                mainUI.UpdateJobInformation();
            }
        }
    }

    /// <summary>
    /// 打工任务 开始打工 返回结果
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_JOB_BEGIN_REQ, typeof(rennotia.GS2C_Job_Res))]
	public void ReceiveBeginJobResponse(Packet pak)
	{
		rennotia.GS2C_Job_Res info=(rennotia.GS2C_Job_Res)pak.m_object;
		if(info.errorCode==10000){
            int jobID = info.job_Id;
           	int jobType = 0;
            long endTime = info.job_Time;
            // The invite friend id comes from MJobManager.CurrentWorkingInviteFriendID, set
            // locally before the request was sent, not from the reply.
            long friendInviteID = Globals.Instance.MJobManager.CurrentWorkingInviteFriendID;
            // A job_Time of 0 stores the job with type 1; any other value stores type 0 with
            // job_Time as the end time. For example, job_Time 0 gives type 1 and endTime 0, while
            // job_Time 3600 gives type 0 and endTime 3600. The speed-up handler treats type 1 as
            // the cue to request salary.
            if (info.job_Time == 0)
            {
                jobType = 1;
            }
            // The job is inserted locally before the industry list request below is sent.
            Globals.Instance.MJobManager.insertJobItemInfo(jobID, jobType, endTime, friendInviteID);

            //刷新打工界面
            NetSender.Instance.C2GSRequestIndustryList(0);
            Debug.Log("GS2C_JOB_BEGIN_RES, jobID is " + jobID.ToString()
                + "res.job_Time is " + info.job_Time.ToString());

			
		}
    }

    /// 
    ///C2GS_GET_BUILD_JOB_LIST_REQ 建筑所有的工作列表  返回列表
    /// 
    [PacketHandler(PacketOpcode.C2GS_GET_BUILD_JOB_LIST_REQ, typeof(rennotia.GS2C_Job_Choice_Res))]
    public void ReceiveBuildingJobListResponse(Packet pak)
    {
        rennotia.GS2C_Job_Choice_Res info = (rennotia.GS2C_Job_Choice_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
            Globals.Instance.MGUIManager.CreateWindow<GUIJob>(
                delegate(GUIJob guiStudy)
                {
                    GUIRadarScan.Hide();
                    // The job choices, the refresh time and the refresh cost all come from this
                    // reply and are applied after the radar scan is hidden.
                    guiStudy.UpdateData(info.choice, info.refreshTime);
                    guiStudy.SetRefreshNeedMoney(info.refreshMoney);
                    Debug.Log("ReceiveBuildingJobList success !!!!!!!!!!!");
                }
            );
        }
    }


    /// <summary>
    /// 建筑内业界切换返回数据
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_GET_BUILD_INDUSTRY_LIST_REQ, typeof(rennotia.GS2C_Industry_Choice_Res))]
    public void ReceiveBuildingIndustryResponse(Packet pak)
    {
        rennotia.GS2C_Industry_Choice_Res info = (rennotia.GS2C_Industry_Choice_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
            //更新打工界面  
            Globals.Instance.MGUIManager.CreateWindow<GUIJob>(
                delegate(GUIJob guiStudy)
                {
                    GUIRadarScan.Hide();
                    // The industry choices are shown in the job window, and an open recommended
                    // window is closed in the same callback.
                    guiStudy.updateHangyeData(info.choice);

                    //重置小喇叭界面
                    GuiRecommended recommendedUI = Globals.Instance.MGUIManager.GetGUIWindow<GuiRecommended>();
                    if (recommendedUI != null)
                    {
                        recommendedUI.Close();
                    }
                }
            );
        }
    }

    /// <summary>
    /// 点击刷新候选任务 
    /// </summary>
    /// <returns>The Job refresh response.</returns>
    /// <param name="pak">Pak.</param>
    [PacketHandler(PacketOpcode.C2GS_JOB_REFRESH_REQ, typeof(rennotia.GS2C_Job_Refresh_Res))]
    public void ReceiveJobRefreshResponse(Packet pak)
    {
        rennotia.GS2C_Job_Refresh_Res info = (rennotia.GS2C_Job_Refresh_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
            Globals.Instance.MGUIManager.CreateWindow<GUIJob>(
                delegate(GUIJob guiStudy)
                {
                    GUIRadarScan.Hide();
                    // A refresh updates the window exactly as the job list reply does, then adds
                    // tip 8039.
                    guiStudy.UpdateData(info.choice, info.refreshTime);
                    guiStudy.SetRefreshNeedMoney(info.refreshMoney);
                    Globals.Instance.MGUIManager.ShowSimpleCenterTips(8039, 3);
                }
            );
        }
    }

    /// <summary>
    /// 打工任务 停止打工 返回结果
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_JOB_STOP_REQ, typeof(rennotia.GS2C_Job_Stop_Res))]
    public void ReceiveJobStopResponse(Packet pak)
    {
        rennotia.GS2C_Job_Stop_Res info = (rennotia.GS2C_Job_Stop_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
            // The stopped job's id comes from CurrentWorkingJobID, not from the reply. The job is
            // removed locally before the window shows the new choices.
            int jobID = Globals.Instance.MJobManager.CurrentWorkingJobID;
            Globals.Instance.MJobManager.removeJobItemInfo(jobID);
            //更新打工界面
            Globals.Instance.MGUIManager.CreateWindow<GUIJob>(
                delegate(GUIJob guiStudy)
                {
                    GUIRadarScan.Hide();
                    guiStudy.updateHangyeData(info.choice);
                }
            );
        }
    }
    
    /// 
    /// C2GS_JOB_SPEEDUP_REQ 加速完工  返回
    /// 
    [PacketHandler(PacketOpcode.C2GS_JOB_SPEEDUP_REQ, typeof(rennotia.GS2C_Job_speed_Res))]
    public void ReceiveJobSpeedUpResponse(Packet pak)
    {
        rennotia.GS2C_Job_speed_Res info = (rennotia.GS2C_Job_speed_Res)pak.m_object;

        if (info.errorCode == 10000)
        {
            int jobID = Globals.Instance.MJobManager.CurrentWorkingJobID;
            // The current job receives the jobType and endTime returned by the speed-up.
            Globals.Instance.MJobManager.updateJobItemInfo(jobID, info.jobType, info.endTime);
            
            Globals.Instance.MGUIManager.CreateWindow<GUIJob>(
                delegate(GUIJob guiJob)
                {
                    guiJob.updateSpeedUpUI();
                }
            );

            // When the returned jobType is 1, salary is requested at once for the current job,
            // using its stored invite friend id. If the job is no longer in the local list, no
            // salary request is sent.
            if (info.jobType == 1)
            {
                JobManager.JobItemInfo jobItemInfo = Globals.Instance.MJobManager.getJobItemInfo(jobID);
                if (jobItemInfo != null)
                {
                    NetSender.Instance.C2GSRequestGetJobSalary(jobID, jobItemInfo.JobInviteFriendID);
                }
            }
        }
    }
    
    /// 
    ///C2GS_JOB_INVITE_LIST_REQ 返回好友邀请列表
    /// 
    [PacketHandler(PacketOpcode.C2GS_JOB_INVITE_LIST_REQ, typeof(rennotia.GS2C_Job_Invite_Res))]
    public void ReceiveJobInviteFriendListResponse(Packet pak)
    {
        rennotia.GS2C_Job_Invite_Res info = (rennotia.GS2C_Job_Invite_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
            Globals.Instance.MGUIManager.CreateWindow<GUIJob>(
                delegate(GUIJob guiJob)
                {
                    guiJob.UpdateInviteFirendList(info.inviteMes);
                }
            );
        }
    }

    /// 
    /// C2GS_JOB_GET_SALARY_REQ 工作请求领取工资 返回
    /// 
    [PacketHandler(PacketOpcode.C2GS_JOB_GET_SALARY_REQ, typeof(rennotia.GS2C_Job_Salary_Res))]
    public void ReceiveJobSalaryResponse(Packet pak)
    {
        rennotia.GS2C_Job_Salary_Res info = (rennotia.GS2C_Job_Salary_Res)pak.m_object;
        if (info.errorCode == 10000)
        {
            // The job id is read before the window update; after the window shows the nine salary
            // and industry values, the job is removed and the job data is requested again.
            int jobID = Globals.Instance.MJobManager.CurrentWorkingJobID;
            Globals.Instance.MGUIManager.CreateWindow<GUIJob>(
                    delegate(GUIJob guiJob)
                    {
                        guiJob.updateFinishedWork(info.industryType,info.industryLv, info.industryExp, info.industryMaxExp,info.Job_Money, info.Job_Property, info.Job_Skill_Salary, info.Invite_salary, info.Invite_Property);
                    }
                );

            Globals.Instance.MJobManager.removeJobItemInfo(jobID);
            NetSender.Instance.C2GSRequestJobData();
        }
    }
    #endregion


}
