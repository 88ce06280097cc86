/*
 * Shows a value in a DevExpress editor as read-only: each TextValue overload writes the value,
 * disables the editor and colours its text SlateBlue. The overload is picked by editor and value
 * type; text editors get formatted text, while the lookup editor gets the value as its EditValue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;


namespace SolvoRio.Library_Resources
{
    public class Display_InputField
    {
                public static void TextValue(TextEdit mInputField, string mText)
                {
                        Color lColor = Color.SlateBlue;

                        // mText must not be null, since ToString is called on it; the TextEdit
                        // string overloads in Display_InputValue turn null into an empty field
                        // instead.
                        mInputField.Text = mText.ToString();
                        mInputField.Enabled = false;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }

                public static void TextValue(TextEdit mInputField, DateTime mText)
                {
                        Color lColor = Color.SlateBlue;

                        // Only the date part is shown, in the current culture's short date
                        // pattern.
                        mInputField.Text = mText.ToShortDateString();
                        mInputField.Enabled = false;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }

                public static void TextValue(LookUpEdit mInputField, string mText)
                {
                        Color lColor = Color.SlateBlue;

                        mInputField.EditValue = mText;
                        mInputField.Enabled = false;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }

                public static void TextValue(TextEdit mInputField, decimal mText)
                {
                        Color lColor = Color.SlateBlue;

                        mInputField.Text = mText.ToString();
                        mInputField.Enabled = false;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }
    }

}
