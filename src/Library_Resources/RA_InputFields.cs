/*
 * Attaches DevExpress validation rules to editors on a caller's DXValidationProvider, runs
 * validation and returns the result, alongside numeric formatting and warning-icon helpers. Each
 * rule method replaces any rule already set for that editor and then calls the provider's
 * Validate(), which checks every control that has a rule on that provider, so the returned value
 * can be false because of another field. NumericInput_Value parses the text itself, rewrites it to
 * a fixed number of decimals and, for positive-only fields, calls the blank-text rule here to
 * raise the error. The error helpers set or clear a fixed "Warning" message on a DXErrorProvider.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;


namespace SolvoRio.Library_Resources
{
    public class RA_InputFields
    {


        /// <summary>
        /// The rule only requires the text to contain "@", so "a@" passes; it is flagged with the
        /// warning error type.
        /// </summary>
        public static bool eMailAddr_Format(ref DXValidationProvider dxValidationProvider1, TextEdit mInput)
        {

            bool Lreturn = false;

            ConditionValidationRule conditionValidationRule3 = new ConditionValidationRule();
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Contains;
            conditionValidationRule3.ErrorText = "Invalid eMail Address Format...Please Check !";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Warning;
            conditionValidationRule3.Value1 = "@";
            dxValidationProvider1.SetValidationRule(mInput, conditionValidationRule3);

            Lreturn = dxValidationProvider1.Validate();

            return Lreturn;

        }


        public static bool Date_Mandatory(ref DXValidationProvider dxValidationProvider1, DateEdit mInput)
        {
            bool Lreturn = false;
            ConditionValidationRule conditionValidationRule3 = new ConditionValidationRule();
            // IsNotBlank makes an empty date editor fail with the mandatory message.
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;            
            conditionValidationRule3.ErrorText = "Entry Mandatory...Please Check !";
            dxValidationProvider1.SetValidationRule(mInput, conditionValidationRule3);
            Lreturn = dxValidationProvider1.Validate();
            return Lreturn;

        }


        public static bool StringText_Mandatory(ref DXValidationProvider dxValidationProvider1, TextEdit mInput)
        {
            bool Lreturn = false;
            // Trimming and writing back first makes whitespace-only text blank, so it fails the
            // rule, and the stored text loses its outer spaces.
            string lTrim = mInput.Text.Trim();
            mInput.Text = lTrim;
            ConditionValidationRule conditionValidationRule3 = new ConditionValidationRule();
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Entry Mandatory...Please Check !";          
            dxValidationProvider1.SetValidationRule(mInput, conditionValidationRule3);
            Lreturn = dxValidationProvider1.Validate();
            return Lreturn;

        }

        // For String Validation
        public static bool StringInput_Mandatory(ref DXValidationProvider dxValidationProvider1, TextEdit mInput, bool lTrue)
        {
            // A true flag removes the editor's rule and its shown error and returns true without
            // running validation.
            if (lTrue)
            {
                dxValidationProvider1.SetValidationRule(mInput, null);
                dxValidationProvider1.RemoveControlError(mInput);
                return true;
            }

            ConditionValidationRule conditionValidationRule3 = new ConditionValidationRule();
            // Reached only when lTrue is false, so Value1 is false and the Equals rule compares
            // the editor's value with false before the provider validates.
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Equals;
            conditionValidationRule3.Value1 = lTrue;
            conditionValidationRule3.ErrorText = "Invalid code...Please Check !";
            dxValidationProvider1.SetValidationRule(mInput, conditionValidationRule3);
            lTrue = dxValidationProvider1.Validate();

            return lTrue;
        }


        // For String Validation
        public static bool StringInput_Mandatory(ref DXValidationProvider dxValidationProvider1, TextEdit mInput)
        {
            bool Lreturn = false;

            ConditionValidationRule conditionValidationRule3 = new ConditionValidationRule();
            // Unlike StringText_Mandatory, the text is not trimmed before the IsNotBlank rule is
            // applied.
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Entry Mandatory...Please Check !";
            dxValidationProvider1.SetValidationRule(mInput, conditionValidationRule3);
            Lreturn = dxValidationProvider1.Validate();

            return Lreturn;
        }

        // For LookUp Validation
        public static bool StringInput_Mandatory(ref DXValidationProvider dxValidationProvider1, LookUpEdit mInput)
        {
            bool Lreturn = false;
            ConditionValidationRule conditionValidationRule3 = new ConditionValidationRule();
            // Same mandatory rule and message as the TextEdit overload, set on a lookup editor.
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Entry Mandatory...Please Check !";
            dxValidationProvider1.SetValidationRule(mInput, conditionValidationRule3);
            Lreturn = dxValidationProvider1.Validate();

            return Lreturn;
        }

        // For Numeric Validation
        public static bool NumericInput_Value(ref DXValidationProvider dxValidationProvider1, TextEdit mInput,
              NumberValue_Style Set_Value, Precision_Style Set_Precision)
        {
            // Parses the text as a double, then acts by Set_Value: Zero rejects negatives,
            // PositiveOnly rejects zero and negatives and runs the mandatory rule, and Negative
            // accepts any number unchanged. Accepted values in Zero and PositiveOnly are rewritten
            // with the decimals chosen by Set_Precision, and the result is false unless a branch
            // sets it.
            string lValue;
            bool Lreturn = false;
            double lTemp;

            lValue = mInput.Text.Trim();

            // Blank text counts as zero, so it fails PositiveOnly and passes Zero.
            if (lValue == "")
                lTemp = 0.00;
            else
            {
                try
                {
                    // Parses the untrimmed text with the current culture; a failure shows a
                    // message box and returns false with the text left as typed.
                    lTemp = Convert.ToDouble(mInput.Text);
                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("Invalid number.. ", "Number Text");
                    Lreturn = false;
                    return Lreturn;
                }
            }

            switch (Set_Value)
            {
                case NumberValue_Style.Zero:
                    // A negative value is replaced by "0.00" and the result stays false; for
                    // example -3 becomes "0.00" and returns false.
                    if (lTemp < 0.00)
                        mInput.Text = "0.00";
                    else
                    {
                        Lreturn = true;
                        // Default and TwoPrecision both give two decimals, NoPrecision uses plain
                        // ToString, and 3.456 with FourPrecision becomes "3.4560".
                        switch (Set_Precision)
                        {
                            case Precision_Style.Default:
                                mInput.Text = lTemp.ToString("F2");
                                break;
                            case Precision_Style.NoPrecision:
                                mInput.Text = lTemp.ToString();
                                break;
                            case Precision_Style.TwoPrecision:
                                mInput.Text = lTemp.ToString("F2");
                                break;
                            case Precision_Style.FourPrecision:
                                mInput.Text = lTemp.ToString("F4");
                                break;
                            case Precision_Style.SevenPrecision:
                                mInput.Text = lTemp.ToString("F7");
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                case NumberValue_Style.PositiveOnly:
                    if (lTemp <= 0.00)
                    {
                        // Blanking the text before the IsNotBlank rule runs makes that rule fail
                        // and show its error; the zero placeholder is written only afterwards, so
                        // the error is raised against the blank field.
                        mInput.Text = "";
                        StringInput_Mandatory(ref dxValidationProvider1, mInput);
                        // The placeholder matches the precision, such as "0.0000" for
                        // FourPrecision, while NoPrecision leaves the field empty.
                        switch (Set_Precision)
                        {
                            case Precision_Style.Default:
                                mInput.Text = "0.00";
                                break;
                            case Precision_Style.NoPrecision:
                                mInput.Text = "";
                                break;
                            case Precision_Style.TwoPrecision:
                                mInput.Text = "0.00";
                                break;
                            case Precision_Style.FourPrecision:
                                mInput.Text = "0.0000";
                                break;
                            case Precision_Style.SevenPrecision:
                                mInput.Text = "0.0000000";
                                break;
                            default:
                                break;
                        }
                        Lreturn = false;
                    }
                    else
                    {
                        // For a positive value the result is the provider's Validate() outcome,
                        // which can still be false if another field on the same provider fails.
                        Lreturn = StringInput_Mandatory(ref dxValidationProvider1, mInput);
                        // The text has not changed since parsing, so this reads the same number
                        // again before formatting; with SevenPrecision, 2.5 becomes "2.5000000".
                        lTemp = Convert.ToDouble(mInput.Text);
                        switch (Set_Precision)
                        {
                            case Precision_Style.Default:
                                mInput.Text = lTemp.ToString("F2");
                                break;
                            case Precision_Style.NoPrecision:
                                mInput.Text = lTemp.ToString();
                                break;
                            case Precision_Style.TwoPrecision:
                                mInput.Text = lTemp.ToString("F2");
                                break;
                            case Precision_Style.FourPrecision:
                                mInput.Text = lTemp.ToString("F4");
                                break;
                            case Precision_Style.SevenPrecision:
                                mInput.Text = lTemp.ToString("F7");
                                break;
                            default:
                                break;
                        }
                    }
                    break;
                case NumberValue_Style.Negative:
                    // Negative accepts any parsed number and leaves the text as typed.
                    Lreturn = true;
                    break;
                default:
                    break;
            }
            return Lreturn;
        }


        // For Numeric Validation
        public static bool NumericInput_ValueRange(ref DXValidationProvider dxValidationProvider1, TextEdit mInput,
              Decimal MinValue, Decimal MaxValue)
        {
            // The Between rule takes the decimal bounds, and the message names them, so MinValue 1
            // and MaxValue 10 give "Please enter a value between 1 and 10".
            bool Lreturn = false;

            ConditionValidationRule conditionValidationRule3 = new ConditionValidationRule();
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.Between;
            conditionValidationRule3.Value1 = MinValue;
            conditionValidationRule3.Value2 = MaxValue;
            String lText = String.Format("Please enter a value between {0} and {1}", MinValue, MaxValue);
            conditionValidationRule3.ErrorText = lText; 
            dxValidationProvider1.SetValidationRule(mInput, conditionValidationRule3);
            Lreturn = dxValidationProvider1.Validate();
            return Lreturn;
        }


        public static void SetInputField_ErrorType(DXErrorProvider dxErrorProvider1, TextEdit mInput, bool lTrue)
        {

            // false shows the fixed text "Warning" with the warning error type; true sets the same
            // text with ErrorType.None instead.
            if (lTrue == false)
                dxErrorProvider1.SetError(mInput, "Warning", ErrorType.Warning);
            else
                dxErrorProvider1.SetError(mInput, "Warning", ErrorType.None);
        }



    }

    /// <summary>
    /// Same warning toggle as RA_InputFields.SetInputField_ErrorType, for a combo box and taking
    /// the provider by ref.
    /// </summary>
    public class RAInput_DisplayError
    {
        public static void SetInputField_ErrorType(ref DXErrorProvider dxErrorProvider1, ComboBoxEdit mInput, bool lTrue)
        {
            if (lTrue == false)
                dxErrorProvider1.SetError(mInput, "Warning", ErrorType.Warning);
            else
                dxErrorProvider1.SetError(mInput, "Warning", ErrorType.None);
        }

    }
}
