/*
 * Plain data holder for a reading machine: its ID and name, the list of learning functions it
 * offers, and the time its data was synchronized. Properties only store and return their fields.
 */
using System;
using System.Collections.Generic;

namespace TestPersonalCenter.Pojos
{
    /// <summary>
    /// 点读机类
    /// </summary>
    public class Machine
    {
        int machineId;  //点读机Id

        public int MachineId
        {
            get { return machineId; }
            set { machineId = value; }
        }
        string machineName;  //点读机名称

        public string MachineName
        {
            get { return machineName; }
            set { machineName = value; }
        }

        /// <summary>
        /// The list is null until a caller assigns one.
        /// </summary>
        List<Function> functionList;  //学习功能列表

        public List<Function> FunctionList
        {
            get { return functionList; }
            set { functionList = value; }
        }

        DateTime addTime;     //数据同步的时间

        public DateTime AddTime
        {
            get { return addTime; }
            set { addTime = value; }
        }
    }
}
