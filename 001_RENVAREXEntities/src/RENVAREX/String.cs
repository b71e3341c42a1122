/*
 * Holds error details: ErrorItem pairs a numeric code with a description, and EnumValues declares
 * no members.
 */
using System;
using System.ComponentModel;

namespace RENVAREX
{
    public class EnumValues
    {
    }

    public class ErrorItem
    {

        [Obsolete("This used in legacy apps, instead use ErrorNum")]
        public int Num
        {
            get;
            set;
        }

        [Obsolete("This used in legacy apps, instead use ErrorNum")]
        public int NumSub1
        {
            get;
            set;
        }
        public FixStrings.HitErrorNum ErrorNum
        {
            get;
            set;
        }
        public string Description
        {
            get;
            set;
        }
        /// <summary>
        /// Leaves Num at 0 and Description null until they are set.
        /// </summary>
        public ErrorItem()
        {
        }

        public ErrorItem(int num, string description)
        {
            this.Num = num;
            this.Description = description;
        }

        public ErrorItem(string description)
        {
            // Without a number, Num is stored as -2; no constructor sets ErrorNum, so it keeps its
            // default.
            this.Num = -2;
            this.Description = description;
        }
    }
}
