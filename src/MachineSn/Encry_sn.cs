/*
 * Holds one serial record as stored in a cfg file: three 32-bit words, 16 data bytes and a
 * checksum word. Read fills them in that order, and DecodeSnData later XOR-decodes them in place
 * through the setters.
 */
using System.IO;

namespace TestPersonalCenter.MachineSn
{
    public class Encry_sn
    {
        uint coltd;/* "COLTD" 0x434F4C54*/
        uint magicid;/*固定值*/
        uint mathineid;/*机型代码源码*/
        byte[] sndata = new byte[16];
        uint checksum;/*0xFFFFFFFE * 幻数1 *所有数尽的异或值*/
        /// <summary>
        /// The record is 4+4+4+16+4 bytes, the length Read consumes, and DecodeSnData divides it by
        /// 4 to get its word count.
        /// </summary>
        private static int snSize = 32;
        public int SnSize
        {
            get { return Encry_sn.snSize; }
        }

        public uint Coltd
        {
            get { return coltd; }
            set { coltd = value; }
        }

        public uint Magicid
        {
            get { return magicid; }
            set { magicid = value; }
        }

        public uint Mathineid
        {
            get { return mathineid; }
            set { mathineid = value; }
        }

        public byte[] Sndata
        {
            get { return sndata; }
            set { sndata = value; }
        }

        public uint Checksum
        {
            get { return checksum; }
            set { checksum = value; }
        }
        /// <summary>
        /// 读取cfg的sn文件中4bytes
        /// </summary>
        /// <param name="br">stream流</param>
        public void Read(BinaryReader br)
        {
            coltd = br.ReadUInt32();
            magicid = br.ReadUInt32();
            mathineid = br.ReadUInt32();
            // ReadBytes can return fewer than 16 bytes at the end of the stream, in which case the
            // next ReadUInt32 throws.
            sndata = br.ReadBytes(16);
            checksum = br.ReadUInt32();
        }
    
    }
}
