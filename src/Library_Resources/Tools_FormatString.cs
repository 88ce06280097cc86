/*
 * Parses numeric text into a decimal rounded to two places; null or empty text gives 0.00.
 */
using System;

namespace SolvoRio.Library_Resources
{
    public class Tools_FormatString
    {
        public static decimal Format_Numberic(string mValue, NumberPrecision_Style mPrecision)
        {
            decimal mReturnValue = 0.00M;
            string mTestValue;

            if (string.IsNullOrEmpty(mValue))
            {
                return mReturnValue;
            }
            else
            {
                decimal mResult = Convert.ToDecimal(mValue);
                // Rounding goes through "F2" text and back; with a point as the decimal separator,
                // "3.456" becomes 3.46 and "2" becomes 2.00.
                mTestValue = mResult.ToString("F2");
                mReturnValue = Convert.ToDecimal(mTestValue);
                return mReturnValue;
            }
        }

    }
}
