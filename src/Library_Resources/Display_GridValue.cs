/*
 * Turns raw grid cell values into display text: a flag becomes "Yes" or "No ", a date string
 * becomes a short date, and a time string is trimmed. FormatYesNo reads the Value carried by a
 * DevExpress column display-text event, while the other two methods take the cell text as a
 * string. A sentinel date and "00:00" both come out as empty text. The methods are static and
 * share no state.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.Data;

namespace SolvoRio.Library_Resources
{
    public class Display_GridValue
    {

                public static string FormatYesNo(DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs mColumn)
                {
                        // "No " carries a trailing space, so both possible results are three
                        // characters long.
                        string mDisplayValue = "No ";
                        bool mFound = false;
                        string mTestValue = "";

                        mFound = DBNull.Value.Equals(mColumn.Value);
                        if (mFound)
                        {
                                mDisplayValue = "No ";
                        }
                        else
                        {

                                // Upper-casing makes the test case-insensitive: a bool true gives
                                // "True" and a string "true" also matches, while "1", "Y" or any
                                // other text shows "No ".
                                mTestValue = mColumn.Value.ToString().ToUpper();
                                if (mTestValue == "TRUE")
                                {
                                        mDisplayValue = "Yes";
                                }
                                else
                                {
                                        mDisplayValue = "No ";
                                }
                        }

                        return mDisplayValue;
                }

                public static string FormatDate(string mColumn)
                {
                        string mDisplayValue = "";
                        DateTime mTestDateValue;


                        // The sentinel date is compared as text, through its ToString form under
                        // the current culture, so only a string produced the same way matches and
                        // is shown empty.
                        if (mColumn == Default_Value.DateValue.ToString())
                        {
                                mDisplayValue = "";
                        }
                        else
                        {
                                if (string.IsNullOrEmpty(mColumn))
                                {
                                        mDisplayValue = "";
                                }
                                else
                                {
                                        // Any other text must parse as a date under the current
                                        // culture, or Convert.ToDateTime throws; ToShortDateString
                                        // drops the time of day.
                                        mTestDateValue = Convert.ToDateTime(mColumn);
                                        mDisplayValue = mTestDateValue.ToShortDateString();
                                }
                        }

                        return mDisplayValue;
                }

                public static string FormatTime(string mColumn)
                {
                        string mDisplayValue = "";

                        // "00:00" stands for "no time" and is shown as empty, as is a null mColumn.
                        if (mColumn != null && mColumn.Trim() == "00:00")
                        {
                                mDisplayValue = "";
                        }
                        else
                        {
                                if (string.IsNullOrEmpty(mColumn))
                                {
                                        mDisplayValue = "";
                                }
                                else
                                {
                                        // Surrounding blanks are cut, so "08:30 " shows as
                                        // "08:30"; text such as "0:00" is not the "00:00" sentinel
                                        // and is shown as it stands.
                                        mDisplayValue = mColumn.Trim();
                                }
                        }

                        return mDisplayValue;
                }

    }
}
