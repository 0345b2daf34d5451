/*
 * Plain data holder for one unit of a textbook: its ID, its number as text, its name, and a
 * reference back to the owning Book, exposed as currentBook.
 */
namespace TestPersonalCenter.Pojos
{
    /// <summary>
    /// 课本单元类
    /// </summary>
    public class Unit
    {
        int unitId;  //单元ID

        public int UnitId
        {
            get { return unitId; }
            set { unitId = value; }
        }
        string unitNum;    //单元编号

        public string UnitNum
        {
            get { return unitNum; }
            set { unitNum = value; }
        }
        string unitName;   //单元名字

        public string UnitName
        {
            get { return unitName; }
            set { unitName = value; }
        }
        /// <summary>
        /// Book and Unit reference each other, and nothing here keeps UnitList and currentBook
        /// consistent.
        /// </summary>
        Book book;      //当前课本

        public Book currentBook
        {
            get { return book; }
            set { book = value; }
        }
    }
}
