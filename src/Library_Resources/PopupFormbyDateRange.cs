/*
 * Shows a DataTable in a lookup grid that the user can narrow to a date range and pick a row from
 * by double-clicking. The constructor stores the table and splits comma-separated field, caption,
 * width and format lists into the static PopupTableFields. SetGrid then binds a shared DataView
 * and shows only the listed columns. Find rebuilds the DataView's RowFilter from the two date
 * editors. A double-click copies the focused row's listed fields into PopupTableFields.sSelected
 * and closes the form. PopupTableFields and FilterField are static, so every instance sees the
 * last values written.
 */
namespace SolvoRio.Library_Resources
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Views.Base;
    
    public partial class PopupFormbyDateRange : DevExpress.XtraEditors.XtraForm
    {
        public static DataSet ds = new DataSet();
        public string title = "";

        /// <summary>
        /// Static, so each constructed form overwrites the range field for every instance;
        /// FindButton_Click reads it when it builds the filter.
        /// </summary>
        private static String FilterField = "";
        /// <summary>
        /// One DataView shared by SetGrid and FindButton_Click; each sets its Table and RowFilter
        /// before binding it to the grid.
        /// </summary>
        private DataView DataTableView = new DataView();
        public bool bSelected = false;
        public FormatColumn colList = new FormatColumn();
        public DataTable DBTableData = new DataTable();

        public PopupFormbyDateRange()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Field, ColumnCaption, Width and sFormat are split into parallel arrays, and SetGrid
        /// reads entry i of each for the field at position i. The last three therefore need an
        /// entry at every matched field position, or SetGrid throws IndexOutOfRangeException. The
        /// form caption comes from PopupTableFields.FormCaption, which has to be set before
        /// construction.
        /// </summary>
        public PopupFormbyDateRange(DataTable TableData, string mFilter, string Field, string ColumnCaption,
            string Width, string sFormat, string sFilterField)
        {
            InitializeComponent();
            FilterField = sFilterField.Trim().ToString();
            this.Text = PopupTableFields.FormCaption;
            this.DBTableData = TableData;
            PopupTableFields.Filter = mFilter;
            PopupTableFields.FieldsName = Field.Split(',');
            PopupTableFields.ColumnsName = ColumnCaption.Split(',');
            PopupTableFields.ColumnsWidth = Width.Split(',');
            PopupTableFields.ColumnsFormat = sFormat.Split(',');

            // Runs only after DBTableData and the filter are set, because it binds them.
            SetGrid();

            // With an empty LabelCaption the designer texts are kept.
            if (PopupTableFields.LabelCaption != "")
            {
                LabelFrom.Text = "From " + PopupTableFields.LabelCaption;
                LabelTo.Text = "To " + PopupTableFields.LabelCaption;
            }
        }

        private void LookupForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Binds the filtered view, then for each grid column looks for a listed field with the
        /// same name, ignoring case and surrounding spaces. A column gets its caption, width and
        /// format only on a match. Each earlier non-matching field hides it, so a column no field
        /// matches ends up hidden. For FieldsName {Code, Name}, colName is hidden at i=0, then
        /// shown at i=1 with ColumnsName[1]. An empty FieldsName leaves every column as bound.
        /// </summary>
        public void SetGrid()
        {
            DataTableView.Table = DBTableData;
            DataTableView.RowFilter = PopupTableFields.Filter;
            gridListing.DataSource = DataTableView;
            for (int p = 0; p < gridViewItem.Columns.Count; p++)
            {
                // Drops the first three characters of the column's Name, so colAmount gives
                // Amount; a Name shorter than three characters throws.
                String AliasName = gridViewItem.Columns[p].Name.ToString().Substring(3);

                for (int i = 0; i < PopupTableFields.FieldsName.Length; i++)
                {
                    string field = PopupTableFields.FieldsName[i].ToString();
                    if (field.Trim().ToUpper() == AliasName.Trim().ToUpper())
                    {
                        gridViewItem.Columns[p].Visible = true;
                        gridViewItem.Columns[p].Caption = PopupTableFields.ColumnsName[i].ToString();
                        if (PopupTableFields.ColumnsWidth[i].ToString() != "")
                        {
                            // Width text that is not a number makes Convert.ToInt32 throw
                            // FormatException.
                            gridViewItem.Columns[p].Width = Convert.ToInt32(PopupTableFields.ColumnsWidth[i].ToString());
                        }

                        if (PopupTableFields.ColumnsFormat[i].ToString() != "")
                        {
                            // Only the text before the first double quote picks the kind: DATETIME
                            // gives dd/MM/yyyy, NUMERIC gives a numeric format, and anything else
                            // is used whole as a custom format string.
                            string[] formats = PopupTableFields.ColumnsFormat[i].Split('"');
                            if (formats[0].Trim().ToUpper().ToString() == "DATETIME")
                            {
                                gridViewItem.Columns[p].DisplayFormat.FormatType = FormatType.Custom;
                                gridViewItem.Columns[p].DisplayFormat.FormatString = "dd/MM/yyyy";
                            }
                            else if (formats[0].Trim().ToUpper().ToString() == "NUMERIC")
                            {
                                // Takes the two characters after NUMERIC" as the numeric format
                                // string. For example NUMERIC"N2" gives "N2".
                                String decFormat = PopupTableFields.ColumnsFormat[i].Substring(8, 2);
                                gridViewItem.Columns[p].DisplayFormat.FormatType = FormatType.Numeric;
                                gridViewItem.Columns[p].DisplayFormat.FormatString = decFormat;
                            }
                            else
                            {
                                gridViewItem.Columns[p].DisplayFormat.FormatType = FormatType.Custom;
                                gridViewItem.Columns[p].DisplayFormat.FormatString = PopupTableFields.ColumnsFormat[i];
                            }
                        }
                        break;
                    }
                    else
                    {
                        gridViewItem.Columns[p].Visible = false;
                    }
                }
            }
        }

        private void FindButton_Click(object sender, EventArgs e)
        {
            // Builds a DataView RowFilter with an inclusive range on FilterField. Dates are
            // written as invariant MM/dd/yyyy date literals, so a From of 5 March and a To of 9 March
            // give "Date >=#03/05/2024# and Date<=#03/09/2024#" under any culture.
            PopupTableFields.Filter = FilterField + " >=#" + TxtFromDate.DateTime.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "# and " +
                    FilterField + "<=#" + TxtToDate.DateTime.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) + "#";
            DataTableView.Table = DBTableData;
            // This filter replaces the mFilter passed to the constructor instead of adding to it,
            // and it is also kept in the shared PopupTableFields.Filter.
            DataTableView.RowFilter = PopupTableFields.Filter;
            gridListing.DataSource = DataTableView;
        }

        private void ExitButton_Click(object sender, EventArgs e)
        {
            // Closes without touching PopupTableFields.sSelected, so it keeps whatever value it
            // had before.
            Close();
        }

        private void gridListing_DoubleClick(object sender, EventArgs e)
        {
            // Copies the focused row's value for each listed field, in FieldsName order, into
            // sSelected for the caller to read once the form closes; with no row, each is empty.
            PopupTableFields.sSelected = new string[PopupTableFields.FieldsName.Length];
            for (int i = 0; i < PopupTableFields.FieldsName.Length; i++)
            {
                PopupTableFields.sSelected[i] = Convert.ToString(gridViewItem.GetRowCellValue(
                    gridViewItem.FocusedRowHandle, PopupTableFields.FieldsName[i].Trim().ToString()));
            }

            Close();
        }
    }
}
