/*
 * Writes a value into a DevExpress editor and sets whether the user may change it, colouring the
 * text SlateBlue in each overload. The overloads differ by editor type (TextEdit, LookUpEdit,
 * RadioGroup, CheckEdit), by value type, and by how editability is given: a plain bool, a
 * DisplayType where only Editable enables, or an Input_Editable where only Yes enables. In each
 * overload the value is written before Enabled is set. Each TextEdit string overload shows null as
 * an empty field, and each date overload shows the Default_Value.DateValue sentinel as empty.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;


namespace SolvoRio.Library_Resources 
{
    public class Display_InputValue
    {
                /// <summary>
                /// lTrue becomes the editor's Enabled state directly: true lets the user edit,
                /// false leaves the field as a read-only display.
                /// </summary>
                public static void TextValue(TextEdit mInputField, string mText, bool lTrue)
                {
                        // The same SlateBlue is applied whether the field ends up enabled or not,
                        // so the colour does not signal editability.
                        Color lColor= Color.SlateBlue;

                        // Turning null into "" keeps ToString from being called on null.
                        if (mText == null) { mText = ""; }
                        mInputField.Text = mText.ToString();
                        mInputField.Enabled = lTrue;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }

                /// <summary>
                /// Like the first overload, a null mText is shown as an empty field.
                /// </summary>
                public static void TextValue(TextEdit mInputField, string mText, bool lTrue, AdjustRight AdjRight)
                {
                        Color lColor = Color.SlateBlue;

                        if (mText == null) { mText = ""; }
                        mInputField.Text = mText.ToString();

                        // Right alignment is applied in two ways: an editable field is switched to
                        // RightToLeft.Yes, while a disabled field has its disabled appearance
                        // aligned Far, since that appearance is what a disabled editor draws with.
                        // Neither setting is reset here, so a later call on the same editor
                        // without AdjustRight.Yes keeps the earlier alignment.
                        if (AdjustRight.Yes == AdjRight)
                        {
                                if (lTrue)
                                {
                                        mInputField.RightToLeft = RightToLeft.Yes;
                                }
                                else
                                {
                                        // Far is the right-hand edge for left-to-right text.
                                        mInputField.Properties.AppearanceDisabled.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
                                }
                        }

                        mInputField.Enabled = lTrue;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }

                public static void TextValue(TextEdit mInputField, DateTime mText, bool lTrue)
                {
                        Color lColor = Color.SlateBlue;

                        // Equality with the sentinel is exact, time of day included; any other
                        // value, even one differing only in its time, shows its short date.
                        if (mText == Default_Value.DateValue)
                        {
                                mInputField.Text = "";
                        }
                        else
                        {
                                // ToShortDateString drops the time and uses the current culture's
                                // short pattern.
                                mInputField.Text = mText.ToShortDateString();
                        }

                        mInputField.Enabled = lTrue;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }

                public static void TextValue(LookUpEdit mInputField, string mText, bool lTrue)
                {
                        Color lColor = Color.SlateBlue;

                        // mText is matched against the lookup's value member, not its display
                        // text.
                        mInputField.EditValue = mText;
                        mInputField.Enabled = lTrue;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }

                public static void TextValue(TextEdit mInputField, decimal mText, bool lTrue)
                {
                        Color lColor = Color.SlateBlue;

                        // The decimal is written with its own scale in the current culture, so 5M
                        // shows "5" and 5.00M shows "5.00".
                        mInputField.Text = mText.ToString();
                        mInputField.Enabled = lTrue;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }

                public static void TextValue(TextEdit mInputField, string mText, DisplayType EditType)
                {
                        Color lColor = Color.SlateBlue;

                        if (string.IsNullOrEmpty(mText))
                        {
                                mInputField.Text = "";
                        }
                        else
                        {
                                mInputField.Text = mText.ToString();
                        }

                        bool lTrue = true;
                        // Only DisplayType.Editable enables the field; every other member disables
                        // it, so the true set above is always overwritten by one of the two
                        // branches.
                        switch (EditType)
                        {
                                case DisplayType.Editable:
                                        lTrue = true;
                                        break;

                                default:
                                        lTrue = false;
                                        break;

                        }

                        mInputField.Enabled = lTrue;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }

                public static void TextValue(TextEdit mInputField, DateTime mText, DisplayType EditType)
                {
                        Color lColor = Color.SlateBlue;

                        if (mText == Default_Value.DateValue)
                        {
                                mInputField.Text = "";
                        }
                        else
                        {
                                mInputField.Text = mText.ToShortDateString();
                        }

                        bool lTrue = true;
                        switch (EditType)
                        {
                                case DisplayType.Editable:
                                        lTrue = true;
                                        break;

                                default:
                                        lTrue = false;
                                        break;

                        }

                        mInputField.Enabled = lTrue;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }

                /// <summary>
                /// mText goes to EditValue as given; Enabled follows EditType the same way as the
                /// other DisplayType overloads.
                /// </summary>
                public static void TextValue(LookUpEdit mInputField, string mText, DisplayType EditType)
                {
                        Color lColor = Color.SlateBlue;

                        mInputField.EditValue = mText;

                        bool lTrue = true;
                        switch (EditType)
                        {
                                case DisplayType.Editable:
                                        lTrue = true;
                                        break;

                                default:
                                        lTrue = false;
                                        break;

                        }

                        mInputField.Enabled = lTrue;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }

                public static void TextValue(TextEdit mInputField, decimal mText, DisplayType EditType)
                {
                        Color lColor = Color.SlateBlue;

                        // Zero gets no empty case here: 0.00M is shown as "0.00".
                        mInputField.Text = mText.ToString();

                        bool lTrue = true;
                        switch (EditType)
                        {
                                case DisplayType.Editable:
                                        lTrue = true;
                                        break;

                                default:
                                        lTrue = false;
                                        break;

                        }

                        mInputField.Enabled = lTrue;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }

                /// <summary>
                /// Chooses between the group's first two items: mText equal to DefaultValue selects
                /// index 0 and any other value selects index 1, so the group must list the default
                /// choice first. The comparison is ordinal and case-sensitive, so with DefaultValue
                /// "N", "N" selects 0 while "n" or "Y" selects 1; a null mText selects 1 unless
                /// DefaultValue is null too.
                /// </summary>
                public static void TextValue(RadioGroup mInputField, string mText, bool lDisplay, string DefaultValue)
                {
                        Color lColor = Color.SlateBlue;

                        if (DefaultValue == mText)
                        {
                                mInputField.SelectedIndex = 0;
                        }
                        else
                        {
                                mInputField.SelectedIndex = 1;
                        }

                        bool lTrue = lDisplay;

                        mInputField.Enabled = lTrue;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }

                /// <summary>
                /// false selects index 0 and true selects index 1, so the group's first item must
                /// stand for false; no default value is involved here.
                /// </summary>
                public static void TextValue(RadioGroup mInputField, bool mText, bool lDisplay)
                {
                        Color lColor = Color.SlateBlue;

                        if (!mText)
                        {
                                mInputField.SelectedIndex = 0;
                        }
                        else
                        {
                                mInputField.SelectedIndex = 1;
                        }

                        bool lTrue = lDisplay;

                        mInputField.Enabled = lTrue;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }
                /// <summary>
                /// Uses the same index mapping as the bool overload above; only Input_Editable.Yes
                /// enables the group, and every other member disables it.
                /// </summary>
                public static void TextValue(RadioGroup mInputField, bool mText, Input_Editable EditType)
                {
                        Color lColor = Color.SlateBlue;

                        if (!mText)
                        {
                                mInputField.SelectedIndex = 0;
                        }
                        else
                        {
                                mInputField.SelectedIndex = 1;
                        }

                        bool lTrue = true;
                        switch (EditType)
                        {
                                case Input_Editable.Yes:
                                        lTrue = true;
                                        break;

                                default:
                                        lTrue = false;
                                        break;

                        }

                        mInputField.Enabled = lTrue;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }

        /// <summary>
        /// Null or empty text shows as an empty field, so mText may be null here; only
        /// Input_Editable.Yes enables the field.
        /// </summary>
        public static void TextValue(TextEdit mInputField, string mText, Input_Editable EditType)
        {
            Color lColor = Color.SlateBlue;

            mInputField.Text = string.IsNullOrEmpty(mText) ? "" : mText.ToString();
            bool lTrue = true;
            switch (EditType)
            {
                case Input_Editable.Yes:
                    lTrue = true;
                    break;

                default:
                    lTrue = false;
                    break;

            }

            mInputField.Enabled = lTrue;
            mInputField.Properties.Appearance.ForeColor = lColor;

        }

                /// <summary>
                /// The date is blanked only when it equals the Default_Value.DateValue sentinel
                /// exactly; otherwise its short date is shown.
                /// </summary>
                public static void TextValue(TextEdit mInputField, DateTime mText, Input_Editable EditType)
                {
                        Color lColor = Color.SlateBlue;

                        if (mText == Default_Value.DateValue)
                        {
                                mInputField.Text = "";
                        }
                        else
                        {
                                mInputField.Text = mText.ToShortDateString();
                        }

                        bool lTrue = true;
                        switch (EditType)
                        {
                                case Input_Editable.Yes:
                                        lTrue = true;
                                        break;

                                default:
                                        lTrue = false;
                                        break;

                        }

                        mInputField.Enabled = lTrue;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }

                public static void TextValue(LookUpEdit mInputField, string mText, Input_Editable EditType)
                {
                        Color lColor = Color.SlateBlue;

                        mInputField.EditValue = mText;

                        bool lTrue = true;
                        switch (EditType)
                        {
                                case Input_Editable.Yes:
                                        lTrue = true;
                                        break;

                                default:
                                        lTrue = false;
                                        break;

                        }

                        mInputField.Enabled = lTrue;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }
                public static void TextValue(TextEdit mInputField, decimal mText, Input_Editable EditType)
                {
                        Color lColor = Color.SlateBlue;

                        mInputField.Text = mText.ToString();

                        bool lTrue = true;
                        switch (EditType)
                        {
                                case Input_Editable.Yes:
                                        lTrue = true;
                                        break;

                                default:
                                        lTrue = false;
                                        break;

                        }

                        mInputField.Enabled = lTrue;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }
                /// <summary>
                /// The check state follows mText directly, with true checking the box; editability
                /// follows the same Input_Editable rule as the other overloads.
                /// </summary>
                public static void TextValue(CheckEdit mInputField, bool mText, Input_Editable EditType)
                {
                        Color lColor = Color.SlateBlue;

                        mInputField.Checked = mText;

                        bool lTrue = true;
                        switch (EditType)
                        {
                                case Input_Editable.Yes:
                                        lTrue = true;
                                        break;

                                default:
                                        lTrue = false;
                                        break;

                        }

                        mInputField.Enabled = lTrue;
                        mInputField.Properties.Appearance.ForeColor = lColor;

                }
    }

}
