/*
 * Partial data record that pairs an ID and a study time with a Function entity. The Function
 * property reads and writes the class's function field.
 */
using System;

namespace TestPersonalCenter.Pojos
{
    /// <summary>
    /// 功能实体类
    /// </summary>
    public partial class SynFunctionInfo
    {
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
        public Function Function
        {
            get { return function; }
            set { function = value; }
        }
    }
}
