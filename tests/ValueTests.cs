/*
 * Unit tests for the shared formatting and lookup helpers: grid text for yes/no values, dates and
 * times, code-list lookups and what they return on a miss, the cipher, DBNull defaults for column
 * values, the column list, and event arguments. Several helpers exist in more than one class, and
 * the tests check that the copies agree on the same inputs. No form is shown and no database is
 * used; each test calls static members or small objects directly.
 */
using System;
using System.Collections;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using SolvoRio.Library.Event;
using SolvoRio.Library_Resources;
using Xunit;

namespace Security.Tests
{
    public class ValueTests
    {
        /// <summary>
        /// The date the helpers treat as no date; values equal to it format as an empty string.
        /// </summary>
        private static readonly DateTime NoDate = new DateTime(1900, 1, 1);

        [Fact]
        public void GridText_ShowsYesNoShortDatesAndBlanksTheSentinels()
        {
            // No is padded with a trailing space to three characters, the same width as Yes, and
            // DBNull counts as No.
            Assert.Equal("Yes", Display_GridValue.FormatYesNo(new CustomColumnDisplayTextEventArgs(true)));
            Assert.Equal("No ", Display_GridValue.FormatYesNo(new CustomColumnDisplayTextEventArgs(DBNull.Value)));
            Assert.Equal("Yes", Tools.DisplayYesNo(new CustomColumnDisplayTextEventArgs("True")));
            Assert.Equal("No ", Tools.DisplayYesNo(new CustomColumnDisplayTextEventArgs(DBNull.Value)));
            // The string overload takes Y as yes, and an empty string gives No.
            Assert.Equal("Yes", Tools.DisplayYesNo("Y"));
            Assert.Equal("No ", Tools.DisplayYesNo(""));

            DateTime day = new DateTime(2024, 3, 5, 14, 30, 0);
            // The expected values use ToShortDateString, so the test follows the current culture;
            // the 14:30 time part is dropped.
            Assert.Equal(day.ToShortDateString(), Display_GridValue.FormatDate(day.ToString()));
            Assert.Equal("", Display_GridValue.FormatDate(NoDate.ToString()));
            Assert.Equal(day.ToShortDateString(), RA_GridFields.FormatDate(day.ToString()));
            Assert.Equal("", RA_GridFields.FormatDate(""));
            // Surrounding spaces are trimmed, and a midnight 00:00 counts as no time and shows
            // blank.
            Assert.Equal("", Display_GridValue.FormatTime(" 00:00 "));
            Assert.Equal("14:30", Display_GridValue.FormatTime("14:30 "));

            // A date text that also carries a time part is still blanked when its date is the
            // no-date day.
            Assert.Equal("", Tools.Return_DefaultDate(NoDate.ToShortDateString() + " 00:00:00"));
            Assert.Equal(day.ToShortDateString(), Tools.Return_DefaultDate(day.ToShortDateString() + " 14:30"));
            Assert.Equal("", Tools.grid_FormatDate(NoDate.ToShortDateString()));
            Assert.Equal("", Tools.grid_FormatDate(""));
        }

        [Fact]
        public void CodeLists_GiveTheEntryOrTheirOwnMiss()
        {
            // User-level entries have a fixed width, so Supervisor keeps its trailing spaces. Both
            // 23 and an empty code miss rather than matching the entry for 2.
            Assert.Equal("2 - Supervisor   ", GetArrayValue.ScanUserLevel("2"));
            Assert.Equal("3 - Administrator", GetArrayValue.ScanUserLevel("3"));
            Assert.Equal("Invalid Type", GetArrayValue.ScanUserLevel("23"));
            Assert.Equal("Invalid Type", GetArrayValue.ScanUserLevel(""));

            string[] codes = { "AA - Air", "SE - Sea" };
            // Each class has its own miss text: a miss gives Invalid here but Invalid Type from
            // Tools.GetArray. With ReturnWith_EmptyValue, a miss gives an empty string instead.
            Assert.Equal("SE - Sea", ScanArrayValue.GetArray("SE", codes, 2, FixArray_ReturnValue.ReturnWith_ErrorCode));
            Assert.Equal("Invalid", ScanArrayValue.GetArray("XX", codes, 2, FixArray_ReturnValue.ReturnWith_ErrorCode));
            Assert.Equal("", ScanArrayValue.GetArray("XX", codes, 2, FixArray_ReturnValue.ReturnWith_EmptyValue));
            Assert.Equal("", Tools.GetArray("", codes, 2, FixArray_ReturnValue.ReturnWith_EmptyValue));
            Assert.Equal("Invalid Type", Tools.GetArray("", codes, 2, FixArray_ReturnValue.ReturnWith_ErrorCode));
            Assert.Equal("AA - Air", Tools.GetArray("AA", codes, 2, FixArray_ReturnValue.ReturnWith_ErrorCode));

            ComboBoxEdit combo = new ComboBoxEdit { Text = "SE - Sea" };
            // The code is taken from the combo's text, and the return mode picks the part of the
            // matched entry: SE - Sea gives SE, Sea or the whole entry.
            Assert.Equal("SE", Tools.GetArrayValue(combo, codes, 2, ScanArray_ReturnValue.CodeOnly, ScanArray_StatusValue.ErrorCode));
            Assert.Equal("Sea", Tools.GetArrayValue(combo, codes, 2, ScanArray_ReturnValue.DescriptionOnly, ScanArray_StatusValue.ErrorCode));
            Assert.Equal("SE - Sea", Tools.GetArrayValue(combo, codes, 2, ScanArray_ReturnValue.CodeAndDescription, ScanArray_StatusValue.ErrorCode));
            combo.Text = "XX - None";
            Assert.Equal("Invalid Type", Tools.GetArrayValue(combo, codes, 2, ScanArray_ReturnValue.CodeOnly, ScanArray_StatusValue.ErrorCode));
            // With EmptyValue, a miss here gives a single space, not the empty string that
            // GetArray gives.
            Assert.Equal(" ", Tools.GetArrayValue(combo, codes, 2, ScanArray_ReturnValue.CodeOnly, ScanArray_StatusValue.EmptyValue));
            combo.Text = "S";
            // A text shorter than the entry codes is a miss; S does not match SE as a prefix.
            Assert.Equal("Invalid Type", Tools.GetArrayValue(combo, codes, 2, ScanArray_ReturnValue.CodeOnly, ScanArray_StatusValue.ErrorCode));
        }

        [Fact]
        public void Cipher_AppliedTwiceGivesTheTextBackAndBothVersionsAgree()
        {
            foreach (string text in new[] { "ACME TRADING SDN BHD", "ROC-123456-X" })
            {
                // The cipher is its own inverse, so applying it to its output restores the input.
                // RA_Security must give the same output as RASecurity for the same text.
                string enciphered = RASecurity.EnDecrypt(text);
                Assert.NotEqual(text, enciphered);
                Assert.Equal(text, RASecurity.EnDecrypt(enciphered));
                Assert.Equal(enciphered, RA_Security.EnDecrypt(text));
            }
            Assert.Equal("", RASecurity.EnDecrypt(""));
        }

        [Fact]
        public void ColumnValues_GiveTheDefaultForDBNullAndPassValuesThrough()
        {
            // DBNull gives the supplied default, and any other value is cast, not converted; the
            // string 3 therefore throws instead of being parsed as an int.
            Assert.Equal(7, RA_DBColumn<int>.FormatValue(DBNull.Value, 7));
            Assert.Equal(3, RA_DBColumn<int>.FormatValue(3, 7));
            Assert.Equal("x", Tools_DBColumn<string>.GetValue("x", ""));
            Assert.Equal("", Tools_DBColumn<string>.FormatValue(DBNull.Value, ""));
            Assert.Equal(NoDate, Format_DBColumnValue<DateTime>.GetValue(DBNull.Value, NoDate));
            Assert.Throws<InvalidCastException>(() => RA_DBColumn<int>.FormatValue("3", 0));
        }

        [Fact]
        public void FormatColumn_AddsInOrderAndFindsFieldsIgnoringCase()
        {
            FormatColumn columns = new FormatColumn();
            columns.Add("Code", "Item Code", 60, "", true, "Left");
            columns.Add(new LookupCol { sField = "Price", sDisplay = "Cost" });
            Assert.Equal("Item Code", columns.Item(0).sDisplay);
            Assert.Equal(60, columns.Item(0).iWidth);
            // A LookupCol added without a width reads back a width of 1.
            Assert.Equal(1, columns.Item(1).iWidth);
            // Exist matches field names ignoring case, so PRICE finds Price.
            Assert.True(columns.Exist("PRICE"));
            Assert.False(columns.Exist("Name"));
            // Item indexes columns in the order they were added and throws past the end.
            Assert.Throws<ArgumentOutOfRangeException>(() => columns.Item(2));
        }

        [Fact]
        public void EventParam_CarriesTheIdAndTheCallersOwnTable()
        {
            Hashtable table = new Hashtable { { "Code", "A1" } };
            EventParam args = new EventParam(WSEventID.TABLE2_START, table);
            Assert.Equal(1001003, args.EventID);
            // Assert.Same shows that the caller's table is kept by reference, not copied, so later
            // changes to it are visible through Param.
            Assert.Same(table, args.Param);
        }
    }
}
