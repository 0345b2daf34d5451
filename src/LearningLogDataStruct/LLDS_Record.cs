/*
 * Holds one fixed-layout learning-log entry. Read replaces the subject with the next 16 raw bytes
 * and fills the enter and exit time structures in place. It then seeks past 4 reserved bytes,
 * leaving the stream at the start of the next entry.
 */
using System.IO;

namespace TestPersonalCenter.LearningLogDataStruct
{
    /// <summary>
    /// 学习记录格式
    /// </summary>
    public class LLDS_Record
    {
        private byte[] subject = new byte[16];
        private LLDS_TimeStruct enterT = new LLDS_TimeStruct();//进入时间
        private LLDS_TimeStruct exitT = new LLDS_TimeStruct();//退出时间
        /// <summary>
        /// Never filled; only its length decides how far Read skips.
        /// </summary>
        private byte[] reserve = new byte[4];//保留

        /// <summary>
        /// 学习记录大小
        /// </summary>
        public static int StructSize
        {
            get { return 32; }
        }

        /// <summary>
        /// 学习内容名称字节数组
        /// </summary>
        public byte[] Subject
        {
            get { return subject; }
        }

        /// <summary>
        /// 进入时间
        /// </summary>
        public LLDS_TimeStruct EnterT
        {
            get { return enterT; }
        }

        /// <summary>
        /// 退出时间
        /// </summary>
        public LLDS_TimeStruct ExitT
        { 
            get { return exitT; } 
        }

        /// <summary>
        /// 读学习记录结构体
        /// </summary>
        /// <param name="binaryReader"></param>
        public void Read(System.IO.BinaryReader binaryReader)
        {
            // ReadBytes returns fewer than 16 bytes at end of stream instead of throwing, so the
            // array can come back shorter.
            subject = binaryReader.ReadBytes(16);
            enterT.Read(binaryReader);
            exitT.Read(binaryReader);
            //跳过4字节保留
            binaryReader.BaseStream.Seek(reserve.Length, SeekOrigin.Current);
        }
    };

}
