/*
 * Reads typed values out of DevExpress editor controls. Empty text becomes a default (zero, an
 * empty string or GlobalParameter.DefaultDate) instead of an error. The numeric readers use
 * Convert, so non-empty text that does not parse throws to the caller.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using SolvoRio.Library.DBComponents;

namespace SolvoRio.Library_Resources
{
    public class RA_InputEditor_old
    {
        static public DateTime Get_DateValue(DateEdit mInput)
        {
            DateTime dValue;

            // Empty text yields the application's default date rather than the editor's DateTime
            // value.
            if (mInput.Text.Length > 0)
            {
                dValue = mInput.DateTime;
            }
            else
            {
                dValue = GlobalParameter.DefaultDate;
            }

            return dValue;
        }

        public static Decimal Get_NumericValue(TextEdit mTextEditor)
        {
            Decimal dNumber = 0.00M;

            if (string.IsNullOrEmpty(mTextEditor.Text))
            {
                return dNumber;
            }

            // Convert.ToDecimal follows the current culture, and text such as "abc" throws a
            // FormatException.
            dNumber = Convert.ToDecimal(mTextEditor.Text);

            return dNumber;
        }

        public static string Get_StringValue(TextEdit mTextEditor)
        {
            string strValue = "";

            if (string.IsNullOrEmpty(mTextEditor.Text))
            {
                return strValue;
            }

            strValue = mTextEditor.Text.ToString().Trim();

            return strValue;
        }

        /// <summary>
        /// This function only can Extract Single Value
        /// </summary>
        /// <param name="mTextEditor"></param>
        /// <returns></returns>
        public static Int32 Get_IntegerValue(TextEdit mTextEditor)
        {
            Int32 intValue = 0;

            if (string.IsNullOrEmpty(mTextEditor.Text))
            {
                return intValue;
            }

            // Text such as "12.5", or a value outside the Int32 range, throws rather than being
            // rounded or clamped.
            intValue = Convert.ToInt32(mTextEditor.Text);

            return intValue;
        }

        public static string Get_LookupValue(TextEdit mTextEditor)
        {
            string strLookupValue = "";

            if (string.IsNullOrEmpty(mTextEditor.Text))
            {
                return strLookupValue;
            }

            // Handle Extract Special Character
            if (mTextEditor.Text.ToString().Contains("-"))
            {
                // The part before the first '-' is kept, so "A001 - Main Store" gives "A001", and
                // text starting with '-' gives an empty string.
                string[] arrText = mTextEditor.Text.ToString().Split('-');
                strLookupValue = arrText[0].Trim();
            }
            else
            {
                strLookupValue = mTextEditor.Text.ToString().Trim();
            }


            return strLookupValue;
        }

        public static string Get_LookupValue(ComboBoxEdit mTextEditor)
        {
            string strLookupValue = "";

            if (string.IsNullOrEmpty(mTextEditor.Text))
            {
                return strLookupValue;
            }

            // Handle Extract Special Character
            if (mTextEditor.Text.ToString().Contains("-"))
            {
                // This applies the same split rule as the TextEdit overload.
                string[] arrText = mTextEditor.Text.ToString().Split('-');
                strLookupValue = arrText[0].Trim();
            }
            else
            { 
                strLookupValue = mTextEditor.Text.ToString().Trim();
            }


            return strLookupValue;
        }

        public static Boolean Get_CheckValue(CheckEdit mTextInput)
        {
            bool boolValue = false;

            // Only Checked counts as true; Unchecked and Indeterminate both give false.
            if (mTextInput.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                boolValue = true;
            }
            else
            {
                boolValue = false;
            }

            return boolValue;
        }

        public static void SetInputField_CharCase(TextEdit mInput, CharacterCasing mCharType)
        {
            mInput.Properties.CharacterCasing = mCharType;
        }
    }
}
