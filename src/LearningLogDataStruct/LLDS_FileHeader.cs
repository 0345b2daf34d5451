/*
 * Reads the fixed 32-byte header of a learning-log data file into private fields and exposes them
 * read-only. The properties hold file values only after Read has been called.
 */
using System;
using System.IO;

namespace TestPersonalCenter.LearningLogDataStruct
{
    public class LLDS_FileHeader
    {
        //	头部标识
        byte[] head = new byte[4];
        //	版本标识号（要求每一次创建新的结构，都有新的版本）
        int version;
        //	文件长度，用于结构简单性判断
        uint fsize;
        //	文件磨损程度
        uint degree;
        //	保留空间，当前一般全为0
        byte[] reserve = new byte[12];
        //	异或和累加和还有配置头的校验和
        int checksum;

        /// <summary>
        /// This matches the bytes Read consumes: 4 head bytes, three 4-byte numbers, 12 reserved
        /// bytes and a 4-byte checksum, so 4+4+4+4+12+4 = 32.
        /// </summary>
        public static int StructSize
        {
            get { return 32; }
        }

        public byte[] Head
        {
            get { return head; }
        }

        public int Version
        {
            get { return version; }
        }

        public uint FileLength
        {
            get { return fsize; }
        }

        public uint RecordCount
        {
            get { return degree; }
        }

        public int CheckSum
        {
            get { return checksum; }
        }
        /// <summary>
        /// 读取bda里的头到结构体里
        /// </summary>
        public void Read(BinaryReader binaryReader)
        {
            head = binaryReader.ReadBytes(this.head.Length);
            version = binaryReader.ReadInt32();
            fsize = binaryReader.ReadUInt32();
            degree = binaryReader.ReadUInt32();
            // The reserved bytes are skipped rather than stored, so the reserve array keeps its
            // initial zeros; skipping needs a seekable stream.
            binaryReader.BaseStream.Seek(reserve.Length, SeekOrigin.Current);
            checksum = binaryReader.ReadInt32();
        }
    }
}
