/*
 * Reads and decodes two kinds of device files. GetSn loads a 32-byte serial record into the shared
 * sn, XOR-decodes its words with DecodeSnData and returns the machine code as text. GetVersion
 * loads a TagDownFileHead, XOR-decodes several of its fields in place, prints a summary line and
 * returns the header. Both open the path held by the given ShowView, read from offset 0 and
 * swallow any exception, so a failure shows only as a null serial or a header left partly decoded.
 */
using System;
using System.Text;
using System.IO;

namespace TestPersonalCenter.MachineSn
{
    public class EncryOperate
    {
        /// <summary>
        /// 从cfg文件里读取sn
        /// </summary>
        /// <param name="view">视图对象</param>
        public string GetSn(ShowView view)
        {
            FileStream fileStream = null;
            BinaryReader binaryReader = null;
            string mathineid=null;
            string strFileName = view.pFilePath;
            try
            {
                // A missing or unreadable file throws here and lands in the empty catch, so GetSn
                // returns null.
                fileStream = new FileStream(strFileName, FileMode.Open, FileAccess.Read);
                binaryReader = new BinaryReader(fileStream);
                fileStream.Seek(0, SeekOrigin.Begin);
                
                //读入文件中的数据
                sn.Read(binaryReader);
                //sn解密
                DecodeSnData(sn,sn.SnSize);
                mathineid = sn.Mathineid.ToString();
            }
            catch (Exception)
            {
            }
            finally {
                if (null != fileStream)
                {
                    fileStream.Close();
                }
                if (null != binaryReader)
                {
                    binaryReader.Close();
                }
            }
           return mathineid;
        }
        /// <summary>
        /// 从bda文件中获取点读机名称
        /// </summary>
        public TagDownFileHead GetVersion(ShowView view)
        {
            FileStream fileStream = null;
            BinaryReader binaryReader = null;
            string strFileName = view.pFilePath;
            tagDown = new TagDownFileHead();
            try
            {
                fileStream = new FileStream(strFileName, FileMode.Open, FileAccess.Read);
                binaryReader = new BinaryReader(fileStream);
                fileStream.Seek(0, SeekOrigin.Begin);
                //读入文件中的数据
                tagDown.Read(binaryReader);
               
                //1.厂商
                int dfTag= BitConverter.ToInt32(tagDown.dfTag, 0);
                // The maker field is XORed as one 32-bit word in machine byte order and written
                // back as bytes, so the returned tagDown carries the decoded form.
                dfTag = dfTag ^ ConstCommon.XOR_VALUE;
                tagDown.dfTag = BitConverter.GetBytes(dfTag);
                string companyName= System.Text.Encoding.GetEncoding("GB2312").GetString(tagDown.dfTag);
                // GB2312 text here is padded with NUL bytes, and removing them leaves only the
                // characters.
                companyName = companyName.Replace("\0", "");
                //2.机型ID
                tagDown.dfMachineID = (uint)(tagDown.dfMachineID ^ ConstCommon.XOR_VALUE);
               
                //3.版本
                tagDown.dfVersion=(ushort)((tagDown.dfVersion) ^ ConstCommon.XOR_VALUE) ;
                // After the XOR the version sits in the high byte, and shifting right by 8 keeps
                // it. For example, a decoded 0x0300 becomes 3 and prints as "V3.0".
                tagDown.dfVersion = (ushort)(tagDown.dfVersion >> 8);
                string version = string.Format("V{0}.0", tagDown.dfVersion);
                version = version.Replace("\0", "");
                //4.末系统号
                tagDown.dfMinOSVer = (ushort)(tagDown.dfMinOSVer ^ ConstCommon.XOR_VALUE);

                //5.标题
                int diTitle = BitConverter.ToInt32(tagDown.dfTitle, 0);
                diTitle = diTitle ^ ConstCommon.XOR_VALUE;
                string name = System.Text.Encoding.GetEncoding("GB2312").GetString(tagDown.dfTitle);
                name = name.Replace("\0", "");

                //6.创建时间
                int diTime = BitConverter.ToInt32(tagDown.dfCreateTime, 0);
                diTime = diTime ^ ConstCommon.XOR_VALUE;
                string updateDate = System.Text.Encoding.GetEncoding("GB2312").GetString(tagDown.dfCreateTime);
                updateDate = updateDate.Replace("\0", "");

                // This prints one summary line. The returned header holds the decoded maker,
                // machine ID, version and minimum OS values.
                Console.WriteLine("公司:" + companyName + ",名称：" + name + ",版本：" + version + ",生成日期:" + updateDate);
                Console.WriteLine("\n");
            }
            catch (Exception)
            {
            }
            finally
            {
                if (null != fileStream)
                {
                    fileStream.Close();
                }
                if (null != binaryReader)
                {
                    binaryReader.Close();
                }
            }
            // On failure this is the fresh header from this call, possibly only partly filled or
            // decoded.
            return tagDown;
        }
        /// <summary>
        /// 把4bytes的数据转换成4个1byte后写入文件流
        /// </summary>
        private void writeBinaryFile(uint data, BinaryWriter filebin)
        {
            // Splits data into bytes from least to most significant, so 0x12345678 is written as
            // 78 56 34 12, the little-endian layout.
            byte c0 = System.Convert.ToByte((data % 0x100));
            byte c1 = System.Convert.ToByte(((data / 0x100) % 0x100));
            byte c2 = System.Convert.ToByte((((data / 0x100) / 0x100) % 0x100));
            byte c3 = System.Convert.ToByte((((data / 0x100) / 0x100) / 0x100) % 0x100);
            filebin.Write(c0);
            filebin.Write(c1);
            filebin.Write(c2);
            filebin.Write(c3);
        }
        /// <summary>
        /// sn文件解密
        /// </summary>
        /// <param name="sn">sn结构</param>
        /// <param name="length">长度</param>
        public Encry_sn DecodeSnData(Encry_sn sn,int length)
        {
            int loop = 0;
            int encodeindex = 0;
            // Each decode step covers one 4-byte word, so a SnSize of 32 gives 8 steps.
            var wordCount = length >> 2; //除以4
            for (loop = 0; loop < wordCount; loop++)
            {
                // Only steps 0, 1, 2 and 7 change a field (Coltd, Magicid, Mathineid and Checksum)
                // and Sndata stays as read. Steps 3 to 6 still advance the table index.
                if (loop == 0)
                {
                    sn.Coltd ^= ConstCommon.EncodeData[encodeindex];
                }
                else if (loop == 1)
                {
                    sn.Magicid ^= ConstCommon.EncodeData[encodeindex];
                }
                else if (loop == 2)
                {
                    sn.Mathineid ^= ConstCommon.EncodeData[encodeindex];
                }
                if (loop == 7)
                {
                    sn.Checksum ^= ConstCommon.EncodeData[encodeindex];
                }
                // Trace: step 0 uses index 0 and moves to 0-0+3 = 3. Step 1 uses 3 and moves to
                // 2*1*9 - 3*1*3 + 3 = 12. Step 2 then uses 12, or 2 if the table has no index 12.
                encodeindex = 2 * loop * encodeindex * encodeindex - 3 * loop * encodeindex + 3;

                // An index outside the table, including a negative one, restarts at 2 before the
                // next step reads the table.
                if (encodeindex < 0 || encodeindex > (ConstCommon.EncodeData.Length - 1))
                {
                    encodeindex = 2;
                }
            }
            return sn;
        }
        /// <summary>
        /// sn is shared across calls. GetVersion puts a new tagDown here on each call, so a header
        /// it returned earlier stays as it was.
        /// </summary>
        Encry_sn sn = new Encry_sn();
        TagDownFileHead tagDown = new TagDownFileHead();
    }
}
