/*
 * Holds one synchronized-study usage entry for a machine. It stores the machine's id, number and
 * name, a numeric study degree, a free-form progress string, the Function and Unit studied, and
 * the study date. The two object members are exposed as currentFunction and currentUnit, names
 * that differ from their fields. All properties are plain get/set with no validation.
 */
using System;

namespace TestPersonalCenter.Pojos
{
    /// <summary>
    /// 同步测试功能使用信息
    /// </summary>
    public partial class SynFunctionInfo
    {
        private int id;
        private string machineNum;
        private string machineName;
        /// <summary>
        /// Starts at 0, so an entry with no recorded degree reads as 0.
        /// </summary>
        private int studyDegree = 0;//学习程度
        /// <summary>
        /// A string, so progress is stored in whatever form the caller formats it.
        /// </summary>
        private string studyProgress;//学习进度
        private Function function;//功能标识
        /// <summary>
        /// Holds a Unit value set through currentUnit; no constructor assigns it.
        /// </summary>
        private Unit unit;//单元id
        /// <summary>
        /// DateTime.MinValue until StudyDate is assigned.
        /// </summary>
        private DateTime studyDate;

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

        public string MachineNum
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

        public string MachineName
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

        public int StudyDegree
        {
            get
            {
                return studyDegree;
            }

            set
            {
                studyDegree = value;
            }
        }

        public string StudyProgress
        {
            get
            {
                return studyProgress;
            }

            set
            {
                studyProgress = value;
            }
        }

        public Function currentFunction
        {
            get { return function; }
            set { function = value; }
        }

        public Unit currentUnit
        {
            get
            {
                return unit;
            }

            set
            {
                unit = value;
            }
        }

        public DateTime StudyDate
        {
            get
            {
                return studyDate;
            }

            set
            {
                studyDate = value;
            }
        }
    }
}
