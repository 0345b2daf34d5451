/*
 * Holds a machine's id, number, display name and last update time as plain get/set properties with
 * no validation.
 */
using System;

namespace TestPersonalCenter.Pojos
{
    /// <summary>
    /// 机器信息
    /// </summary>
    public class MachineInfo
    {
        /// <summary>
        /// 0 by default; the setter accepts any int, with no uniqueness check here.
        /// </summary>
        private int id;
        /// <summary>
        /// Stored as a string, so leading zeros and letters in the machine number are kept.
        /// </summary>
        private String machineNum; //机器码
        private String machineName; //机器名称
        /// <summary>
        /// DateTime.MinValue until assigned; nothing here sets it to the current time.
        /// </summary>
        private DateTime updateDate; //更新时间

        public int Id
        {
            get
            {
                return id;
            }

            set
            {
                id = value;
            }
        }

        public String MachineNum
        {
            get
            {
                return machineNum;
            }

            set
            {
                machineNum = value;
            }
        }

        public String MachineName
        {
            get
            {
                return machineName;
            }

            set
            {
                machineName = value;
            }
        }

        public DateTime UpdateDate
        {
            get
            {
                return updateDate;
            }

            set
            {
                updateDate = value;
            }
        }
    }
}
