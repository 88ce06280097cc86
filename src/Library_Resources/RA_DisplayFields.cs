/*
 * Loads a value into a DevExpress editor for display, with one overload per editor and value type.
 * Each filled-in overload writes the value, enables the editor only when EditType is
 * Editable.Enable, and paints the text SlateBlue. The two DateTime overloads show the
 * Default_Value.DateValue sentinel as empty text rather than as a date.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;

namespace SolvoRio.Library_Resources
{
    public class RA_DisplayFields
    {
        public static void InputValue(DevExpress.XtraEditors.TextEdit mInputField, string mText, Editable EditType)
        {
            Color mForeColor = System.Drawing.Color.SlateBlue;
            // Null or empty input becomes empty text; anything else is trimmed, so "  A1 " shows
            // as "A1".
            mInputField.Text = string.IsNullOrEmpty(mText) ? "" : mText.ToString().Trim();
            mInputField.Enabled = EditType == Editable.Enable;
            mInputField.Properties.Appearance.ForeColor = mForeColor;
        }

        public static void InputValue(DateEdit mInputField, DateTime mText, Editable EditType)
        {
            Color mForeColor = System.Drawing.Color.SlateBlue;
            // The sentinel date means no date, so the editor is left blank instead of showing it.
            if (mText == Default_Value.DateValue)
                mInputField.Text = "";
            else
                mInputField.DateTime = mText;

            mInputField.Enabled = EditType == Editable.Enable;
            mInputField.Properties.Appearance.ForeColor = mForeColor;
            // Keeps a white background when the editor is disabled.
            mInputField.Properties.AppearanceDisabled.BackColor = System.Drawing.Color.White;
        }

        public static void InputValue(TextEdit mInputField, DateTime mText, Editable EditType)
        {
            Color mForeColor = System.Drawing.Color.SlateBlue;
            // The sentinel becomes blank text; other dates use the current culture's short date
            // pattern.
            if (mText == Default_Value.DateValue)
                mInputField.Text = "";
            else
                mInputField.Text = mText.ToShortDateString();

            mInputField.Enabled = EditType == Editable.Enable;
            mInputField.Properties.Appearance.ForeColor = mForeColor;
        }

        public static void InputValue(LookUpEdit mInputField, string mText, Editable EditType)
        {
            Color mForeColor = System.Drawing.Color.SlateBlue;
            // The string is assigned as the editor's EditValue rather than its Text.
            mInputField.EditValue = mText;
            mInputField.Enabled = EditType == Editable.Enable;
            mInputField.Properties.Appearance.ForeColor = mForeColor;
        }

        public static void InputValue(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit mInputField, string mText, Editable EditType)
        {
            
        }

        public static void InputValue(TextEdit mInputField, decimal mText, Editable EditType)
        {
            Color mForeColor = System.Drawing.Color.SlateBlue;
            // decimal.ToString keeps the stored scale, so 12.50m shows as "12.50" and 12.5m as
            // "12.5".
            mInputField.Text = mText.ToString();
            mInputField.Enabled = EditType == Editable.Enable;
            mInputField.Properties.Appearance.ForeColor = mForeColor;
            // Right-aligns the number when the editor is disabled.
            mInputField.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
        }

        public static void InputValue(CheckEdit mInputField, bool lText, Editable EditType)
        {
            Color mForeColor = System.Drawing.Color.SlateBlue;
            mInputField.Checked = lText;
            mInputField.Enabled = EditType == Editable.Enable;
            mInputField.Properties.Appearance.ForeColor = mForeColor;
        }

        public static void InputValue(RadioGroup mInputField, bool lText, Editable EditType)
        {
            Color mForeColor = System.Drawing.Color.SlateBlue;
            // false selects item 0 and true selects item 1, so the group's items must be ordered
            // false first.
            mInputField.SelectedIndex = lText == false ? 0 : 1;
            mInputField.Enabled = EditType == Editable.Enable;
            mInputField.Properties.Appearance.ForeColor = mForeColor;
        }

    }
}
