/*
 * Carries a textbook file name to an event handler and brings back the publisher name that the
 * handler sets. Publish starts as an empty string, so it stays empty if no handler fills it.
 */
using System;

namespace TestPersonalCenter
{
    /// <summary>
    /// 获取课本出版社的事件参数
    /// </summary>
    public class GetPublishEventArgs : EventArgs
    {
        string fileName;  //课本文件名

        public GetPublishEventArgs(string fileName)
        {
            this.fileName = fileName;
        }

        public string FileName
        {
            get { return fileName; }
        }
        string publish = string.Empty;  //出版社名称

        public string Publish
        {
            get { return publish; }
            set { publish = value; }
        }
    }
}
