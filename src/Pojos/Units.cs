/*
 * Holds one unit's row of synchronized-study results, with every value stored as a string.
 * ReadSCDS fills it with a name such as "Unit 3", the class and word pass counts, and the class
 * and word progress numbers without a percent sign.
 */
using System;

namespace TestPersonalCenter.Pojos
{
    public class Units
    {

        private String u_unitName;

        public String unitName
        {
            get { return u_unitName; }
            set { u_unitName = value; }
        }

        private String u_synClassTimes;

        public String synClassTimes
        {
            get { return u_synClassTimes; }
            set { u_synClassTimes = value; }
        }
        /// <summary>
        /// Digits only, e.g. "37" for 37 percent, as ReadSCDS stores it.
        /// </summary>
        private String u_synClassRate;

        public String synClassRate
        {
            get { return u_synClassRate; }
            set { u_synClassRate = value; }
        }
        private String u_synWordTimes;

        public String synWordTimes
        {
            get { return u_synWordTimes; }
            set { u_synWordTimes = value; }
        }
        private String u_synWordRate;

        public String synWordRate
        {
            get { return u_synWordRate; }
            set { u_synWordRate = value; }
        }
    }
}
