/*
 * Loads a learning-log file into memory. GetRecordList opens the path given to the constructor and
 * reads a header through FileHeader. It then reads as many LLDS_Record entries as the header's
 * RecordCount states, one straight after another with no seeking, and appends each to RecordList.
 * It returns false only when the file does not exist; read errors such as a truncated file
 * propagate as exceptions. Records are appended to the existing list, so a second call on the same
 * instance adds them again.
 */
using System.Collections.Generic;
using System.IO;

namespace TestPersonalCenter.LearningLogDataStruct
{
    /// <summary>
    /// 学习记录
    /// </summary>
    public class LLDS_File
    {
        /// <summary>
        /// Empty when the parameterless constructor is used, so GetRecordList then finds no file
        /// and returns false.
        /// </summary>
        private string filepath = string.Empty; //文件路径
        private LLDS_FileHeader fileHeader = new LLDS_FileHeader();
        private List<LLDS_Record> recordList = new List<LLDS_Record>();

        /// <summary>
        /// 无参返回构造函数
        /// </summary>
        public LLDS_File() { }
        /// <summary>
        /// 带参数的构造函数
        /// </summary>
        /// <param name="filepath">文件路径</param>
        public LLDS_File(string filepath) 
        { 
            this.filepath = filepath; 
        }

        /// <summary>
        /// 获取学习记录列表
        /// </summary>
        /// <returns></returns>
        public bool GetRecordList()
        {
            if (!File.Exists(filepath)) { return false; }
            using (FileStream sourceStream = new FileStream(filepath, FileMode.Open, FileAccess.Read))
            {
                //读文件头
                using (BinaryReader brSource = new BinaryReader(sourceStream))
                {
                    //加载学习记录文件头
                    FileHeader.Read(brSource);
                    for (int i = 0; i < FileHeader.RecordCount; i++)
                    {
                        //加载学习记录
                        LLDS_Record recordStruct = new LLDS_Record();
                        recordStruct.Read(brSource);
                        RecordList.Add(recordStruct);
                    }
                    brSource.Close();
                }
                sourceStream.Close();
            }
            return true;
        }

        public LLDS_FileHeader FileHeader
        {
            get { return fileHeader; }
            set { fileHeader = value; }
        }

        public List<LLDS_Record> RecordList
        {
            get { return recordList; }
            set { recordList = value; }
        }
    };
}
