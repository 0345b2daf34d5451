/*
 * Carries the file path that EncryOperate opens for each read.
 */
namespace TestPersonalCenter.MachineSn
{
	public class ShowView
	{
        string s_pFilePath;
		
		public string pFilePath
        {
            get { return s_pFilePath;}
            set { s_pFilePath=value;}
        }
        Encry_sn sn = new Encry_sn();
	}
}
