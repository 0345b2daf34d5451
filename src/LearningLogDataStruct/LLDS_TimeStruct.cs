/*
 * Holds the date and time, to the minute, of one learning-log entry read from a binary stream. The
 * fields stay zero until Read fills them, and the properties only expose them.
 */
using System.IO;

namespace TestPersonalCenter.LearningLogDataStruct
{
    /// <summary>
    /// 学习记录时间
    /// </summary>
    public class LLDS_TimeStruct
    {
        ushort year;  //年
        byte month;   //月
        byte day;     //日
        byte hour;    //时
        byte minute;  //分

        public ushort Year
        {
            get { return year; }
        }

        public byte Month
        {
            get { return month; }
        }

        public byte Day
        {
            get { return day; }
        }

        public byte Hour
        {
            get { return hour; }
        }

        public byte Minute
        {
            get { return minute; }
        }

        /// <summary>
        /// 读时间结构体，共6字节
        /// </summary>
        public void Read(BinaryReader binaryReader)
        {
            // The order matters: a two-byte little-endian year, then month, day, hour and minute
            // at one byte each, for six bytes in all. A stream that ends early throws
            // EndOfStreamException partway through the read.
            year = binaryReader.ReadUInt16();
            month = binaryReader.ReadByte();
            day = binaryReader.ReadByte();
            hour = binaryReader.ReadByte();
            minute = binaryReader.ReadByte();
        }
    }
}
