/*
 * Handles the T800 study file in two steps. DecodeRecordData turns BBKT900SysInfo.edn into
 * BBKT900SysInfo.udn by XORing each byte with a repeating table. UploadT800StudyInfo then reads
 * the .udn text as key: value lines and sends each entry to SynchronizeStudyService. Both methods
 * work in the folder they are given and swallow errors.
 */
using System;
using System.IO;
using System.Collections.Generic;
using TestPersonalCenter.MachineSn;
using TestPersonalCenter.com.garsavo.study;

namespace TestPersonalCenter.T800upload
{
    public class InfomationOperate
    {
        /// <summary>
        /// 解密edn文件，生成udn文件
        /// </summary>
        public int DecodeRecordData(string synIniPath)
        {
            long fileLen = 0;
            uint loop;
            string edn = synIniPath + Path.DirectorySeparatorChar + "BBKT900SysInfo.edn";
            string udn = synIniPath + Path.DirectorySeparatorChar + "BBKT900SysInfo.udn";
            FileStream fs = null;
            FileStream fw = null;
            BinaryReader br = null;
            BinaryWriter bw = null;
            byte[] data = null;

            //如果解密后的文件存在就不再解密
            if (File.Exists(udn))
            {
                return 0;
            }

            try
            {
                fs = new FileStream(edn, FileMode.Open, FileAccess.Read);
                br = new BinaryReader(fs);
            }
            catch (Exception)
            {
                if (null != fs)
                {
                    fs.Close();
                }
                if (null != br)
                {
                    br.Close();
                }
                // If the .edn file cannot be opened, no .udn is written.
                return 0;
            }

            try
            {
                fs.Seek(0, SeekOrigin.Begin);
                fileLen = fs.Length;

                data = new byte[fileLen];

                for (loop = 0; loop < fileLen; loop++)
                {
                    byte tmp = br.ReadByte();
                    // The table repeats by byte position: with a 4-entry table, byte 5 uses entry
                    // 5 % 4 = 1.
                    tmp ^= ConstCommon.ucExclusiveTable[loop % ConstCommon.ucExclusiveTable.Length];
                    data[loop] = tmp;
                }
                
                fw = new FileStream(udn, FileMode.Create, FileAccess.Write);
                bw = new BinaryWriter(fw);
                bw.Write(data);
            }
            catch (Exception)
            {

            }
            finally
            {
                if (null != fs)
                {
                    fs.Close();
                }
                if (null != br)
                {
                    br.Close();
                }
                if (null != bw)
                {
                    bw.Close();
                }
            }

            // Every path returns 0, so the result does not tell whether a file was written.
            return 0;
        }

        public void UploadT800StudyInfo(String synIniPath)
        {
            SynchronizeStudyService uploadService = new SynchronizeStudyService();
            string udn = synIniPath + Path.DirectorySeparatorChar + "BBKT900SysInfo.udn";
            // Without a decoded file there is nothing to send.
            if (!File.Exists(udn)) return;
            Dictionary<string, string> keyValue = new Dictionary<string, string>();
            
            FileStream fs = null;
            StreamReader sr = null;
            string imei="";
            try
            {
                fs = new FileStream(udn, FileMode.Open, FileAccess.Read);
                sr = new StreamReader(fs, System.Text.Encoding.Default);
                fs.Seek(0, SeekOrigin.Begin);
                string line = sr.ReadLine();
                // The first line is taken as the device ID, and if it also contains a colon it is
                // stored as an entry too. An empty file leaves the ID null and sends nothing.
                imei = line;
                while (line != null)
                {
                    if (line.Contains(":"))
                    {
                        // Splitting at the last colon means "a:b: 30" gives key "a:b" and value
                        // "30".
                        string key = line.Substring(0, line.LastIndexOf(":") ).Trim();
                        string value = line.Substring(line.LastIndexOf(":") + 1).Trim();
                        // For a repeated key the first value wins.
                        if (!keyValue.ContainsKey(key))
                        {
                            keyValue.Add(key, value);
                        }
                    }
                    line = sr.ReadLine();
                }

                foreach (string key in keyValue.Keys)
                {
                    int studyTime = 0;
                    try
                    {
                        // A value that is not an integer is uploaded as 0.
                        studyTime = int.Parse(keyValue[key]);
                    }
                    catch (Exception)
                    {
                    }

                    // Every entry is sent with the same device ID and the current time. An
                    // exception from one upload skips all the remaining entries.
                    uploadService.uploadFunctionInfo("T800", key, imei, studyTime, DateTime.Now);
                }
            }
            catch (Exception)
            {

            }
            finally
            {
                if (null != fs)
                {
                    fs.Close();
                }
                if (null != sr)
                {
                    sr.Close();
                }
            }
        }
    }
}
