/*
 * Checks the editor helpers against real DevExpress editors. The display helpers set a value,
 * enabled state and colour. The readers turn empty editors into NoDate, zero or an empty string
 * and take the code out of a lookup text. The validation helpers set rule text on a
 * DXValidationProvider and reformat numbers in place. The registered-field checkers move focus to
 * a failing field. Each test makes its own editors, forms and providers, so results depend only on
 * the calls inside it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using SolvoRio.Library_Resources;
using Xunit;

namespace Security.Tests
{
    public class EditorTests
    {
        /// <summary>
        /// Stands for no date: readers give it for an empty date editor, and the display helpers
        /// show it as empty text.
        /// </summary>
        private static readonly DateTime NoDate = new DateTime(1900, 1, 1);

        [Fact]
        public void Display_ShowsTheValueEnabledAsAskedInSlateBlue()
        {
            TextEdit text = new TextEdit();
            // The bool argument enables the editor, and the helper also sets the text colour to
            // SlateBlue.
            Display_InputValue.TextValue(text, "ABC", true);
            Assert.Equal("ABC", text.Text);
            Assert.True(text.Enabled);
            Assert.Equal(Color.SlateBlue, text.ForeColor);

            // NoDate shows as empty text and a real date as its short date string.
            // DisplayType.Editable enables the editor and Edit_NoAllow disables it.
            Display_InputValue.TextValue(text, NoDate, DisplayType.Editable);
            Assert.Equal("", text.Text);
            Assert.True(text.Enabled);
            Display_InputValue.TextValue(text, new DateTime(2024, 3, 5), DisplayType.Edit_NoAllow);
            Assert.Equal(new DateTime(2024, 3, 5).ToShortDateString(), text.Text);
            Assert.False(text.Enabled);
            // A null string clears the text; Input_Editable.Yes enables the editor and No disables
            // it.
            Display_InputValue.TextValue(text, (string)null, Input_Editable.Yes);
            Assert.Equal("", text.Text);
            Assert.True(text.Enabled);
            text.Text = "ABC";
            // The AdjustRight overload also clears text already in the editor when given null.
            Display_InputValue.TextValue(text, null, true, AdjustRight.Yes);
            Assert.Equal("", text.Text);
            Display_InputValue.TextValue(text, 12.50m, Input_Editable.No);
            Assert.Equal(12.50m.ToString(), text.Text);
            Assert.False(text.Enabled);

            RadioGroup choice = new RadioGroup();
            // For the radio group, value B with A as the last argument selects index 1, and false
            // selects index 0 and disables the group.
            Display_InputValue.TextValue(choice, "B", true, "A");
            Assert.Equal(1, choice.SelectedIndex);
            Display_InputValue.TextValue(choice, false, Input_Editable.No);
            Assert.Equal(0, choice.SelectedIndex);
            Assert.False(choice.Enabled);

            // Display_InputField shows the value but leaves the editor disabled.
            Display_InputField.TextValue(text, "XYZ");
            Assert.Equal("XYZ", text.Text);
            Assert.False(text.Enabled);
        }

        [Fact]
        public void DisplayFields_EnableOnlyEditableFields()
        {
            DateEdit date = new DateEdit();
            // Editable.Enable and Yes enable the editor and No disables it; NoDate shows as empty
            // text.
            RA_DisplayFields.InputValue(date, NoDate, Editable.Enable);
            Assert.Equal("", date.Text);
            Assert.True(date.Enabled);
            RA_DisplayFields.InputValue(date, new DateTime(2024, 3, 5), Editable.No);
            Assert.Equal(new DateTime(2024, 3, 5), date.DateTime);
            Assert.False(date.Enabled);

            TextEdit text = new TextEdit();
            // Strings are trimmed before display: "  padded  " shows as padded.
            RA_DisplayFields.InputValue(text, "  padded  ", Editable.Yes);
            Assert.Equal("padded", text.Text);
            Assert.True(text.Enabled);
            Assert.Equal(Color.SlateBlue, text.ForeColor);

            CheckEdit check = new CheckEdit();
            // A check editor takes the bool as its checked state.
            RA_DisplayFields.InputValue(check, true, Editable.No);
            Assert.True(check.Checked);
            Assert.False(check.Enabled);
        }

        [Fact]
        public void Readers_GiveDefaultsForEmptyEditorsAndTheCodeOfALookup()
        {
            DateEdit date = new DateEdit();
            TextEdit text = new TextEdit();
            // Every reader gives NoDate for an empty date editor, zero for an empty text editor
            // and an empty string for empty text. The date formatters show NoDate as an empty
            // string.
            Assert.Equal(NoDate, RA_InputEditor.Get_DateValue(date));
            Assert.Equal(NoDate, RA_InputEditor_old.Get_DateValue(date));
            Assert.Equal(NoDate, Tools.CheckInputDate(date));
            Assert.Equal(NoDate, Tools_TextEditor.GetDateValue(date));
            Assert.Equal(0m, RA_InputEditor.Get_NumericValue(text));
            Assert.Equal(0, RA_InputEditor_old.Get_IntegerValue(text));
            Assert.Equal(0m, Tools.GetNumeric_TextEditor(text));
            Assert.Equal("", RA_InputEditor.Get_StringValue(text));
            Assert.Equal("", Tools.Format_DisplayDate(NoDate));
            Assert.Equal("", Tools_TextEditor.DisplayDateValue(NoDate));

            date.DateTime = new DateTime(2024, 3, 5);
            Assert.Equal(new DateTime(2024, 3, 5), Tools.Format_InputDate(date));
            // Lookup text is "code - name", and all three readers return the code before the
            // separator.
            text.Text = "AB - Name";
            Assert.Equal("AB", RA_InputEditor.Get_LookupValue(text));
            Assert.Equal("AB", RA_InputEditor_old.Get_LookupValue(text));
            Assert.Equal("AB", Tools_TextEditor.GetLookupValue(text));
            // Without the separator the readers differ: RA_InputEditor trims " AB " to AB, while
            // Tools_TextEditor gives an empty string.
            text.Text = " AB ";
            Assert.Equal("AB", RA_InputEditor.Get_LookupValue(text));
            Assert.Equal("", Tools_TextEditor.GetLookupValue(text));
            text.Text = "3.456";
            Assert.Equal(3.456m, Tools_TextEditor.GetNumericValue(text));
            Assert.Equal(3.46m, Tools_FormatString.Format_Numberic(text.Text, NumberPrecision_Style.FourPrecision));

            CheckEdit check = new CheckEdit { Checked = true };
            Assert.True(RA_InputEditor.Get_CheckValue(check));
            // SetInputField_CharCase writes the casing onto the editor itself.
            RA_InputEditor.SetInputField_CharCase(text, CharacterCasing.Upper);
            Assert.Equal(CharacterCasing.Upper, text.CharacterCasing);
        }

        /// <summary>
        /// Each call makes a new provider for the form, so the checks on it start with no error
        /// text.
        /// </summary>
        private static DXValidationProvider Provider(Form form)
        {
            return new DXValidationProvider(form);
        }

        [Fact]
        public void Validation_FailsInvalidInputAndShowsTheRuleText()
        {
            using (Form form = new Form())
            {
                DXValidationProvider provider = Provider(form);
                // Text of only spaces counts as empty, and GetError reports the rule text; a
                // passing check leaves an empty error.
                TextEdit name = new TextEdit { Text = "   " };
                Assert.False(RA_InputFields.StringText_Mandatory(ref provider, name));
                Assert.Equal("Entry Mandatory...Please Check !", provider.GetError(name));
                name.Text = "Ann";
                Assert.True(RA_InputFields.StringInput_Mandatory(ref provider, name));
                Assert.Equal("", provider.GetError(name));

                // An address without @ fails the format check.
                TextEdit mail = new TextEdit { Text = "ann.example.com" };
                Assert.False(RA_InputFields.eMailAddr_Format(ref provider, mail));
                Assert.Equal("Invalid eMail Address Format...Please Check !", provider.GetError(mail));
                mail.Text = "ann@example.com";
                Assert.True(RA_InputFields.eMailAddr_Format(ref provider, mail));

                DXValidationProvider other = Provider(form);
                TextEdit code = new TextEdit { Text = "X" };
                // The last argument decides the outcome for a filled field. False fails it with
                // the invalid code text; true passes and clears that text; leaving it out passes a
                // filled field.
                Assert.False(Tools.CheckInputField_NotkEmpty(ref other, code, false));
                Assert.Equal("Invalid code...Please Check !", other.GetError(code));
                Assert.True(Tools.CheckInputField_NotkEmpty(ref other, code, true));
                Assert.Equal("", other.GetError(code));
                TextEdit next = new TextEdit { Text = "Y" };
                Assert.True(Tools.CheckInputField_NotkEmpty(ref other, next));
                Assert.False(RA_InputFields.StringInput_Mandatory(ref other, code, false));
                Assert.True(RA_InputFields.StringInput_Mandatory(ref other, code, true));
                Assert.True(RA_InputFields.StringInput_Mandatory(ref other, next));

                // A lookup with no EditValue fails the not-empty check; once EditValue is set, the
                // mandatory check passes.
                LookUpEdit lookup = new LookUpEdit();
                DXValidationProvider third = Provider(form);
                Assert.False(Tools.CheckInputField_NotkEmpty(ref third, lookup));
                lookup.EditValue = "A1";
                Assert.True(RA_InputFields.StringInput_Mandatory(ref third, lookup));
            }
        }

        [Fact]
        public void NumberRange_IncludesItsBounds()
        {
            using (Form form = new Form())
            {
                DXValidationProvider provider = Provider(form);
                // Both bounds count as inside: 10 and 1 pass, and 10.01 fails with the range
                // spelled out in the message.
                TextEdit amount = new TextEdit { Text = "10" };
                Assert.True(RA_InputFields.NumericInput_ValueRange(ref provider, amount, 1, 10));
                amount.Text = "1";
                Assert.True(Tools.CheckInputField_NumberRange(ref provider, amount, 1, 10));
                amount.Text = "10.01";
                Assert.False(Tools.CheckInputField_NumberRange(ref provider, amount, 1, 10));
                Assert.Equal("Please enter a value between 1 and 10", provider.GetError(amount));
            }
        }

        [Fact]
        public void NumberValue_FormatsToThePrecisionAndRefusesZeroWhenPositiveOnly()
        {
            using (Form form = new Form())
            {
                DXValidationProvider provider = Provider(form);
                // The check rewrites the text to the precision asked: FourPrecision gives four
                // decimals and Default two, in the current culture's format.
                TextEdit amount = new TextEdit { Text = "1.5" };
                Assert.True(RA_InputFields.NumericInput_Value(ref provider, amount, NumberValue_Style.PositiveOnly, Precision_Style.FourPrecision));
                Assert.Equal(1.5.ToString("F4"), amount.Text);

                // PositiveOnly refuses zero while still reformatting the text, and sets the
                // mandatory message.
                amount.Text = "0";
                Assert.False(RA_InputFields.NumericInput_Value(ref provider, amount, NumberValue_Style.PositiveOnly, Precision_Style.Default));
                Assert.Equal(0.0.ToString("F2"), amount.Text);
                Assert.Equal("Entry Mandatory...Please Check !", provider.GetError(amount));

                // Under the Zero style a negative is replaced by 0.00 and then passes; the
                // Negative style accepts -3.
                amount.Text = "-3";
                RA_InputFields.NumericInput_Value(ref provider, amount, NumberValue_Style.Zero, Precision_Style.SevenPrecision);
                Assert.Equal("0.00", amount.Text);
                Assert.True(RA_InputFields.NumericInput_Value(ref provider, amount, NumberValue_Style.Zero, Precision_Style.Default));
                amount.Text = "-3";
                Assert.True(RA_InputFields.NumericInput_Value(ref provider, amount, NumberValue_Style.Negative, Precision_Style.Default));

                // The Tools checker behaves the same way on its own provider. It reformats the
                // text, refuses zero when only positives are allowed, and accepts zero or a
                // negative when those are allowed.
                DXValidationProvider other = Provider(form);
                amount.Text = "2.5";
                Assert.True(Tools.CheckInputFields_NumberValue(ref other, amount, NumberFormat_Style.Allow_PositiveOnly, NumberPrecision_Style.TwoPrecision));
                Assert.Equal(2.5.ToString("F2"), amount.Text);
                amount.Text = "0";
                Assert.False(Tools.CheckInputFields_NumberValue(ref other, amount, NumberFormat_Style.Allow_PositiveOnly, NumberPrecision_Style.FourPrecision));
                Assert.Equal("0.0000", amount.Text);
                Assert.True(Tools.CheckInputFields_NumberValue(ref other, amount, NumberFormat_Style.Allow_Zero, NumberPrecision_Style.Default));
                amount.Text = "-3";
                Assert.True(Tools.CheckInputFields_NumberValue(ref other, amount, NumberFormat_Style.Allow_Negative, NumberPrecision_Style.Default));

                // Text that is not a number gives false and shows the one invalid-number message.
                amount.Text = "abc";
                Assert.Equal(new[] { "Number Text: Invalid number.. " },
                             Dialogs.Ok(() => Assert.False(Tools.CheckInputFields_NumberValue(ref other, amount, NumberFormat_Style.Allow_Zero, NumberPrecision_Style.Default))));
            }
        }

        [Fact]
        public void ErrorProviders_ShowAndClearTheWarning()
        {
            DXErrorProvider errors = new DXErrorProvider();
            ComboBoxEdit combo = new ComboBoxEdit();
            // False sets the Warning error on the editor and true clears it to an empty string;
            // the RA_InputFields version takes the provider by value.
            RAInput_DisplayError.SetInputField_ErrorType(ref errors, combo, false);
            Assert.Equal("Warning", errors.GetError(combo));
            RAInput_DisplayError.SetInputField_ErrorType(ref errors, combo, true);
            Assert.Equal("", errors.GetError(combo));
            TextEdit text = new TextEdit();
            RA_InputFields.SetInputField_ErrorType(errors, text, false);
            Assert.Equal("Warning", errors.GetError(text));
        }

        [Fact]
        public void RegisteredControls_AreCheckedOnLeaveAndAllAtOnce()
        {
            using (Form form = new Form())
            {
                TextEdit first = new TextEdit { Name = "First", Text = "filled" };
                TextEdit second = new TextEdit { Name = "Second" };
                form.Controls.AddRange(new Control[] { first, second });
                // The form is shown because the checks move focus and the test reads
                // ActiveControl.
                Screen.Show(form);

                // Fields are registered first and the provider is set afterwards. Leaving a blank
                // registered field sets the mandatory message and keeps the focus on it.
                InputFields_NotEmpty notEmpty = new InputFields_NotEmpty(form);
                notEmpty.AddControl(first);
                notEmpty.AddControl(second);
                DXValidationProvider provider = new DXValidationProvider(form);
                notEmpty.Dtvalidator = provider;
                Screen.Raise(second, "OnLeave", EventArgs.Empty);
                Assert.Equal("Enter Mandatory .. Please enter a value", provider.GetError(second));
                Assert.Same(second, form.ActiveControl);
                // Leaving the filled field checks it alone: the blank one checked before keeps the focus.
                Screen.Raise(first, "OnLeave", EventArgs.Empty);
                Assert.Same(second, form.ActiveControl);
                // CheckAll_InputFields checks every registered field at once and fails while any
                // is blank.
                Assert.False(notEmpty.CheckAll_InputFields());
                second.Text = "now filled";
                Assert.True(notEmpty.CheckAll_InputFields());

                // InputFields_Validation focuses the first failing field on CheckAll_InputFields,
                // and leaving another field afterwards does not take the focus from it.
                InputFields_Validation validation = new InputFields_Validation(form);
                validation.AddControl(first, true);
                validation.AddControl(second, true);
                first.Text = "";
                Assert.False(validation.CheckAll_InputFields());
                Assert.Same(first, form.ActiveControl);
                Screen.Raise(second, "OnLeave", EventArgs.Empty);
                Assert.Same(first, form.ActiveControl);
            }
        }

        [Fact]
        public void LookupSettings_AreApplied()
        {
            LookUpEdit lookup = new LookUpEdit();
            // A lookup editor gets 15 drop-down rows, autocomplete search on column 1, upper case
            // and F1 to close. The repository item gets 7 rows and searches on a header click.
            Lookup_TableInfo.Set_PropertiesValue(ref lookup);
            Assert.Equal(15, lookup.Properties.DropDownRows);
            Assert.Equal(15, lookup.MaxDropDownItems);
            Assert.Equal(SearchMode.AutoComplete, lookup.Properties.SearchMode);
            Assert.Equal(1, lookup.Properties.AutoSearchColumnIndex);
            Assert.Equal(CharacterCasing.Upper, lookup.Properties.CharacterCasing);
            Assert.Equal(Keys.F1, lookup.Properties.CloseUpKey.Key);

            RepositoryItemLookUpEdit item = new RepositoryItemLookUpEdit();
            Lookup_TableInfo.Set_PropertiesValue(ref item);
            Assert.Equal(7, item.DropDownRows);
            Assert.Equal(HeaderClickMode.AutoSearch, item.HeaderClickMode);
        }

        [Fact]
        public void YearsAndMonths_FillTheListsAndAreChecked()
        {
            ComboBoxEdit years = new ComboBoxEdit();
            int[] yearList = null;
            // With 3, Build_Year lists the years from two after the current year down to three
            // before it, newest first, six in all. It fills the combo with the same list.
            RA_FormatDate.Build_Year(years, 3, ref yearList);
            int now = DateTime.Now.Year;
            Assert.Equal(new[] { now + 2, now + 1, now, now - 1, now - 2, now - 3 }, yearList);
            Assert.Equal(yearList.Cast<object>(), years.Items.Cast<object>());
            // Check_Years accepts a year in the list and refuses one outside it.
            Assert.True(RA_FormatDate.Check_Years(yearList, now.ToString()));
            Assert.False(RA_FormatDate.Check_Years(yearList, (now + 3).ToString()));

            ComboBoxEdit months = new ComboBoxEdit();
            string[] monthNames = null;
            // The string overload of Build_Month gives two-digit names 01 to 12, so "9" is not
            // found; the int overload matches "9" and refuses 13.
            RA_FormatDate.Build_Month(months, 12, ref monthNames);
            Assert.Equal("01", monthNames[0]);
            Assert.Equal("12", months.Items[11]);
            Assert.True(RA_FormatDate.Check_Months(monthNames, "09"));
            Assert.False(RA_FormatDate.Check_Months(monthNames, "9"));
            int[] monthNumbers = null;
            RA_FormatDate.Build_Month(new ComboBoxEdit(), 12, ref monthNumbers);
            Assert.True(RA_FormatDate.Check_Months(monthNumbers, "9"));
            Assert.False(RA_FormatDate.Check_Months(monthNumbers, "13"));
        }
    }
}
