/*
 * Front end over the reading helpers. It builds file paths from snPath and leanFilePath, hands
 * them to SnOperater, ReadInfomation or InfomationOperate, and copies the results into public
 * fields that Program prints. Each method uses a fresh reader, so the results of one call replace
 * those of the last.
 */
using System;
using System.Collections.Generic;
using TestPersonalCenter.Pojos;
using System.Net.NetworkInformation;
using System.Xml.Serialization;
using TestPersonalCenter.MachineSn;
using TestPersonalCenter.T800upload;

namespace TestPersonalCenter
{
    public class SynBookOperater
    {
        public event EventHandler<GetPublishEventArgs> getPublishNameEvent;
        /// <summary>
        /// Re-raises a ReadInfomation event to this class's subscribers with this object as sender,
        /// passing the event arguments through unchanged.
        /// </summary>
        protected void GetPublisher(object sender, GetPublishEventArgs e)
        {
            if (getPublishNameEvent != null)
            {
                getPublishNameEvent(this, e);
            }
        }
        public string leanFilePath;
        /// <summary>
        /// 阿拉版学习情况
        /// </summary>
        public Dictionary<string, List<int>> learnRecordTime = new Dictionary<string, List<int>>();
        public Dictionary<string, List<Units>> synInfoMationDic = new Dictionary<string, List<Units>>();
        public string SCDSFilePath;
        public string snPath;
        public string snStr;
        /// <summary>
        /// 读取cfg里的序列号
        /// </summary>
        public void getLocalSynInfo()
        {
            SnOperater snOperater = new SnOperater();
            // snPath is joined with the platform's separator. If it is null, the path becomes the
            // root-relative "/garranix_sn.cfg" ("\garranix_sn.cfg" on Windows).
            string path = snPath + System.IO.Path.DirectorySeparatorChar + "garranix_sn.cfg";
            snStr = snOperater.ReadSnFromCfg(path);
        }
        /// <summary>
        /// 从不同的阿拉版本的cfg文件中获得对应的学习统计信息
        /// </summary>
        public void GetModelsInfo()
        {
            ReadInfomation read = new ReadInfomation();
            // leanFilePath must end with a separator.
            read.getFileInnerName(leanFilePath + "studyRecord.cfg");
            read.ReadModelsInfomation();
            learnRecordTime = read.learnRecordTime;
        }

        public void UpLoadSynInfo(string computerCfg)
        {
            ReadInfomation read = new ReadInfomation();
           // Subscribing before the reads lets any publisher event raised during them reach
           // getPublishNameEvent.
           read.getPublishNameEvent += new EventHandler<GetPublishEventArgs>(GetPublisher);
            read.getFileInnerName(leanFilePath + "studyRecord.cfg"); 
            // snStr is set by getLocalSynInfo; if that has not run, null is passed on.
            read.ReadSCDS(computerCfg,SCDSFilePath,snStr);
            //获取当前学习统计信息
            learnRecordTime = read.learnRecordTime;
            synInfoMationDic = read.synInfoMationDic;
        }

        public void UpLoadSynT800Info(object o)
        {
            // A non-string argument throws InvalidCastException here.
            string synIniPath = (string)o;
            InfomationOperate infomation = new InfomationOperate();
            // Decoding must run first, because the upload reads the .udn file it writes and does
            // nothing when that file is absent.
            infomation.DecodeRecordData(synIniPath);
            infomation.UploadT800StudyInfo(synIniPath);
        }
    }
}
