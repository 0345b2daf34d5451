/*
 * Loads a synchronized-class file. GetClassList reads the header through FileHeader, then reads
 * FileHeader.ClassCount class entries into ClassList. Entries are located by absolute offset, not
 * by where the previous read stopped: the first starts at byte 52 and each next one 76 bytes
 * later, so entry i begins at 52 + 76 × i, e.g. 204 for i = 2. Because each start is set by Seek,
 * an SCDS_Class.Read that consumes a different number of bytes does not shift later entries.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace TestPersonalCenter.SynchronousClassDataStruct
{
    /// <summary>
    /// 同步课文数据结构
    /// </summary>
    public class SCDS_File
    {
        /// <summary>
        /// Empty with the parameterless constructor, which makes GetClassList return false at once.
        /// </summary>
        private string filepath = string.Empty;//文件路径
        private SCDS_FileHeader fileHeader = new SCDS_FileHeader();
        private List<SCDS_Class> classList = new List<SCDS_Class>();

        /// <summary>
        /// 默认构造方法
        /// </summary>
        public SCDS_File() { }
        /// <summary>
        /// 带参构造方法
        /// </summary>
        /// <param name="filepath">文件路径</param>
        public SCDS_File(string filepath) 
        { 
            this.filepath = filepath; 
        }

        /// <summary>
        /// 获取课文列表
        /// </summary>
        /// <returns></returns>
        public bool GetClassList()
        {
            // A missing file or a read error gives false. After a read error ClassList keeps the
            // classes read before the failure.
            if (File.Exists(filepath) == false) { return false; }
            try
            {
                using (FileStream sourceStream = new FileStream(filepath, FileMode.Open, FileAccess.Read))
                {
                    using (BinaryReader brSource = new BinaryReader(sourceStream))
                    {
                        int startIndex = 0;
                        //读文件头
                        FileHeader.Read(brSource);
                        startIndex += 52;

                        // Positions the stream past the header regardless of how many bytes
                        // FileHeader.Read consumed.
                        sourceStream.Seek(startIndex, SeekOrigin.Begin);//指针移到文件头之后

                        // A count of zero or less reads no entries and still returns true. Classes
                        // are appended, so a second call adds them again.
                        for (int i = 0; i < FileHeader.ClassCount; i++)
                        {
                            //每次重置sourceStream指针
                            sourceStream.Seek(startIndex, SeekOrigin.Begin);

                            SCDS_Class classStruct = new SCDS_Class();
                            classStruct.Read(brSource);
                            ClassList.Add(classStruct);

                            startIndex += 76;
                        }

                        if (brSource != null)
                        {
                            brSource.Close();
                        }

                    }
                    if (sourceStream != null)
                    {
                        sourceStream.Close();
                    }

                }

            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        public SCDS_FileHeader FileHeader
        {
            get { return fileHeader; }
            set { fileHeader = value; }
        }

        public List<SCDS_Class> ClassList
        {
            get { return classList; }
            set { classList = value; }
        }
    };
}
