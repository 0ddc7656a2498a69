/*
 * Plain data records for technology research: two result records carry a technology's id, level,
 * research start time, speed bonus and research points, and StudyTechnologyInfo keeps one
 * technology's research stage as properties. None of these types has methods; they only hold
 * values.
 */
namespace GameData
{
    /// <summary>
    /// Besides the fields it shares with Operate_Res, this record carries accelerateType,
    /// consumeData, getData and technologyCurrentDegree next to technologyDegree.
    /// </summary>
    public class Accelerate_Res
    {
        public int technologyTypeId = 0;
        public int technologyDegree = 0;
        public int accelerateType = 0;
        public int consumeData = 0;
        public int getData = 0;
        /// <summary>
        /// Has no initializer, so it starts false, as do the isMaxDegree field in Operate_Res and
        /// the IsResearch and IsMaxDegree properties below.
        /// </summary>
        public bool isMaxDegree;
        public long studyStart = 0;
        public int studySpeedPoint = 0;
        public int studySpeedSecond = 0;
        public int studyPoints = 0;
        public int technologyCurrentDegree;
    }
    public class Operate_Res
    {
        public int technologyTypeId = 0; //科研ID
        public int technologyDegree = 0; //科技等级
        public int operateType = 0; //操作类型
        public bool isMaxDegree;
        public long studyStart = 0; //科技研究开始时间
        public int studySpeedPoint = 0; //研究增益点
        public int studySpeedSecond = 0; //研究增益时间
        public int studyPoints = 0; //科研点
    }

    //科技研发阶段数据
    public class StudyTechnologyInfo
    {
        public int TechnologyTypeId { get; set; }    //科研ID
        public int TechnologyDegree { get; set; }    //科技等级
        public bool IsResearch { get; set; }         //研究中还是研究完成的
        public bool IsMaxDegree { get; set; }       //是否研究到最大等级
        public long StudyStart { get; set; }         //研究开始时间
        /// <summary>
        /// Unlike the int studyPoints fields in both result records, this is a long.
        /// </summary>
        public long StudyPoints { get; set; }        //研究points
    }
}
