using System;

namespace TestPersonalCenter.Pojos
{
    /// <summary>
    /// 功能实体类
    /// </summary>
    public class SynFunctionInfo
    {
        int id;               //功能id

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        int martkId;         //课本点读机编号

        public int MartkId
        {
            get { return martkId; }
            set { martkId = value; }
        }
        int studyTime;     //学习时间

        public int StudyTime
        {
            get { return studyTime; }
            set { studyTime = value; }
        }
        Function function;     //功能名称

        public Function Function
        {
            get { return function; }
            set { function = value; }
        }
        DateTime studyDate;    //学习日期

        public DateTime StudyDate
        {
            get { return studyDate; }
            set { studyDate = value; }
        }
    }
}
