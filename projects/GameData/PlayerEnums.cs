/*
 * 属性类型
 */
public enum PlayerAtrtrEnum
{
    /// <summary>
    /// Values 1 to 16 are player attributes, 31 to 47 companion and study attributes, 801 to 809
    /// job effect ids and 901 items; each block keeps its own range.
    /// </summary>
    Money = 1,                     //金币
    Diamond = 2,                   //钻石
    Energy = 3,                    //体力
    Most_Energy = 4,               //体力上限
    LovePoint = 5,                 //爱心点数
    Player_Skill = 6,              //玩家技能点数

    //基础属性
    Literature = 7,                //文学
    Math = 8,                      //数学
    Language = 9,                  //外语
    Technology = 10,               //科技
    Sports = 11,                   //体育
    Art = 12,                      //艺术
    Charm = 13,                    //魅力
    Connection = 14,               //人脉
    Consequence = 15,              //声望
    Now_Fortune = 16,              //现有财富

    /// <summary>
    /// The gap 17 to 30 is unassigned, so new player attributes can go there without clashing.
    /// </summary>
    GirlIntimateLevel = 31,        //羁绊等级
    GirlIntimacy = 32,             //亲密度
    GirlNature = 33,               //性格
    GirlDreamId = 34,              //梦想
    GirlFate = 35,                 //缘分
    GirlNeed = 36,                 //女神的需求
    GirlAddFate = 37,              //场景中的额外缘分
    GirlKnowledge = 38,            //见识
    GirlContacts = 39,             //人脉
    GirlCharm = 40,                //魅力
    Faculty = 41,                  //专业

    /// <summary>
    /// Study bonuses 42 to 47 follow the same subject order as the base stats 7 to 12.
    /// </summary>
    StudyLiterature = 42,          //文学加成
    StudyMath = 43,                //数学加成
    StudyLanguage = 44,            //外语加成
    StudyTechnology = 45,          //科技加成
    StudySports = 46,              //体育加成
    StudyArt = 47,                 //艺术加成

    // Job Effect Ids
    Media = 801,
    /// <summary>
    /// Job effect ids count on from 801; keep new jobs inside the 800 block.
    /// </summary>
    IT = 802,
    Eduction = 803,
    Financial = 804,
    JobArt = 805,
    JobSports = 806,
    Trade = 807,
    Diet = 808,
    Building = 809,

    //货源
    Item = 901
}

/// <summary>
/// 玩家性别
/// </summary>
public enum PlayerGender
{
    /// <summary>
    /// Starts at 1; young variants 3 and 4 follow adult 1 and 2.
    /// </summary>
    GENDER_MALE = 1,           //男
    GENDER_FEMALE = 2,         //女
    GENDER_BOY = 3,            //少年
    GENDER_GIRL = 4,           //少女
}
/// <summary>
/// 房间类型
/// </summary>
public enum RoomTypeEnum
{
    /// <summary>
    /// Starts at 1, so zero means no room.
    /// </summary>
    SCHOOLHOME = 1,
    SINGLEHOME = 2,
    SENIORHOME = 3,
    SEASIDEVILLA = 4,
}
