/*
 * Turns a grid column's date text into the current culture's short date, giving empty text for
 * null, empty or the Default_Value.DateValue sentinel's ToString form.
 */
using System;

namespace SolvoRio.Library_Resources
{
    public class RA_GridFields
    {
        public static string FormatDate(string mColumn)
        {
            string Lreturn;
            DateTime mDate;

            if (mColumn == Default_Value.DateValue.ToString())
                Lreturn = "";
            else if (string.IsNullOrEmpty(mColumn))
                Lreturn = "";
            else
            {
                mDate = Convert.ToDateTime(mColumn);
                Lreturn = mDate.ToShortDateString();
            }

            return Lreturn;
        }
    }
}
