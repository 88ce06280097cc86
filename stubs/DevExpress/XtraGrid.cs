// Stand-in for DevExpress.XtraGrid (DevExpress is not served by any registry): a grid over a
// DataView on WinForms' DataGridView, its view and columns as src/ drives them.
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.Data
{
    internal static class DataSourceTable
    {
        /// <summary>The table behind a grid's data source (a DataView or a DataTable).</summary>
        internal static DataTable Of(object source)
        {
            DataView view = source as DataView;
            return view != null ? view.Table : source as DataTable;
        }
    }
}

namespace DevExpress.XtraGrid
{
    public class GridControl : DataGridView
    {
        public GridControl()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            ViewCollection = new List<BaseView>();
        }

        public BaseView MainView { get; set; }

        public List<BaseView> ViewCollection { get; private set; }

        /// <summary>
        /// Setting it on a grid without columns makes one column per data column, named "col" +
        /// the field name; the columns then stay, as they were set, for later data sources.
        /// </summary>
        public new object DataSource
        {
            get { return base.DataSource; }
            set
            {
                ColumnView view = MainView as ColumnView;
                DataTable table = DataSourceTable.Of(value);
                if (table != null && Columns.Count == 0)
                {
                    foreach (DataColumn field in table.Columns)
                    {
                        DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                        column.Name = "col" + field.ColumnName;
                        column.DataPropertyName = field.ColumnName;
                        column.HeaderText = field.ColumnName;
                        Columns.Add(column);
                        if (view != null)
                        {
                            view.Columns.Add(new GridColumn(column));
                        }
                    }
                }
                base.DataSource = value;
            }
        }

        // Mono's DataGridView goes on after raising DoubleClick; a handler may have closed the form.
        protected override void OnDoubleClick(System.EventArgs e)
        {
            try
            {
                base.OnDoubleClick(e);
            }
            catch (System.ObjectDisposedException) when (IsDisposed)
            {
            }
        }

        // Enter stays on the focused row, so the KeyUp that follows sees the row the user picked.
        protected override bool ProcessDialogKey(Keys keyData)
        {
            return (keyData & Keys.KeyCode) == Keys.Enter ? false : base.ProcessDialogKey(keyData);
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            return e.KeyCode == Keys.Enter ? false : base.ProcessDataGridViewKey(e);
        }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class GridColumn
    {
        private readonly DataGridViewColumn column;

        internal GridColumn(DataGridViewColumn column)
        {
            this.column = column;
            DisplayFormat = new FormatInfo();
            // Only FormatString reaches the cells, as the column's cell-style format; FormatType
            // is ignored, whereas DevExpress applies the format string only when FormatType is not
            // None.
            DisplayFormat.Changed = () => column.DefaultCellStyle.Format = DisplayFormat.FormatString;
            OptionsColumn = new OptionsColumn(column);
        }

        public string Name { get { return column.Name; } }

        public bool Visible
        {
            get { return column.Visible; }
            set { column.Visible = value; }
        }

        public string Caption
        {
            get { return column.HeaderText; }
            set { column.HeaderText = value; }
        }

        public int Width
        {
            get { return column.Width; }
            set { column.Width = value; }
        }

        public FormatInfo DisplayFormat { get; private set; }

        public OptionsColumn OptionsColumn { get; private set; }
    }

    public class OptionsColumn
    {
        private readonly DataGridViewColumn column;

        internal OptionsColumn(DataGridViewColumn column)
        {
            this.column = column;
            AllowFocus = true;
        }

        /// <summary>
        /// Kept but not applied, so a column set to false still takes the current cell here, unlike
        /// DevExpress.
        /// </summary>
        public bool AllowFocus { get; set; }

        public bool AllowEdit
        {
            get { return !column.ReadOnly; }
            set { column.ReadOnly = !value; }
        }
    }

    public class GridColumnCollection : List<GridColumn>
    {
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        public GridControl GridControl { get; set; }

        public string Name { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Rows are addressed by handle: a row's index in the grid, negative for none.</summary>
    public class ColumnView : BaseView
    {
        public ColumnView()
        {
            Columns = new GridColumnCollection();
        }

        public GridColumnCollection Columns { get; private set; }

        public int FocusedRowHandle
        {
            get { return GridControl.CurrentCellAddress.Y; }
        }

        public DataRow GetDataRow(int rowHandle)
        {
            if (rowHandle < 0 || rowHandle >= GridControl.Rows.Count)
            {
                return null;
            }
            DataRowView row = GridControl.Rows[rowHandle].DataBoundItem as DataRowView;
            return row == null ? null : row.Row;
        }

        public object GetRowCellValue(int rowHandle, string fieldName)
        {
            DataRow row = GetDataRow(rowHandle);
            return row == null ? null : row[fieldName];
        }
    }

    public class CustomColumnDisplayTextEventArgs : System.EventArgs
    {
        public CustomColumnDisplayTextEventArgs(object value)
        {
            Value = value;
        }

        public object Value { get; private set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        public GridView()
        {
            OptionsView = new GridOptionsView();
        }

        public GridOptionsView OptionsView { get; private set; }

        public GridHitInfo CalcHitInfo(Point point)
        {
            return new GridHitInfo(GridControl.HitTest(point.X, point.Y).RowIndex);
        }
    }

    public class GridOptionsView
    {
        /// <summary>
        /// Both options are only stored: this grid draws no auto-filter row and no group panel,
        /// unlike DevExpress's GridView, which shows them when they are true.
        /// </summary>
        public bool ShowAutoFilterRow { get; set; }
        public bool ShowGroupPanel { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class GridHitInfo
    {
        public GridHitInfo(int rowHandle)
        {
            RowHandle = rowHandle;
        }

        public int RowHandle { get; private set; }
    }
}
