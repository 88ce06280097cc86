/*
 * Drives the library's popup pickers and form helpers through live WinForms screens. Each popup
 * test builds the same three-row item table and opens a picker with comma-separated column,
 * caption, width and format lists. It then works the grid by raising its protected mouse or key
 * handlers through the Screen helper. Picks come back through static PopupTableFields members, so
 * the popup helpers set those statics before a popup opens. The MDI tests open child forms by name
 * or caption under a fresh container and count its children, and the last test answers the close
 * prompt through Dialogs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using SolvoRio.Library_Resources;
using Xunit;

namespace Security.Tests
{
    public class FormTests
    {
        /// <summary>
        /// Three rows with codes A1, B2 and C3, dated 1, 5 and 9 March 2024; the filter and
        /// date-range checks below depend on these exact codes and dates.
        /// </summary>
        private static DataTable Items()
        {
            DataTable table = new DataTable("Items");
            table.Columns.Add("Code", typeof(string));
            table.Columns.Add("Name", typeof(string));
            table.Columns.Add("Price", typeof(decimal));
            table.Columns.Add("Date", typeof(DateTime));
            table.Rows.Add("A1", "Apple", 1.5m, new DateTime(2024, 3, 1));
            table.Rows.Add("B2", "Banana", 2.25m, new DateTime(2024, 3, 5));
            table.Rows.Add("C3", "Cherry", 3m, new DateTime(2024, 3, 9));
            return table;
        }

        private static PopupTableByCode PopupByCode(DataTable table)
        {
            PopupTableFields.FormCaption = "Pick an item";
            // DBTableRow is static and outlives each popup, so it is cleared here; otherwise a row
            // picked in an earlier test could pass the null check after an off-row click.
            PopupTableFields.DBTableRow = null;
            // The lists are matched by position: the filter drops A1, the empty widths leave Date
            // and Price at their defaults, the format list gives Date the DATETIME kind and Price
            // NUMERIC with N2, and Code is the return column.
            PopupTableByCode popup = new PopupTableByCode(table, "Code <> 'A1'", "Code,Name,Date,Price", "Item Code,Item Name,Dated,Cost", "60,150,,",
                                                          ",,DATETIME,NUMERIC\"N2\"", "Code");
            Screen.Show(popup);
            return popup;
        }

        private static void DoubleClick(DataGridView grid, Point point)
        {
            // OnMouseDoubleClick is protected, so it is raised directly with a left-button,
            // two-click event at the given point, and the popup hit-tests that point.
            Screen.Raise(grid, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, point.X, point.Y, 0));
        }

        private static Point CellOf(DataGridView grid, int row)
        {
            // With cutOverflow false the whole cell rectangle comes back; stepping 3 pixels in
            // keeps the point inside the Name cell of that row.
            Rectangle cell = grid.GetCellDisplayRectangle(grid.Columns["colName"].Index, row, false);
            return new Point(cell.X + 3, cell.Y + 3);
        }

        [Fact]
        public void PopupByCode_ShowsFilteredListedColumnsAndDoubleClickPicksTheRow()
        {
            DataTable table = Items();
            PopupTableByCode popup = PopupByCode(table);
            DataGridView grid = Screen.Find<DataGridView>(popup, "gridListing");

            Assert.Equal("Pick an item", popup.Text);
            Assert.Equal(2, grid.Rows.Count);
            // Sorting the headers makes the check ignore column order while still requiring
            // exactly these four visible columns.
            Assert.Equal(new[] { "Cost", "Dated", "Item Code", "Item Name" }, grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.HeaderText).OrderBy(c => c));
            Assert.Equal(60, grid.Columns["colCode"].Width);
            Assert.Equal(150, grid.Columns["colName"].Width);
            Assert.Equal("dd/MM/yyyy", grid.Columns["colDate"].DefaultCellStyle.Format);
            Assert.Equal("N2", grid.Columns["colPrice"].DefaultCellStyle.Format);

            DoubleClick(grid, CellOf(grid, 1));

            // Grid row 1 is C3, and with A1 filtered out it maps back to table.Rows[2], not
            // Rows[1], so the pick must be the underlying DataRow rather than a grid index.
            Assert.Same(table.Rows[2], PopupTableFields.DBTableRow);
            Assert.True(popup.IsDisposed);
        }

        [Fact]
        public void PopupByCode_OffTheRowsStaysOpenAndEnterPicksTheFocusedRow()
        {
            DataTable table = Items();
            PopupTableByCode popup = PopupByCode(table);
            DataGridView grid = Screen.Find<DataGridView>(popup, "gridListing");

            // A Y of 3 falls in the column header band above row 0, so the hit test finds no row,
            // nothing is picked and the popup stays open.
            DoubleClick(grid, new Point(CellOf(grid, 0).X, 3));
            Assert.Null(PopupTableFields.DBTableRow);
            Assert.True(popup.Visible);

            grid.CurrentCell = grid.Rows[0].Cells["colName"];
            // Enter on the focused row 0 picks B2, which is table.Rows[1].
            Screen.Raise(grid, "OnKeyUp", new KeyEventArgs(Keys.Enter));
            Assert.Same(table.Rows[1], PopupTableFields.DBTableRow);
            Assert.True(popup.IsDisposed);
        }

        private static PopupFormbyDateRange PopupByDate(DataTable table, DateTime from, DateTime to)
        {
            PopupTableFields.FormCaption = "Items by date";
            PopupTableFields.LabelCaption = "Date";
            // The empty filter lists every row; Date is the range column but is not among the
            // listed fields, so its grid column stays hidden.
            PopupFormbyDateRange popup = new PopupFormbyDateRange(table, "", "Code,Name,Price", "Code,Name,Cost", ",,", ",,NUMERIC\"N2\"", "Date");
            Screen.Show(popup);
            Screen.Find<DateEdit>(popup, "TxtFromDate").DateTime = from;
            Screen.Find<DateEdit>(popup, "TxtToDate").DateTime = to;
            Screen.Find<Button>(popup, "FindButton").PerformClick();
            return popup;
        }

        [Fact]
        public void PopupByDateRange_FindKeepsTheRangeAndDoubleClickReturnsTheListedFields()
        {
            // CurrentCulture belongs to the thread, so the old value is kept and restored in
            // finally to leave other tests on their own culture.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // A day-first culture: the range must still be 5 to 9 March.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            try
            {
                PopupFormbyDateRange popup = PopupByDate(Items(), new DateTime(2024, 3, 5), new DateTime(2024, 3, 9));
                DataGridView grid = Screen.Find<DataGridView>(popup, "gridListing");

                Assert.Equal("From Date", Screen.Find<Label>(popup, "LabelFrom").Text);
                // Both ends are inclusive: 5 March keeps B2 and 9 March keeps C3, while A1 on 1
                // March falls out.
                Assert.Equal(new[] { "B2", "C3" }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["colCode"].Value));
                Assert.False(grid.Columns["colDate"].Visible);
                Assert.Equal("N2", grid.Columns["colPrice"].DefaultCellStyle.Format);

                grid.CurrentCell = grid.Rows[1].Cells["colName"];
                Screen.Raise(grid, "OnDoubleClick", EventArgs.Empty);

                // sSelected holds the picked row's listed fields as strings in listed order; the
                // decimal 3m comes back as "3", not "3.00", even though the grid shows Price with
                // N2.
                Assert.Equal(new[] { "C3", "Cherry", "3" }, PopupTableFields.sSelected);
                Assert.True(popup.IsDisposed);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void PopupByDateRange_RangeOutsideTheRowsKeepsNone()
        {
            PopupFormbyDateRange popup = PopupByDate(Items(), new DateTime(2024, 4, 1), new DateTime(2024, 4, 30));
            DataGridView grid = Screen.Find<DataGridView>(popup, "gridListing");
            Assert.Equal(0, grid.Rows.Count);
            Screen.Raise(grid, "OnDoubleClick", EventArgs.Empty);
            // A double-click on an empty grid still closes the popup and leaves one empty string
            // for each listed field.
            Assert.Equal(new[] { "", "", "" }, PopupTableFields.sSelected);
            Assert.True(popup.IsDisposed);
        }

        private static Form MdiParent()
        {
            Form main = new Form { IsMdiContainer = true };
            Screen.Show(main);
            return main;
        }

        [Fact]
        public void OpenTabForm_OpensOnceByNameOrCaption()
        {
            using (Form main = MdiParent())
            {
                Form first = new Form { Name = "Orders" };
                FormTools.OpenTabForm(main, "Orders", ref first, WinFormType.General);
                Form again = new Form { Name = "Orders" };
                // A second open under the same name is refused by setting the ref to null, which
                // leaves the first form as the only Orders child.
                FormTools.OpenTabForm(main, "Orders", ref again, WinFormType.General);
                Assert.Null(again);
                Assert.Same(main, first.MdiParent);

                Form other = new Form { Name = "Report" };
                // The caption is trimmed before it becomes the form text.
                FormTools.OpenForm_Single(main, " Sales Report ", ref other, WinFormType.Other);
                Assert.Equal("Sales Report", other.Text);
                Form sameCaption = new Form { Name = "Another" };
                // A different name with the same trimmed caption still counts as already open, so
                // the container ends with two children.
                FormTools.OpenWinForm(main, "Sales Report", ref sameCaption);
                Assert.Null(sameCaption);
                Assert.Equal(2, main.MdiChildren.Length);
            }
        }

        [Fact]
        public void SecondForms_ReplaceOrActivateAndStopAtMaximumTab()
        {
            using (Form main = MdiParent())
            {
                Form list = new Form { Name = "List", MdiParent = main };
                list.Show();

                Form detail = new Form { Name = "Detail" };
                FormTools.OpenSecondForm(ref detail, "Detail of A", list, ClosePrevouisForm.No);
                Form replacement = new Form { Name = "Detail" };
                // ClosePrevouisForm.Yes disposes the earlier Detail form before the replacement is
                // shown.
                FormTools.OpenSecondForm(ref replacement, "Detail of B", list, ClosePrevouisForm.Yes);
                Assert.True(detail.IsDisposed);
                Assert.Equal("Detail of B", replacement.Text);
                replacement.Close();

                // Opening MaximumTab + 1 tabs shows the cap: the extra open is refused, so the Tab
                // count stops at MaximumTab.
                for (int i = 1; i <= GlobalParameter.MaximumTab + 1; i++)
                {
                    Form tab = new Form { Name = "Tab" };
                    FormTools.NOpenSecondForm(ref tab, "Tab" + i, list, ClosePrevouisForm.No);
                }
                Assert.Equal(GlobalParameter.MaximumTab, main.MdiChildren.Count(f => f.Name.StartsWith("Tab")));
            }
        }

        [Fact]
        public void CloseScreen_ClosesOnYesOnly()
        {
            Form form = new Form();
            Screen.Show(form);
            // Answering No leaves the form open, and the prompt text is returned for the check.
            Assert.Equal(new[] { "Confirmation: Close this Screen ?" }, Dialogs.Answer(DialogResult.No, () => Tools.CloseScreen(form)));
            Assert.False(form.IsDisposed);
            Dialogs.Answer(DialogResult.Yes, () => Tools.CloseScreen(form));
            Assert.True(form.IsDisposed);
        }
    }
}
