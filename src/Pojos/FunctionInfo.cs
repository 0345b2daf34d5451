/*
 * Plain data record for time spent on one learning function of a reading machine: record ID,
 * machine name and number, total study time, the Function entity and the date. Each property only
 * stores and returns its field.
 */
using System;

namespace TestPersonalCenter.Pojos
{
    public class FunctionInfo
    {
        int id;             //该条信息id

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        string machineName;     //点读机名

        public string MachineName
        {
            get { return machineName; }
            set { machineName = value; }
        }
        string machineNum;      //点读机编号

        public string MachineNum
        {
            get { return machineNum; }
            set { machineNum = value; }
        }
        int studyTotalTime;     //学习时间

        public int StudyTotalTime
        {
            get { return studyTotalTime; }
            set { studyTotalTime = value; }
        }
        Function function;     //功能实体

        public Function Function
        {
            get { return function; }
            set { function = value; }
        }
        /// <summary>
        /// This holds the default DateTime until a caller assigns one.
        /// </summary>
        DateTime studyDate;    //当前日期

        public DateTime StudyDate
        {
            get { return studyDate; }
            set { studyDate = value; }
        }
    }
}
