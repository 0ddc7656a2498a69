/*
 * Holds one technology entry from the server's technology reply as a plain client object whose
 * fields are filled once, in the constructor.
 */
using rennotia;

namespace GameData
{
    /// <summary>
    /// One technology of the player (GS2C_Technology_GetTechnology_Res.TechnologyInfo).
    /// </summary>
    public class TechInfo
    {
        public int technologyTypeId;    //科研ID
        public int technologyDegree;    //科技等级
        public bool isStudy;
        public bool isResearch;         //研究中
        public bool isMaxDegree;
        public long studyStart;         //研究开始时间
        public int studyPoints;
        public int learnDegree;

        /// <summary>
        /// Each field takes the same-named field of source, and all of them are ints, bools or a
        /// long, so later changes to source do not reach this object; a null source throws
        /// NullReferenceException.
        /// </summary>
        public TechInfo(GS2C_Technology_GetTechnology_Res.TechnologyInfo source)
        {
            technologyTypeId = source.technologyTypeId;
            technologyDegree = source.technologyDegree;
            isStudy = source.isStudy;
            isResearch = source.isResearch;
            isMaxDegree = source.isMaxDegree;
            studyStart = source.studyStart;
            studyPoints = source.studyPoints;
            learnDegree = source.learnDegree;
        }
    }
}
