/// <summary>
/// The kind of a push (a "new" marker the server sends): the server's pushType numbers, also the
/// type column of PushDataConfig.
/// </summary>
public enum Push_Tpye
{
    BAG_PUSH = 1,               //衣柜新物品
    Gift_BAG_PUSH = 2,          //礼物
    BUDDY_PUSH = 3,             //好友
    EMAIL_PUSH = 4,             //邮件
    JOB_PUSH = 5,               //打工
    SUBJECT_PUSH = 6,           //学习
    SHOP_PUSH = 7,              //商城
    NEW_SKILL = 8,              //新技能
    GIRLDATING_PUSH = 9,        //约会
    GIRLREMAINDER_PUSH = 10,    //约会备忘
    DORMITORY_PUSH = 11,        //宿舍
}
