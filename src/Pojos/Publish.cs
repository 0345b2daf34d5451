/*
 * Groups a publisher's id and name with a list of Book objects and an IsDel int, all as plain
 * settable properties.
 */
using System;
using System.Collections.Generic;

namespace TestPersonalCenter.Pojos
{
    public class Publish
    {
        private int publishId;

        public int PublishId
        {
            get { return publishId; }
            set { publishId = value; }
        }

        private String publishName;

        public String PublishName
        {
            get { return publishName; }
            set { publishName = value; }
        }

        /// <summary>
        /// Null until assigned; callers must create the list before adding books.
        /// </summary>
        private List<Book> bookList;

        public List<Book> BookList
        {
            get { return bookList; }
            set { bookList = value; }
        }

        /// <summary>
        /// A plain int; nothing here limits it to particular values.
        /// </summary>
        private int isDel;

        public int IsDel
        {
            get { return isDel; }
            set { isDel = value; }
        }
    }
}
