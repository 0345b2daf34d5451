/*
 * Routes a file path into EncryOperate through a single ShowView, overwriting the path on each
 * call. Reads on the same instance therefore share that view and EncryOperate's reused serial
 * record.
 */
namespace TestPersonalCenter.MachineSn
{
    /// <summary>
    /// 处理序列号文件相关逻辑
    /// </summary>
    public  class SnOperater
    {
        ShowView view=new ShowView();
        EncryOperate encryOperate = new EncryOperate();
        /// <summary>
        /// 从cfg文件中读取机型code
        /// </summary>
        /// <param name="filePath">序列号文件路径</param>
        public string ReadSnFromCfg(string filePath) {
            view.pFilePath=filePath;
            return encryOperate.GetSn(view);
        }
        /// <summary>
        /// 从bda里读取机型名称
        /// </summary>
        public TagDownFileHead ReadVersionFromBda(string filePath)
        {
            view.pFilePath = filePath;
            return encryOperate.GetVersion(view);
        }

    }
}
