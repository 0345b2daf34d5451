/*
 * Holds one saved study-state record, read as 19 consecutive 32-bit integers, and derives progress
 * percentages from it. Read fills the fields in file order, and the two percentage methods then
 * compare a current position with its total. They give meaningful results only after Read.
 */
using System.IO;
using TestPersonalCenter;

namespace TestPersonalCenter.SynchronousClassDataStruct
{
    /// <summary>
    /// 结构体
    /// </summary>
    public class SCDS_Class
    {
        #region 声域/静态变量

        //	声讯馆最近浏览菜单层级
        int[] nSsxMenuLevel = new int[8];

        //	声讯馆菜单上次滚动条偏移量
        int nSsxScrollOffset;

        //	背联贴上次学习总收听数
        int nBlmStudySum;

        //	背联贴当前播放篇
        int nBlmCurPlayTag;

        //	背联贴当总共有多少篇
        int nBlmTagSum;

        //	背联贴菜单滚动条偏移量
        int nBlmScrollOffset;

        //	背联贴显示字幕类型
        int nBlmDisplayLyricType;

        //	概念转汉译当前学习总数
        int nRctStudySum;

        //	最近一次随机背诵分类
        int nRctCurBrowseClass;

        //	最近一次随机背诵分类的数目
        int nRctCurClassWordSum;

        //	随机背诵当前浏览到的条目
        int nRctCurBrowseWordIndex;

        //	测试所在条目
        int nRctCurTestWordIndex;

        /// <summary>
        /// This returns the live array, so callers can change the stored values.
        /// </summary>
        public int[] NSsxMenuLevel
        {
            get { return nSsxMenuLevel; }
        }

        public int NSsxScrollOffset
        {
            get { return nSsxScrollOffset; }
        }

        public int NBlmStudySum
        {
            get { return nBlmStudySum; }
        }

        public int NBlmCurPlayTag
        {
            get { return nBlmCurPlayTag; }
        }

        public int NBlmTagSum
        {
            get { return nBlmTagSum; }
        }

        public int NBlmScrollOffset
        {
            get { return nBlmScrollOffset; }
        }

        public int NBlmDisplayLyricType
        {
            get { return nBlmDisplayLyricType; }
        }

        public int NRctStudySum
        {
            get { return nRctStudySum; }
        }

        public int NRctCurBrowseClass
        {
            get { return nRctCurBrowseClass; }
        }

        public int NRctCurClassWordSum
        {
            get { return nRctCurClassWordSum; }
        }

        public int NRctCurBrowseWordIndex
        {
            get { return nRctCurBrowseWordIndex; }
        }

        public int NRctCurTestWordIndex
        {
            get { return nRctCurTestWordIndex; }
        }

        #endregion

        #region 函数/方法

        #region 背联贴最近当前播放位置篇
        /// <summary>
        /// Computes the percentage reached by the play position. Below the total, the 0-based
        /// position counts one more, so position 0 of 3 gives 1/3*100 = 33.3, cut to 33. At or past
        /// the total it uses the position itself, so 5 of 5 gives 100.
        /// </summary>
        public uint PercentTageInfo()
        {
            if (nBlmCurPlayTag < nBlmTagSum)
            {
                return (uint)((nBlmCurPlayTag + 1f) / nBlmTagSum * 100.0);
            }
            else
            {
                // With a zero total the float division yields NaN or infinity, and C# leaves the
                // conversion of those to uint unspecified.
                return (uint)(nBlmCurPlayTag * 1f / nBlmTagSum * 100.0);
            }
        }
        #endregion

        #region 概念汉译当前学习单词百分比
        /// <summary>
        /// Applies the same rule to the word browse index against the class word count; for
        /// example, index 9 of 10 gives 10/10*100 = 100.
        /// </summary>
        public uint PersentWordInfo()
        {
            if (nRctCurBrowseWordIndex < nRctCurClassWordSum)
            {
                return (uint)((nRctCurBrowseWordIndex + 1f) / nRctCurClassWordSum * 100.0);
            }
            else
            {
                return (uint)(nRctCurBrowseWordIndex * 1f / nRctCurClassWordSum * 100.0);
            }
        }
        #endregion

        #region 读取结构体中数据
        /// <summary>
        /// 读取结构体中数据
        /// </summary>
        /// <param name="binaryReader">流对象</param>
        public void Read(BinaryReader binaryReader)
        {
            // The order below is the file layout: 8 menu levels, a scroll offset, then two groups
            // of five fields. Changing the order misreads every later field.
            for (int i = 0; i < nSsxMenuLevel.Length; i++)
            {
                nSsxMenuLevel[i] = binaryReader.ReadInt32();
            }
            nSsxScrollOffset = binaryReader.ReadInt32();

            nBlmStudySum = binaryReader.ReadInt32();
            nBlmCurPlayTag = binaryReader.ReadInt32();
            nBlmTagSum = binaryReader.ReadInt32();
            nBlmScrollOffset = binaryReader.ReadInt32();
            nBlmDisplayLyricType = binaryReader.ReadInt32();

            nRctStudySum = binaryReader.ReadInt32();
            nRctCurBrowseClass = binaryReader.ReadInt32();
            nRctCurClassWordSum = binaryReader.ReadInt32();
            nRctCurBrowseWordIndex = binaryReader.ReadInt32();
            nRctCurTestWordIndex = binaryReader.ReadInt32();
        }
        #endregion

        #endregion
    }
}
