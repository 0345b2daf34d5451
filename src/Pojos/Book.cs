/*
 * Plain data holder for a textbook: its ID, name, picture path, publisher, list of units and a
 * delete flag, with no logic beyond get and set. Unit objects can point back to their Book through
 * currentBook.
 */
using System.Collections.Generic;

namespace TestPersonalCenter.Pojos
{
    /// <summary>
    /// 课本类
    /// </summary>
    public class Book
    {
        int bookId;  //课本ID

        public int BookId
        {
            get { return bookId; }
            set { bookId = value; }
        }
        string bookName;   //课本名称

        public string BookName
        {
            get { return bookName; }
            set { bookName = value; }
        }
        string picturePath;   //课本图片路径

        public string PicturePath
        {
            get { return picturePath; }
            set { picturePath = value; }
        }
        Publish publish;     //教材出版社

        public Publish Publish
        {
            get { return publish; }
            set { publish = value; }
        }
        /// <summary>
        /// The list starts as null and nothing here creates it, so callers must assign it before
        /// adding units.
        /// </summary>
        List<Unit> unitList;  //课本单元列表

        public List<Unit> UnitList
        {
            get { return unitList; }
            set { unitList = value; }
        }
        int isDel;  //删除标示

        public int IsDel
        {
            get { return isDel; }
            set { isDel = value; }
        }
    }
}
