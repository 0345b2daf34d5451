/*
 * Parses the header of a synchronized-class file. Read takes two 32-bit checksums, a 4-byte type,
 * 16 raw bytes of publisher name, a 32-bit machine id and a 16-bit class count, then skips 16
 * reserved bytes, leaving the stream 50 bytes in. All properties are read-only, so their values
 * change only through Read, and no checksum or type is checked.
 */
using System.IO;

namespace TestPersonalCenter.SynchronousClassDataStruct
{
    /// <summary>
    /// 同步课文数据结构头
    /// </summary>
    public class SCDS_FileHeader
    {
        private uint nCheckSum;//校验和
        private uint nCheckDataSum;//数据校验和
        private byte[] ucFileType = new byte[4];//文件类型
        private byte[] ucCorpName = new byte[16];//出版社名称
        private uint nMachineID;//机器类型
        private int nStbClassSum;//课文总数
        /// <summary>
        /// Never filled; only its length sets the skip, and UcReserve returns this zeroed array.
        /// </summary>
        private byte[] ucReserve = new byte[16];

        /// <summary>
        /// 校验和，保证数据未被串改 
        /// </summary>
        public uint NCheckSum
        {
            get { return nCheckSum; }
        }
        /// <summary>
        /// 所有数据内容和 --- 强健性检查
        /// </summary>
        public uint NCheckDataSum
        {
            get { return nCheckDataSum; }
        }
        /// <summary>
        /// 文件类型
        /// </summary>
        public byte[] UcFileType
        {
            get { return ucFileType; }
        }
        /// <summary>
        /// 出版社名称 标识
        /// </summary>
        public byte[] UcCorpName
        {
            get { return ucCorpName; }
        }
        /// <summary>
        /// 机器类型
        /// </summary>
        public uint NMachineID
        {
            get { return nMachineID; }
        }
        /// <summary>
        /// 保留
        /// </summary>
        public byte[] UcReserve
        {
            get { return ucReserve; }
        }

        /// <summary>
        /// 课文总数
        /// </summary>
        public int ClassCount
        { 
            get { return nStbClassSum; } 
        }

        /// <summary>
        /// 读课文文件头结构体
        /// </summary>
        /// <param name="binaryReader"></param>
        public void Read(System.IO.BinaryReader binaryReader)
        {
            nCheckSum = binaryReader.ReadUInt32();
            nCheckDataSum = binaryReader.ReadUInt32();
            ucFileType = binaryReader.ReadBytes(4);
            ucCorpName = binaryReader.ReadBytes(16);
            nMachineID =  binaryReader.ReadUInt32();
            // Reads 2 bytes as a signed 16-bit value and widens it to int, so stored counts above
            // 32767 come out negative.
            nStbClassSum = binaryReader.ReadInt16();
            //跳过16字节
            binaryReader.BaseStream.Seek(ucReserve.Length, SeekOrigin.Current);
        }
    };
}
