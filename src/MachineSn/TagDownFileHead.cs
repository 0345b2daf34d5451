/*
 * Parses a tag-file header from a binary reader in a single pass. Read pulls each field in file
 * order, with multibyte numbers read little-endian as BinaryReader reads them, and stores the raw
 * values; each byte array is replaced by what ReadBytes returns. The read order differs from the
 * member declaration order: the 16-byte title comes after the four icon sizes, not after dfAttr.
 * Every field has a public setter, and Read checks none of the tag, offsets or checksum.
 */
using System;
using System.IO;

namespace TestPersonalCenter.MachineSn
{
    /// <summary>
    /// 标签文件头
    /// </summary>
    public class TagDownFileHead
    {

        /// <summary>
        /// Static, so the setter on any instance changes the value every instance sees. 136 matches
        /// what Read consumes: 4 + 4 + 2×4 + 4×7 = 44 bytes of tag and numbers, 16 + 20 + 32 + 20 =
        /// 88 bytes of arrays, plus the 4-byte checksum. Read itself does not use this value.
        /// </summary>
        private static int tagDownFileHeadSize = 136;//标签文件头大小
        private byte[] t_dfTag = new byte[4];//标签文件类型标识

        public int TagDownFileHeadSize
        {
            get { return tagDownFileHeadSize; }
            set { tagDownFileHeadSize = value; }
        }

        /// <summary>
        /// Replaced on Read, so an array reference taken before the call still points at the old
        /// array.
        /// </summary>
        public byte[] dfTag
        {
            get { return t_dfTag; }
            set { t_dfTag = value; }
        }
        private UInt32 t_dfMachineID;//机器类型

        public UInt32 dfMachineID
        {
            get { return t_dfMachineID; }
            set { t_dfMachineID = value; }
        }
        private UInt16 t_dfVersion;//文件版本

        public UInt16 dfVersion
        {
            get { return t_dfVersion; }
            set { t_dfVersion = value; }
        }
        private UInt16 t_dfMinOSVer;//机器最小操作系统版本号

        public UInt16 dfMinOSVer
        {
            get { return t_dfMinOSVer; }
            set { t_dfMinOSVer = value; }
        }
        private UInt16 t_dfPageNo;//单元序号

        public UInt16 dfPageNo
        {
            get { return t_dfPageNo; }
            set { t_dfPageNo = value; }
        }
        private UInt16 t_dfAttr;//文件属性：标签，图片，课本……

        public UInt16 dfAttr
        {
            get { return t_dfAttr; }
            set { t_dfAttr = value; }
        }
        private byte[] t_dfTitle = new byte[16];//名称

        public byte[] dfTitle
        {
            get { return t_dfTitle; }
            set { t_dfTitle = value; }
        }
        private UInt32 t_dfDataOffset;//数据段偏移（文件段偏移）

        public UInt32 dfDataOffset
        {
            get { return t_dfDataOffset; }
            set { t_dfDataOffset = value; }
        }
        private UInt32 t_dfExeOffset;//可执行代码偏移

        public UInt32 dfExeOffset
        {
            get { return t_dfExeOffset; }
            set { t_dfExeOffset = value; }
        }
        private UInt32 t_dfIconOffset;//图标偏移

        public UInt32 dfIconOffset
        {
            get { return t_dfIconOffset; }
            set { t_dfIconOffset = value; }
        }
        private UInt32 t_dfIconSize1;//1级菜单图标大小

        public UInt32 dfIconSize1
        {
            get { return t_dfIconSize1; }
            set { t_dfIconSize1 = value; }
        }
        private UInt32 t_dfIconSize2;//2级菜单图标大小

        public UInt32 dfIconSize2
        {
            get { return t_dfIconSize2; }
            set { t_dfIconSize2 = value; }
        }
        private UInt32 t_dfIconSize3;//3级菜单图标大小

        public UInt32 dfIconSize3
        {
            get { return t_dfIconSize3; }
            set { t_dfIconSize3 = value; }
        }
        private UInt32 t_dfIconSize4;//4级菜单图标大小

        public UInt32 dfIconSize4
        {
            get { return t_dfIconSize4; }
            set { t_dfIconSize4 = value; }
        }
        /// <summary>
        /// Kept as raw bytes; Read does not parse the time.
        /// </summary>
        private byte[] t_dfCreateTime = new byte[20];//文件创建时间（定义：时间标签格式）

        public byte[] dfCreateTime
        {
            get { return t_dfCreateTime; }
            set { t_dfCreateTime = value; }
        }
        private byte[] t_dfErrorMsg = new byte[32];//错误提示信息

        public byte[] dfErrorMsg
        {
            get { return t_dfErrorMsg; }
            set { t_dfErrorMsg = value; }
        }
        private byte[] t_dfReserved = new byte[20];//保留

        public byte[] dfReserved
        {
            get { return t_dfReserved; }
            set { t_dfReserved = value; }
        }
        /// <summary>
        /// Stored as read; nothing here computes or compares the sum.
        /// </summary>
        private UInt32 t_dfCheckSum;//校验和：文件从dfMachineID字段至dfReserved字段可以达到的校验和

        public UInt32 dfCheckSum
        {
            get { return t_dfCheckSum; }
            set { t_dfCheckSum = value; }
        }

        /// <summary>
        /// 读数据
        /// </summary>
        /// <param name="br"></param>
        public void Read(System.IO.BinaryReader br)
        {
            // Fields must be read in exactly this sequence; moving one line shifts every later
            // field by that field's size.
            t_dfTag = br.ReadBytes(4);
            t_dfMachineID = br.ReadUInt32();
            t_dfVersion = br.ReadUInt16();
            t_dfMinOSVer = br.ReadUInt16();
            t_dfPageNo = br.ReadUInt16();
            t_dfAttr = br.ReadUInt16();
            t_dfDataOffset = br.ReadUInt32();
            t_dfExeOffset = br.ReadUInt32();
            t_dfIconOffset = br.ReadUInt32();
            t_dfIconSize1 = br.ReadUInt32();
            t_dfIconSize2 = br.ReadUInt32();
            t_dfIconSize3 = br.ReadUInt32();
            t_dfIconSize4 = br.ReadUInt32();
            // The title starts at byte offset 44, after the seven 32-bit offset and size values.
            t_dfTitle = br.ReadBytes(16);
            t_dfCreateTime = br.ReadBytes(20);
            t_dfErrorMsg = br.ReadBytes(32);
            t_dfReserved = br.ReadBytes(20);
            // The checksum occupies the last 4 bytes at offset 132, leaving the stream just past
            // the 136-byte header.
            t_dfCheckSum = br.ReadUInt32();
        }
    }
}
