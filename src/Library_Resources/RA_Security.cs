/*
 * Transforms each character by XOR with the string length and with a position term of 0 or 1, so
 * running the method again on its output restores the input; empty input returns empty text.
 */
using System;

namespace SolvoRio.Library_Resources
{
    public class RA_Security
    {
        public static string EnDecrypt(string StringValue)
        {
            double lPercentage;
            String lEncrpyt;
            int lSLength, lLength;
            string lCValue;

            lEncrpyt = "";
            lSLength = StringValue.Length;
            lLength = lSLength;

            for (int i = 1; i <= lSLength; i++)
            {
                // Convert.ToInt16 rounds to even: for "abc", ratios 0.33, 0.67 and 1 give 0, 1 and
                // 1, so the characters are XORed with 3, 2 and 2.
                lPercentage = Convert.ToDouble(i) / Convert.ToDouble(lSLength);
                lCValue = Convert.ToChar(Convert.ToInt16(Convert.ToChar(StringValue.Substring(i - 1, 1))) ^ lLength ^ Convert.ToInt16(lPercentage)) + "";
                lEncrpyt = lEncrpyt + lCValue;
            }
            return lEncrpyt;
        }
    }
}
