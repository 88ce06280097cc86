/*
 * Fills DevExpress combo boxes with year and month choices and checks typed text against the same
 * arrays. The Build methods hand their arrays back through ref, and callers pass those arrays to
 * Check_Years or Check_Months later to confirm that text matches one of the listed values.
 */
using System;
using DevExpress.XtraEditors;
using System.Collections;

namespace SolvoRio.Library_Resources
{
    public class RA_FormatDate
    {
        /// <summary>
        /// Swaps the arguments before comparing, so Array.Sort with this comparer orders largest
        /// first; boxed ints are compared numerically.
        /// </summary>
        private class Descending : IComparer
        {
            public int Compare(object x, object y)
            {
                return new CaseInsensitiveComparer().Compare(y, x);
            }
        }

        public static void Build_Year(ComboBoxEdit mEdit, int NoOfYear, ref int[] YearArray)
        {

            Descending Order = new Descending();
            // With NoOfYear 3 and current year Y, the list holds six years, Y-3 through Y+2, shown
            // from Y+2 down to Y-3.
            int mNetYear = 2 * NoOfYear;
            int mCurrYear = DateTime.Now.Year;
            int[] mYear = new int[mNetYear];

            int mStartYear = mCurrYear - NoOfYear;
            for (int i = 0; i < mNetYear; i++)
            {
                mYear[i] = mStartYear + i;
            }
            Array.Sort(mYear, 0, mNetYear, Order);
            mEdit.Properties.Items.AddRange(mYear);
            YearArray = mYear;
        }

        public static void Build_Month(ComboBoxEdit mEdit, int NoOfMonth, ref int[] MonthsArray)
        {


            int[] mMonth = new int[12];
            for (int i = 1; i <= 12; i++)
            {
                mMonth[i - 1] = i;
            }
            mEdit.Properties.Items.AddRange(mMonth);
            MonthsArray = mMonth;
        }

        public static void Build_Month(ComboBoxEdit mEdit, int NoOfMonth, ref string[] MonthsArray)
        {


            string[] mMonth = new string[12];
            for (int i = 1; i <= 12; i++)
            {
                // Months are zero-padded, giving "01" through "12".
                mMonth[i - 1] = i.ToString().PadLeft(2, '0');
            }
            mEdit.Properties.Items.AddRange(mMonth);
            MonthsArray = mMonth;
        }


        /// <summary>
        /// Matching is exact text equality with each year's ToString, so text with spaces or
        /// leading zeros fails, and an empty array returns false.
        /// </summary>
        public static bool Check_Years(int[] Year_Collection, string mYear)
        {
            bool Lreturn = false;

            int mYearCollectionCount = Year_Collection.Length;

            for (int i = 0; i < mYearCollectionCount; i++)
            {
                if (mYear == Year_Collection[i].ToString())
                {
                    Lreturn = true;
                    break;
                }
                else
                    Lreturn = false;
            }

            return Lreturn;
        }

        /// <summary>
        /// int months compare as "1" to "12", so "01" does not match here.
        /// </summary>
        public static bool Check_Months(int[] Months_Collection, string mMonth)
        {
            bool Lreturn = false;

            int mMonthCollectionCount = Months_Collection.Length;

            for (int i = 0; i < mMonthCollectionCount; i++)
            {
                if (mMonth == Months_Collection[i].ToString())
                {
                    Lreturn = true;
                    break;
                }
                else
                    Lreturn = false;
            }

            return Lreturn;
        }


        /// <summary>
        /// Pairs with the padded string Build_Month, so "01" matches and "1" does not.
        /// </summary>
        public static bool Check_Months(string[] Months_Collection, string mMonth)
        {
            bool Lreturn = false;

            int mMonthCollectionCount = Months_Collection.Length;

            for (int i = 0; i < mMonthCollectionCount; i++)
            {
                if (mMonth == Months_Collection[i].ToString())
                {
                    Lreturn = true;
                    break;
                }
                else
                    Lreturn = false;
            }

            return Lreturn;
        }



    }
}
