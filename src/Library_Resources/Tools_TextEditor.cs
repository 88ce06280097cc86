/*
 * Reads typed values back out of DevExpress editors and maps an empty editor to a default:
 * GlobalParameter.DefaultDate for dates, zero for numbers and "" for lookup codes. GetDateValue
 * and DisplayDateValue mirror each other, so the default date read from an empty editor turns back
 * into empty text for display.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace SolvoRio.Library_Resources
{
    public class Tools_TextEditor
    {
                public static DateTime GetDateValue(DateEdit mInput)
                {
                        DateTime mReturnValue;

                        // Emptiness is judged by the editor's text, not its DateTime, so a cleared
                        // field yields the default date rather than whatever DateTime still holds.
                        if (mInput.Text.Length > 0)
                        {
                                mReturnValue = mInput.DateTime;
                        }
                        else
                        {
                                mReturnValue = GlobalParameter.DefaultDate;
                        }

                        return mReturnValue;
                }

                public static string DisplayDateValue(DateTime mInput)
                {
                        string mReturnValue;

                        if (mInput == GlobalParameter.DefaultDate)
                        {
                                mReturnValue = "";
                        }
                        else
                        {
                                mReturnValue = mInput.ToShortDateString();
                        }

                        return mReturnValue;
                }

                public static decimal GetNumericValue(TextEdit mTextEditor)
                {
                        decimal mReturnValue = 0.00M;

                        if (string.IsNullOrEmpty(mTextEditor.Text))
                        {
                                return mReturnValue;
                        }
                        else
                        {
                                // Non-empty text must parse as a decimal under the current
                                // culture; blanks or letters make Convert.ToDecimal throw.
                                mReturnValue = Convert.ToDecimal(mTextEditor.Text);
                                return mReturnValue;
                        }
                }

                public static int GetIntegerValue(TextEdit mTextEditor)
                {
                        int mReturnValue = 0;

                        if (string.IsNullOrEmpty(mTextEditor.Text))
                        {
                                return mReturnValue;
                        }
                        else
                        {
                                // Text such as "12.5", or a value beyond the int range, makes
                                // Convert.ToInt32 throw; only whole numbers in range pass.
                                mReturnValue = Convert.ToInt32(mTextEditor.Text);
                                return mReturnValue;
                        }
                }

                public static string GetLookupValue(TextEdit mTextEditor)
                {
                        string mReturnValue="";
                        string[] mValueSplit;

                        if (string.IsNullOrEmpty(mTextEditor.Text))
                        {
                                return mReturnValue;
                        }
                        // The code is the text before the first hyphen, trimmed: "A01 - Main
                        // store" gives "A01", "A-B-C" gives "A", and text with no hyphen gives "".
                        if (mTextEditor.Text.ToString().Contains("-"))
                        {
                                mValueSplit = mTextEditor.Text.ToString().Split('-');
                                mReturnValue = mValueSplit[0].Trim();
                        }
                        else
                        {
                                mReturnValue = "";
                        }

                        return mReturnValue;
                }
    }
}
