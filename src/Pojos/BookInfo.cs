/*
 * Plain data record that ties a textbook and its publisher to one reading machine, by machine
 * number and name, plus a record ID. Each property simply stores and returns its field.
 */
namespace TestPersonalCenter.Pojos
{
    /// <summary>
    /// 课本信息类
    /// </summary>
    public class BookInfo
    {
        int id;              //该条信息id

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        string machineNum;   //点读机编号

        public string MachineNum
        {
            get { return machineNum; }
            set { machineNum = value; }
        }
        Book book;           //课本

        public Book Book
        {
            get { return book; }
            set { book = value; }
        }
        /// <summary>
        /// This is kept separately from Book.Publish, and nothing here keeps the two in step.
        /// </summary>
        Publish publish;     //教材出版社

        public Publish Publish
        {
            get { return publish; }
            set { publish = value; }
        }
        string machineName;  //点读机名

        public string MachineName
        {
            get { return machineName; }
            set { machineName = value; }
        }
    }
}
