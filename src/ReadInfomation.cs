/*
 * Turns learning-log files and synchronized-class files into per-subject and per-book statistics
 * and uploads them to a web service. getFileInnerName must run first, once per log file; it groups
 * every record by its decoded subject in learnRecordDic and adds to the same lists across files.
 * ReadModelsInfomation or ReadSCDS then walk learnRecordDic and store each subject's record count
 * and total minutes in learnRecordTime. ReadSCDS also uploads those totals, and for one fixed
 * subject it parses every file in a directory and fills synInfoMationDic with per-unit rows that
 * it uploads too.
 */
using System;
using System.Collections.Generic;
using System.Text;
using TestPersonalCenter.LearningLogDataStruct;
using TestPersonalCenter.SynchronousClassDataStruct;
using TestPersonalCenter.MachineSn;
using System.IO;
using TestPersonalCenter.com.garsavo.study;
using TestPersonalCenter.Pojos;

namespace TestPersonalCenter
{
    public class ReadInfomation
    {

        /// <summary>
        /// Keys are subject names with NUL characters removed; each list keeps its records in the
        /// order files and entries were read.
        /// </summary>
        public Dictionary<string, List<LLDS_Record>> learnRecordDic = new Dictionary<string, List<LLDS_Record>>();
        /// <summary>
        /// Each value is a two-item list: index 0 is the record count and index 1 the summed
        /// minutes.
        /// </summary>
        public Dictionary<string, List<int>> learnRecordTime = new Dictionary<string, List<int>>();
        public SynchronizeStudyService service;
        public Dictionary<string, List<Units>> synInfoMationDic = new Dictionary<string, List<Units>>();

        public event System.EventHandler<GetPublishEventArgs> getPublishNameEvent;

        /// <summary>
        /// Raises getPublishNameEvent so a subscriber can set the publisher for the book name. With
        /// no subscriber, the returned value is whatever the event args hold after construction; if
        /// several handlers assign it, the last one called wins.
        /// </summary>
        protected string GetPublisher(string fileName)
        {
            GetPublishEventArgs e = new GetPublishEventArgs(fileName);

            if (getPublishNameEvent != null)
            {
                getPublishNameEvent(this, e);
            }

            return e.Publish;
        }

        #region 数据统计
        /// <summary>
        /// 机内统计信息
        /// </summary>
        public void ReadModelsInfomation()
        {
            // Date-parsing exceptions are not caught here, so one bad record stops the whole pass.
            foreach (string strSubject in learnRecordDic.Keys)
            {
                //总共花费时间
                int timeUsed = 0;
                //入口时间
                DateTime enterDate;
                //出口时间
                DateTime exitDate;
                //时间差
                for (int i = 0; i < learnRecordDic[strSubject].Count; i++)
                {
                    // Builds text of the form year-month-day hour:minute from the time fields and
                    // parses it with the current culture. Seconds are not included, so each
                    // interval is whole minutes; for example, enter 9:10 and exit 9:55 on the same
                    // day give 45.
                    enterDate = DateTime.Parse(learnRecordDic[strSubject][i].EnterT.Year + "-" + learnRecordDic[strSubject][i].EnterT.Month + "-" + learnRecordDic[strSubject][i].EnterT.Day + " " + learnRecordDic[strSubject][i].EnterT.Hour + ":" + learnRecordDic[strSubject][i].EnterT.Minute);
                    exitDate = DateTime.Parse(learnRecordDic[strSubject][i].ExitT.Year + "-" + learnRecordDic[strSubject][i].ExitT.Month + "-" + learnRecordDic[strSubject][i].ExitT.Day + " " + learnRecordDic[strSubject][i].ExitT.Hour + ":" + learnRecordDic[strSubject][i].ExitT.Minute);
                    timeUsed += (int)(exitDate - enterDate).TotalMinutes;
                }

                string function = strSubject.Replace("\0", "");

                // Only a subject not yet present is added, so calling again after more files were
                // read leaves earlier totals unchanged.
                if (!learnRecordTime.ContainsKey(strSubject))
                {
                    learnRecordTime.Add(function, new List<int>());
                    learnRecordTime[strSubject].Add(learnRecordDic[strSubject].Count);
                    learnRecordTime[strSubject].Add(timeUsed);
                }
            }
        }
        #endregion

        #region 机内文件分析

        /// <summary>
        /// 分析学习日志文件
        /// </summary>
        /// <param name="fileFullPath"></param>
        public void getFileInnerName(string fileFullPath)
        {
            // Any exception, such as one from a truncated file, is swallowed; records read from
            // that file before the failure are not added, because the loop below is never reached.
            try
            {
                LLDS_File file = new LLDS_File(fileFullPath);

                // The return value is ignored; a missing file leaves RecordList empty, so nothing
                // is added.
                file.GetRecordList();

                for (int j = 0; j < file.RecordList.Count; j++)
                {
                    LLDS_Record record = file.RecordList[j];

                    // The 16 raw bytes are decoded with the system's default code page and NUL
                    // padding is stripped, so a padded name and its unpadded form share one key.
                    string strSubject = Encoding.Default.GetString(record.Subject).Replace("\0", "");
                    if (!learnRecordDic.ContainsKey(strSubject))
                    {
                        learnRecordDic.Add(strSubject, new List<LLDS_Record>());
                        learnRecordDic[strSubject].Add(record);
                    }
                    else
                    {
                        learnRecordDic[strSubject].Add(record);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 分析同步课文作业系统记录文件
        /// </summary>
        /// <param name="ebhsPath"></param>
        /// <param name="fileFullPath"></param>
        /// <param name="sn"></param>
        public void ReadSCDS(string ebhsPath, String fileFullPath, String sn)
        {
            service = new SynchronizeStudyService();
            foreach (string strSubject in learnRecordDic.Keys)
            {
                // An exception anywhere in one subject, such as an unparsable time, skips the rest
                // of that subject and moves on to the next.
                try
                {
                    //总共花费时间
                    int totalStudyTime = 0;
                    //最后一次退出时间
                    DateTime lastExitDate = DateTime.Now;
                    //入口时间
                    DateTime enterDate;
                    //出口时间
                    DateTime exitDate;
                    //时间差
                    for (int i = 0; i < learnRecordDic[strSubject].Count; i++)
                    {
                        enterDate = DateTime.Parse(learnRecordDic[strSubject][i].EnterT.Year + "-" + learnRecordDic[strSubject][i].EnterT.Month + "-" + learnRecordDic[strSubject][i].EnterT.Day + " " + learnRecordDic[strSubject][i].EnterT.Hour + ":" + learnRecordDic[strSubject][i].EnterT.Minute);
                        exitDate = DateTime.Parse(learnRecordDic[strSubject][i].ExitT.Year + "-" + learnRecordDic[strSubject][i].ExitT.Month + "-" + learnRecordDic[strSubject][i].ExitT.Day + " " + learnRecordDic[strSubject][i].ExitT.Hour + ":" + learnRecordDic[strSubject][i].ExitT.Minute);

                        totalStudyTime += (int)(exitDate - enterDate).TotalMinutes;

                        lastExitDate = exitDate;
                    }

                    string function = strSubject.Replace("\0", "");

                    if (!learnRecordTime.ContainsKey(strSubject))
                    {
                        learnRecordTime.Add(function, new List<int>());
                        learnRecordTime[strSubject].Add(learnRecordDic[strSubject].Count);
                        learnRecordTime[strSubject].Add(totalStudyTime);
                    }

                    // Upload failures are ignored, so the local statistics and the class-file pass
                    // still run.
                    try
                    {
                        service.uploadFunctionInfo("视频外语通 E50", function, sn, totalStudyTime, lastExitDate);
                    }
                    catch { }

                    if (function.Equals("同步英语"))
                    {

                        // A missing directory skips to the next subject, after this subject's
                        // upload has already been attempted.
                        if (!Directory.Exists(fileFullPath))
                        {
                            continue;
                        }
                        DirectoryInfo dir = new DirectoryInfo(fileFullPath);
                        FileSystemInfo[] fileInfo = dir.GetFileSystemInfos();
                        foreach (FileSystemInfo fi in fileInfo)
                        {
                            if (!(fi is DirectoryInfo))
                            {
                                SCDS_File file = new SCDS_File(fi.FullName);
                                // A false result is not checked; an unreadable file contributes
                                // only the classes read before the failure, or none.
                                file.GetClassList();

                                // The book name is the part after the last path separator with
                                // ".cfg" removed.
                                string book = fi.FullName.Substring(fi.FullName.LastIndexOf(Path.DirectorySeparatorChar) + 1).Replace(".cfg", "");
                                string publisher = GetPublisher(book);

                                //单元序号
                                int blmLecOrder = 1;

                                // An existing list for the same book is reused, so reading the
                                // same file again appends its units a second time.
                                if (!synInfoMationDic.ContainsKey(book))
                                {
                                    synInfoMationDic.Add(book, new List<Units>());
                                }
                                foreach (SCDS_Class cls in file.ClassList)
                                {
                                    //课文总遍数
                                    int blmTotalClassTimes = cls.NBlmStudySum;
                                    //单词总遍数
                                    int totalWordTimes = cls.NRctStudySum;
                                    //课文进度
                                    int ctRate = (int)cls.PercentTageInfo();
                                    //单词进度
                                    int wordRate = (int)cls.PersentWordInfo();
                                    // Unit numbering restarts at 1 for each file and follows class
                                    // order, so the third class becomes "Unit 3".
                                    string unitName = "Unit " + blmLecOrder;
                                    // The percent-suffixed text goes only to the uploads, while
                                    // the Units row gets the bare number; for example, 37 becomes
                                    // "37%" here and "37" below.
                                    string str_ctRate = ctRate + "%";
                                    string str_wordRate = wordRate + "%";

                                    try
                                    {
                                        Units unitinfo = new Units();
                                        unitinfo.unitName = unitName;
                                        unitinfo.synClassTimes = blmTotalClassTimes.ToString();
                                        unitinfo.synClassRate = ctRate.ToString();
                                        unitinfo.synWordTimes = totalWordTimes.ToString();
                                        unitinfo.synWordRate = wordRate.ToString();
                                        synInfoMationDic[book].Add(unitinfo);
                                    }
                                    catch (Exception)
                                    { }

                                    try
                                    {
                                        service.uploadSynFunctionInfo(publisher, book, unitName, "视频外语通 E50", "同步课文", sn, blmTotalClassTimes, str_ctRate, DateTime.Now);
                                        // The word upload is sent only when the class has at least
                                        // one word. Both uploads share one try, so a failed class
                                        // upload also skips the word upload.
                                        if (cls.NRctCurClassWordSum > 0)
                                        {
                                            service.uploadSynFunctionInfo(publisher, book, unitName, "视频外语通 E50", "同步单词", sn, totalWordTimes, str_wordRate, DateTime.Now);
                                        }
                                    }
                                    catch { }

                                    // Advanced even when the row or an upload fails, so unit names
                                    // stay aligned with class positions.
                                    blmLecOrder++;
                                }
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion

    }
}
