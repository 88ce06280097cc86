namespace SolvoRio.Library_Resources
{
    // Searches a string array for a rank, then returns the code or rank based on the "ReturnType"
    // passed to the routine

    public class ScanArrayValue
    {
        /// <summary>
        /// Will return the Code and Description,
        /// This component is developed for the companylist, which is dynamic & will contains different DB,
        /// Has to be used only for specific program, e.g : ComplyDB.. IT DB.. Finance DB..
        /// </summary>
        /// <param name="TrxValue"> Code </param>
        /// <param name="FixArrayValue"> The FixArray variable structure</param>
        /// <param name="KeySize">Value of Key to persist the searching </param>
        /// <param name="ReturnValue">Value  Both Code - Value or Value only</param>
        public static string GetArray(string TrxValue,
                                      string[] FixArrayValue,
                                      int KeySize,
                                      FixArray_ReturnValue ReturnValue)
        {
            // The default result depends on the mode: "" for ReturnWith_EmptyValue, otherwise
            // "Invalid"; an empty array returns it unchanged.
            string strRetVal = ReturnValue == FixArray_ReturnValue.ReturnWith_EmptyValue ? "" : "Invalid";
            int i;

            // A blank code in ReturnWith_EmptyValue mode returns "" without scanning.
            if (ReturnValue == FixArray_ReturnValue.ReturnWith_EmptyValue)
            {
                // Empty Parent.. still can Returns blank
                if (TrxValue == "")
                {
                    return strRetVal;

                }
            }
            for (i = 0; i < FixArrayValue.Length; i++)
            {
                // Every entry must be at least KeySize characters or Substring throws, and
                // TrxValue must equal the first KeySize characters exactly to match.
                if (TrxValue == FixArrayValue[i].Substring(0, KeySize))
                {
                    // The whole entry, code and description, is returned.
                    strRetVal = FixArrayValue[i];
                    break;
                }
                else
                {
                    // A miss resets the result each pass, so after a full scan without a match it
                    // holds the mode's default.
                    if (ReturnValue == FixArray_ReturnValue.ReturnWith_EmptyValue)
                    {
                        strRetVal = "";
                    }
                    else
                    {
                        strRetVal = "Invalid";
                    }

                }
            }

            return strRetVal;
        }
    }
    public class ReturnValue
    {

        public static string CodeAndDescription = "CodeAndDescription";
        public static string CodeOnly = "CODE";
    }
}
