/*
 * Static helpers for DevExpress WinForms input screens: attach one condition rule per editor to a
 * DXValidationProvider and validate, normalise numeric text to a fixed precision, turn DBNull,
 * flag and sentinel-date values into display text, look up entries of "code - description" string
 * arrays, reset a Select column in a DataSet table, and confirm before closing a form.
 * GlobalParameter.DefaultDate is the shared sentinel for "no date": the date readers map an empty
 * DateEdit to it and the display helpers map it back to blank. The validation helpers call the
 * provider's parameterless Validate(), so their result covers every control with a rule in that
 * provider.
 */
using System;

using System.Data;

using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

using SolvoRio.Library_Resources;

namespace SolvoRio.Library_Resources
{
    public partial struct DBConnect_Value
    {
        public string MAPIComplySchema;
        public string ITSchema;
    }
    public class Tools
    {
        /// <summary>
        /// This procedure is to mark the VALIDATIONPROVIDER usage
        /// 
        /// Value set to bTrue clears the rule and the error of mInput alone;
        /// the rules of the other controls stay in the provider.
        /// 
        /// </summary>
        /// <param name="dxValidationProvider1"> Inherits the object dxValidationProvider1 as the initial parameter</param>
        public static bool CheckInputField_NotkEmpty(ref DXValidationProvider dxValidationProvider1, DevExpress.XtraEditors.TextEdit mInput, bool lTrue)
        {
            // When lTrue is true, the rule on mInput is removed and its error cleared, and true is
            // returned without running any validation; other controls keep their rules and errors.
            if (lTrue == true)
            {
                dxValidationProvider1.SetValidationRule(mInput, null);
                dxValidationProvider1.RemoveControlError(mInput);
                return true;
            }
            else
            {
                // Reached only with lTrue false, so Value1 below is always false: the rule passes
                // only when the editor's value equals false, and shows the error text otherwise.
                ConditionValidationRule nonEmptyValidationRule = new ConditionValidationRule();
                nonEmptyValidationRule.ConditionOperator = ConditionOperator.Equals;
                nonEmptyValidationRule.Value1 = lTrue;
                nonEmptyValidationRule.ErrorText = "Invalid code...Please Check !";
                dxValidationProvider1.SetValidationRule(mInput, nonEmptyValidationRule);

                // Validates every control registered with the provider, so an invalid neighbour
                // also makes this return false.
                lTrue = dxValidationProvider1.Validate();
                return lTrue;
            }
        }
        /// <summary>
        /// SetValidationRule replaces any earlier rule on mInput, so calling this after
        /// CheckInputField_NumberRange leaves only the non-blank rule in force.
        /// </summary>
        public static bool CheckInputField_NotkEmpty(ref DXValidationProvider dxValidationProvider1, DevExpress.XtraEditors.TextEdit mInput)
        {
            bool bRet = false;
            ConditionValidationRule nonEmptyValidationRule = new ConditionValidationRule();
            nonEmptyValidationRule.ConditionOperator = ConditionOperator.IsNotBlank;
            nonEmptyValidationRule.ErrorText = "Entry Mandatory...Please Check !";
            dxValidationProvider1.SetValidationRule(mInput, nonEmptyValidationRule);

            bRet = dxValidationProvider1.Validate();
            return bRet;
        }

        /// <summary>
        /// Same non-blank rule and error text as the TextEdit overload, applied to a LookUpEdit.
        /// </summary>
        public static bool CheckInputField_NotkEmpty(ref DXValidationProvider dxValidationProvider1, DevExpress.XtraEditors.LookUpEdit mInput)
        {
            bool bRet = false;
            ConditionValidationRule nonEmptyValidationRule = new ConditionValidationRule();
            nonEmptyValidationRule.ConditionOperator = ConditionOperator.IsNotBlank;
            nonEmptyValidationRule.ErrorText = "Entry Mandatory...Please Check !";
            dxValidationProvider1.SetValidationRule(mInput, nonEmptyValidationRule);

            bRet = dxValidationProvider1.Validate();
            return bRet;
        }

        /// <summary>
        /// Replaces mInput's rule with a Between check on MinValue and MaxValue; with 1 and 100 the
        /// error text reads "Please enter a value between 1 and 100".
        /// </summary>
        public static bool CheckInputField_NumberRange(ref DXValidationProvider dxValidationProvider1, DevExpress.XtraEditors.TextEdit mInput,
                                                             decimal MinValue,
                                                             decimal MaxValue)
        {
            bool bRet = false;
            ConditionValidationRule numberRangeCondition = new ConditionValidationRule();

            numberRangeCondition.ConditionOperator = ConditionOperator.Between;
            numberRangeCondition.Value1 = MinValue;
            numberRangeCondition.Value2 = MaxValue;

            string strMsg = String.Format("Please enter a value between {0} and {1}",
                                            MinValue, MaxValue);

            numberRangeCondition.ErrorText = strMsg;
            dxValidationProvider1.SetValidationRule(mInput, numberRangeCondition);

            bRet = dxValidationProvider1.Validate();
            return bRet;
        }
        /// <summary>
        /// Parses mInput's text as a double, then, by FormatNumber_Pattern, either rewrites the
        /// text at the chosen precision or resets it, and returns whether the value was accepted.
        /// An enum value the outer switch does not match leaves bRet false.
        /// </summary>
        public static bool CheckInputFields_NumberValue(ref DXValidationProvider dxValidationProvider1,
                                                        DevExpress.XtraEditors.TextEdit mInput,
                                                        NumberFormat_Style FormatNumber_Pattern,
                                                        NumberPrecision_Style Set_NumberPrecision)
        {
            string value;
            double checkresult;
            bool bRet = false;

            value = mInput.Text.ToString();
            // Blank text counts as 0, so it goes through the zero and non-positive branches below
            // rather than the parse error.
            if (value == "")
                checkresult = 0;
            else
            {
                try
                {
                    checkresult = Convert.ToDouble(mInput.Text.ToString());
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Invalid number.. ", "Number Text");
                    
                    bRet = false;
                    return bRet;
                }
            }
            switch (FormatNumber_Pattern)
            {
                case NumberFormat_Style.Allow_Zero:
                     // A negative value is overwritten with "0.00" and bRet stays false; zero and
                     // positive values are accepted.
                     if (checkresult < 0)
                     {
                         mInput.Text = "0.00";
                     }
                     else 
                    {
                        bRet = true;
                        // Default and TwoPrecision write two decimals, FourPrecision four, and
                        // NoPrecision the double's own ToString; "3.14159" becomes "3.14" or
                        // "3.1416", and blank text becomes "0.00" under Default.
                        switch (Set_NumberPrecision)
                        {
                            case NumberPrecision_Style.Default:
                                mInput.Text = checkresult.ToString("F2");
                                break;

                            case NumberPrecision_Style.NoPrecision:
                                mInput.Text = checkresult.ToString();
                        
                                break;
                            case NumberPrecision_Style.TwoPrecision:
                                mInput.Text = checkresult.ToString("F2");
  

                                break;
                            
                            case NumberPrecision_Style.FourPrecision:
                                mInput.Text = checkresult.ToString("F4");

                                break;
                            
                        }
                    }
                    break;
                
                case NumberFormat_Style.Allow_PositiveOnly:
                     // Zero, blank and negative input all land here. The text is blanked first so
                     // that the non-blank rule fails and raises its error; then a zero placeholder
                     // matching the precision is written back (blank for NoPrecision) and false is
                     // returned.
                     if (checkresult <= 0)
                     {
                         mInput.Text = "";
                         
                         CheckInputField_NotkEmpty(ref dxValidationProvider1, mInput);

                         switch (Set_NumberPrecision)
                         {
                             case NumberPrecision_Style.Default:
                                 mInput.Text = "0.00";

                                 break;

                             case NumberPrecision_Style.NoPrecision:
                                 mInput.Text = "";

                                 break;
                             case NumberPrecision_Style.TwoPrecision:
                                 mInput.Text = "0.00";

                                 break;

                             case NumberPrecision_Style.FourPrecision:
                                 mInput.Text = "0.0000";

                                 break;
                        }
                         bRet = false;
                         break;
                     }
                     // For a positive value, bRet is the provider-wide validation result, so
                     // another invalid control can make this false even though the text is still
                     // reformatted.
                     bRet = CheckInputField_NotkEmpty(ref dxValidationProvider1, mInput);
                     // Parses the text again and formats it with the same precision rules as the
                     // Allow_Zero branch.
                     checkresult = Convert.ToDouble(mInput.Text.ToString());

                     switch (Set_NumberPrecision)
                     {
                         case NumberPrecision_Style.Default:
                             mInput.Text = checkresult.ToString("F2");

                             break;

                         case NumberPrecision_Style.NoPrecision:
                             mInput.Text = checkresult.ToString();

                             break;
                         case NumberPrecision_Style.TwoPrecision:
                             mInput.Text = checkresult.ToString("F2");


                             break;

                         case NumberPrecision_Style.FourPrecision:
                             mInput.Text = checkresult.ToString("F4");

                             break;

                     }
                     break;

                case NumberFormat_Style.Allow_Negative:
                        // Any parseable number, negatives included, is accepted, and the text is
                        // left exactly as typed.
                        bRet = true;
                        break;
            }
            return bRet;

        }
        /// <summary>
        /// DBNull gives "No "; otherwise the value's text is uppercased and compared with "TRUE",
        /// so a boolean true or the string "true" gives "Yes". "No " carries a trailing space,
        /// making it three characters like "Yes".
        /// </summary>
        public static string DisplayYesNo(CustomColumnDisplayTextEventArgs mColumn)
        {
            // Purpose : Display as Yes or No from DataBase = True / False

            string RetValue = "No ";
            bool bNull = false;
            string checkvalue = "";

            bNull = object.Equals(DBNull.Value, mColumn.Value);
            if (bNull != true)
            {
                checkvalue = mColumn.Value.ToString().ToUpper();
                RetValue = checkvalue == "TRUE" ? "Yes" : "No ";
            }
            else
            {
                RetValue = "No ";
            }

            return RetValue;
        }
        /// <summary>
        /// Only an exact uppercase "Y" gives "Yes"; "y", "N", an empty string and null all give "No
        /// ".
        /// </summary>
        public static string DisplayYesNo(string mInput)
        {
            // Purpose : Display as Yes or No 
            //         : from DataBase = Y / N

            string RetValue = "No ";

            if (mInput == "")
            {
                RetValue = "No ";
            }
            else
            {
                 RetValue = mInput == "Y" ? "Yes" : "No ";
            }

            return RetValue;
        }
        /// <summary>
        /// Keeps the text before the first space, which is the date part of a "date time" string,
        /// and blanks it when it equals DefaultDate's short date text. This is a string comparison,
        /// so it matches only when the column text uses the current culture's short date format;
        /// empty input returns empty.
        /// </summary>
        public static string Return_DefaultDate(string mColumn)       //Used in Grid
        {
            // To Clear the Grid date, if the date is equals with global.default date.
            string[] arrDateTime;
            string DateOnly = "";

            if (mColumn.Length > 0)
            {
                arrDateTime = mColumn.Split(' ');
                DateOnly = arrDateTime[0].Trim();
                if (DateOnly == GlobalParameter.DefaultDate.ToShortDateString())
                {
                    DateOnly = "";
                }
            }
            return DateOnly;
        }
        /// <summary>
        /// Same steps and result as Return_DefaultDate.
        /// </summary>
        public static string grid_FormatDate(string mColumn)  //Used in Selection 
        {
            // To Clear the Selection date, if the date is equals with global.default date.
            string[] arrDateTime;
            string DateOnly = "";

            if (mColumn.Length > 0)
            {
                arrDateTime = mColumn.Split(' ');
                DateOnly = arrDateTime[0].Trim();
                if (DateOnly == GlobalParameter.DefaultDate.ToShortDateString())
                {
                    DateOnly = "";
                }
            }
            return DateOnly;
        }
        // ExpireDate used very often.
        public static DateTime CheckInputDate(DevExpress.XtraEditors.DateEdit mInput)
        {
            DateTime RetValue;
          
            if (mInput.Text.Length > 0)
            {
                RetValue = mInput.DateTime;
            }
            else
            {
                RetValue = GlobalParameter.DefaultDate;
            }
            return RetValue;
        }
        // Format_Date
        public static DateTime Format_InputDate(DevExpress.XtraEditors.DateEdit mInput)
        {
            DateTime RetValue;
            if (mInput.Text.Length > 0)
            {
                RetValue = mInput.DateTime;
            }
            else
            {
                RetValue = GlobalParameter.DefaultDate;
            }
            return RetValue;
        }
        public static string Format_DisplayDate(DateTime  mInput)
        {
            string RetValue;
            // The DateTime comparison is exact, time of day included, so only the sentinel itself
            // is blanked; any other value is shown in the current culture's short date form.
            if (mInput == GlobalParameter.DefaultDate)
            {
                RetValue = "";
            }
            else
            {
                RetValue = mInput.ToShortDateString();
            }
            return RetValue;
        }

        // Get Numeric Value
        public static decimal GetNumeric_TextEditor(DevExpress.XtraEditors.TextEdit mTextEditor)
        {
            // Only an exactly empty text returns 0; whitespace or non-numeric text makes
            // Convert.ToDecimal throw FormatException.
            decimal mValue = 0.00M;

            if (mTextEditor.Text == "")
                return mValue;

            mValue = Convert.ToDecimal(mTextEditor.Text);

            return mValue;

        }
        /// <summary>
        /// Takes the first KeySize characters of the combo text, trimmed, as the key and compares
        /// it with the first KeySize characters of each entry, so every entry must be at least
        /// KeySize long. With KeySize 2, entry "AB - Alpha" and that text typed, the result is "AB"
        /// for CodeOnly, "AB - Alpha" for CodeAndDescription and "Alpha" for DescriptionOnly.
        /// </summary>
        public static string GetArrayValue(DevExpress.XtraEditors.ComboBoxEdit mInput, 
                                            string [] FixArrayValue,
                                            int KeySize, 
                                            ScanArray_ReturnValue mReturnValue, 
                                            ScanArray_StatusValue mErrorValue)
        {
            string mRetVal = "";
            string strValue;
            string[] strTemp;
            int i;
            if (mInput.Text.Length > 0)
            {
                strValue = mInput.Text.ToString().Substring(0, Math.Min(KeySize, mInput.Text.Length)).Trim();

            }
            else
            {
                strValue = "";
            }

            // Have to check from the fix value
            for (i = 0; i < FixArrayValue.Length; i++)
            {
                // Find the Value
                if (strValue == FixArrayValue[i].Substring(0,KeySize))
                {
                    // CodeOnly and DescriptionOnly split the entry on '-' and take the first and
                    // second pieces; DescriptionOnly throws IndexOutOfRangeException for an entry
                    // with no '-'.
                    switch (mReturnValue)
                    {
                        // Retrieve Key Value Only
                        case (ScanArray_ReturnValue.CodeOnly):
                            strTemp = FixArrayValue[i].ToString().Split('-');
                            mRetVal = strTemp[0].Trim();

                            break;
                        // Return Full Struture Value
                        case (ScanArray_ReturnValue.CodeAndDescription):
                            mRetVal = FixArrayValue[i].Trim();
                            break;
                        // Return Descriptive Only
                        case (ScanArray_ReturnValue.DescriptionOnly):
                            strTemp = FixArrayValue[i].ToString().Split('-');
                            mRetVal = strTemp[1].Trim();

                            break;
                    }
                    break;
                }
                else if (mErrorValue == ScanArray_StatusValue.ErrorCode)
                {
                    // Each non-matching entry overwrites mRetVal, so with no match the result is
                    // "Invalid Type" for ErrorCode and a single space otherwise; an empty array
                    // returns the initial empty string.
                    mRetVal = "Invalid Type";
                }
                else
                {
                    mRetVal = " ";
                }

            }
            return mRetVal;     // string
        }
        // The Other Technique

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
            // Returns the whole matching entry, untrimmed. With ReturnWith_EmptyValue, an empty
            // TrxValue returns "" at once; otherwise a value that matches no entry ends as
            // "Invalid Type", and an empty array gives "".
            string strRetVal = "";
            int i;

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
                // An entry shorter than KeySize makes Substring throw ArgumentOutOfRangeException.
                if (TrxValue == FixArrayValue[i].Substring(0, KeySize))
                {
                    strRetVal = FixArrayValue[i];
                    break;
                }
                else
                {
                    strRetVal = "Invalid Type";
                }
            }

            return strRetVal;
        }

        /// <summary>
        /// A null or empty ApplKey.TableName makes this a no-op; otherwise DataTable.Select picks
        /// the rows whose Select column holds true, and each is set back to false.
        /// </summary>
        public static void Clear_RowSelect(Appl_MainKey ApplKey,   ref System.Data.DataSet DBDataset)
        {
            string strTable;
            System.Data.DataRow dr;

            if (String.IsNullOrEmpty(ApplKey.TableName) == true)
                return;

            strTable = ApplKey.TableName;
            DataRow[] SelectRow = DBDataset.Tables[strTable].Select("SELECT ='true'");
            // The matching rows are captured in an array before any edit, so changing Select
            // inside the loop does not disturb the set being walked.
            for (int i = 0; i < SelectRow.Length; i++)
            {
                dr = SelectRow[i];
                dr["Select"] = false;
            }
        }
        /// <summary>
        /// Same clearing as the Appl_MainKey overload, with the table named directly; a null or
        /// empty name returns at once.
        /// </summary>
        public static void Clear_RowSelect(string DBTableName, ref System.Data.DataSet DBDataset)
        {
            System.Data.DataRow dr;

            if (String.IsNullOrEmpty(DBTableName) == true)
                return;


            DataRow[] SelectRow = DBDataset.Tables[DBTableName].Select("SELECT ='true'");
            for (int i = 0; i < SelectRow.Length; i++)
            {
                dr = SelectRow[i];
                dr["Select"] = false;
            }

        }
        // Close Form Handling
        public static void CloseScreen(System.Windows.Forms.Form thisform)
        {
            // The form closes only on Yes; Close still raises the form's closing events, which can
            // cancel it.
            if (System.Windows.Forms.DialogResult.Yes == System.Windows.Forms.MessageBox.Show("Close this Screen ?"
            , "Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Information))
            {
                thisform.Close();
            }
        }
        /// <summary>
        /// Returns a default-initialised DBConnect_Value, so both schema strings shown are null.
        /// </summary>
        public static DBConnect_Value GetDBConnect_Value()
        {
            return new DBConnect_Value();
         }
    }

}
