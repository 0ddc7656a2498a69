using UnityEngine;



	
// app中的talk状态
public enum TALKSTATE
{
	/**
	 *  完成任务之前。
	 */
	BEFORE = 1,
	/**
	 *  完成任务. 当前状态为正在跟NPC对话
	 */
	MIDDLE = 2,
	/**
	 *  完成任务, 对话功能执行完毕，需要发送对话结束协议 TaskProto.CG_TASKPLAY_TALK_END
	 */
	ACCOMPLISH = 3,
	/**
	 *  任务结束
	 */
	COMPLETE= 4,
	
	/**
	 * 特殊需求
	 * 
	 */
	Other=5,
	
}

/**
* npc说话类型
*/
internal enum SAY_TYPE
{
	/// <summary>
	/// Zero is the actor, so an unset speaker defaults to the player side.
	/// </summary>
	ACTOR_SAY = 0,
	GIRL_SAY = 1
}

// app中的talk说话类型
public enum TALKTYE
{
	/**
	 * 玩家接受完成任务前的提醒说话。
	 */
	TALK1 = 1,
	/**
	 * 任务战斗前说话.
	 */
	TALK2 = 2,
	/**
	 * 任务战斗胜利后说话.
	 */
	TALK3 = 3,
	/**
	 * 玩家领取任务奖励前的说话.
	 */
	TALK4= 4,

	/**
	* 其它杯动声， 如少女情报里的声音列表点击后的说话
	*/
	TALK5 =5
}

//舰船装备部位定义
public enum ShipEquipmentLocation
{
    /// <summary>
    /// Tens digit groups the slot kind and the units digit the index, e.g. 42 is the second side
    /// armor slot.
    /// </summary>
    GUN_PRIMARY = 11,       //主炮(左)
    GUN_1 = 21,        //副炮（右）
    HULL_ARMOR_1 = 31,     //船舱甲板1
    SHIP_SIDE_ARMOR_1 = 41,//船舷甲板1（因为只有一个船舱，也就是成了左右不分的一个船体）
    SHIP_SIDE_ARMOR_2 = 42,      //船舷甲板2
    ASSISTANT_EQUIP_1 = 51,//船员的配置不需要左右之分了
    /// <summary>
    /// MAX is one past the highest slot, 51, and works as an exclusive upper bound.
    /// </summary>
    MAX = 52,//最大
}

//舰船装备二级装备列表
public enum ShipEquipJuniorType
{

    /// <summary>
    /// Explicit numbers; the upgrade kinds 7 to 9 pair with the base kinds 1, 4 and 5.
    /// </summary>
    WEAPON_CANNON = 1,              //炮同
    WEAPON_AIRPLANE = 2,            //水上飞机
    WEAPON_FISH = 3,                //鱼雷
    HULL = 4,                       //船体
    SHIP_BOARD = 5,                 //舰船上的附加物
    ASSISTANT = 6,                  //船员种类
    BIG_WEAPON_CANNON = 7,          //大型炮同
    THICK_HULL = 8,                 //船体改装装备
    THICK_SHIP_BOARD = 9,           //舰船上的附加物改装装备
}
