using System.Collections.Generic;

/// <summary>
/// The role's experience in each job industry, keyed by industry type.
/// </summary>
public class PlayerJobData
{
    public class JobHangyeData
    {
        public int JobType;
        public int JobValue;        //行业经验
        public int JobLevel;
        public int JobMaxExp;
    }

    public Dictionary<int, JobHangyeData> MJobDataList = new Dictionary<int, JobHangyeData>();
}
