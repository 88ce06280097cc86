/*
 * Reads typed values back out of DevExpress editors, turning blank text into a default:
 * GlobalParameter.DefaultDate, 0, or an empty string. The numeric readers parse the text with
 * Convert, and the lookup readers keep only the code before the first hyphen of the displayed
 * text.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SolvoRio.Library_Resources
{
    public class RA_InputEditor
    {
        // For DateEdit
        public static DateTime Get_DateValue(DateEdit mInput)
        {
            DateTime Lreturn;

            // Blank text is tested instead of the editor's DateTime, so a cleared editor yields
            // GlobalParameter.DefaultDate.
            if (mInput.Text.Length == 0)
                Lreturn = GlobalParameter.DefaultDate;
            else
                Lreturn = mInput.DateTime;

            return Lreturn;
        }

        // For NumericUp
        public static decimal Get_NumericValue(TextEdit mTextEditor)
        {
            Decimal mResult = 0.00M;

            if (string.IsNullOrEmpty(mTextEditor.Text))
                return mResult;

            // Parses with the current culture; text that is not a number throws FormatException.
            mResult = Convert.ToDecimal(mTextEditor.Text);
            return mResult;
        }

        // For String Input
        public static string Get_StringValue(TextEdit mTextEditor)
        {
            string mResult = "";

            if (string.IsNullOrEmpty(mTextEditor.Text))
                return mResult;

            mResult = mTextEditor.Text.ToString().Trim();
            return mResult;
        }

        // For Integer Input
        public static int Get_IntegerValue(TextEdit mTextEditor)
        {
            int mResult = 0;

            if (string.IsNullOrEmpty(mTextEditor.Text))
                return mResult;

            // Text such as "12.5" throws FormatException, and values beyond int range throw
            // OverflowException.
            mResult = Convert.ToInt32(mTextEditor.Text);
            return mResult;
        }

        //For Lookup Edit
        public static string Get_LookupValue(TextEdit mTextEditor)
        {
            string mResult = "";
            string[] lData;
            if (string.IsNullOrEmpty(mTextEditor.Text))
                return mResult;

            // For "AB01 - Main Store" the split gives "AB01 " before the hyphen, trimmed to
            // "AB01"; text without a hyphen is returned whole, trimmed.
            if (mTextEditor.Text.ToString().Contains("-"))
            {
                lData = mTextEditor.Text.ToString().Split('-');
                mResult = lData[0].Trim();
            }
            else
            {
                mResult = mTextEditor.Text.ToString().Trim();
            }

            return mResult;
        }


        //For Lookup Edit
        public static string Get_LookupValue(ComboBoxEdit mTextEditor)
        {
            string mResult = "";
            string[] lData;
            if (string.IsNullOrEmpty(mTextEditor.Text))
                return mResult;

            // Same split rule as the TextEdit overload, read from the combo box text.
            if (mTextEditor.Text.ToString().Contains("-"))
            {
                lData = mTextEditor.Text.ToString().Split('-');
                mResult = lData[0].Trim();
            }
            else
            {
                mResult = mTextEditor.Text.ToString().Trim();
            }
            return mResult;
        }



        //For Check Edit
        public static bool Get_CheckValue(CheckEdit mTextInput)
        {
            bool mResult = false;

            // Only Checked gives true; Unchecked and Indeterminate both give false.
            if (mTextInput.CheckState == CheckState.Checked)
                mResult = true;
            else
                mResult = false;

            return mResult;
        }

        // For Display Panel Field
        public static void SetInputField_CharCase(TextEdit mInput, CharacterCasing mCharType)
        {
            // Sets the casing the editor applies to entered characters.
            mInput.Properties.CharacterCasing = mCharType;
        }

    }
}
