/*
 * Carries one review record. It holds the machine number and name, how many reviews were done, the
 * planned and actual review times, progress and memory percentage as free-form strings, the
 * mastered word count, and the Function and Unit the record belongs to. Every property is a plain
 * get/set over its field, with no validation or derived values.
 */
using System;

namespace TestPersonalCenter.Pojos
{
    /// <summary>
    /// 艾宾浩斯数据
    /// </summary>
    public class EbbinghausInfo
    {
        private int id;
        private String machineNum; //机器码
        private String machineName; //机器名称
        /// <summary>
        /// Starts at 0; the setter also accepts negative values.
        /// </summary>
        private int reviewNum; //复习次数
        /// <summary>
        /// Both DateTime fields hold DateTime.MinValue until assigned, since DateTime is a value
        /// type.
        /// </summary>
        private DateTime referenceReviewDate; //参考复习时间
        private DateTime realReviewDate; //实际复习时间
        /// <summary>
        /// Progress and memory percentage are strings, so whatever format the caller uses, with or
        /// without a percent sign, is stored as given.
        /// </summary>
        private String studyProgress; //学习进度
        /// <summary>
        /// Nothing keeps this count consistent with memoryPercent.
        /// </summary>
        private int holdWordNum; //掌握单词数
        private String memoryPercent; //记忆百分比
        /// <summary>
        /// No constructor assigns Function or Unit; each holds its type's default until set.
        /// </summary>
        private TestPersonalCenter.Pojos.Function function;
        private Unit unit;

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

        public int ReviewNum
        {
            get
            {
                return reviewNum;
            }

            set
            {
                reviewNum = value;
            }
        }

        public DateTime ReferenceReviewDate
        {
            get
            {
                return referenceReviewDate;
            }

            set
            {
                referenceReviewDate = value;
            }
        }

        public DateTime RealReviewDate
        {
            get
            {
                return realReviewDate;
            }

            set
            {
                realReviewDate = value;
            }
        }

        public String StudyProgress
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

        public int HoldWordNum
        {
            get
            {
                return holdWordNum;
            }

            set
            {
                holdWordNum = value;
            }
        }

        public String MemoryPercent
        {
            get
            {
                return memoryPercent;
            }

            set
            {
                memoryPercent = value;
            }
        }


        public Function Function
        {
            get
            {
                return function;
            }

            set
            {
                function = value;
            }
        }

        public Unit Unit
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
    }
}
