/*
 * Shows a lookup grid over a caller's DataTable and hands back the row the user picks. The
 * detailed constructor splits comma-separated field, caption, width and format lists into the
 * shared PopupTableFields state. SetGrid then binds a filtered DataView and shows, captions and
 * formats only the listed columns. A double-click on a data row, or Enter, stores a row in
 * PopupTableFields.DBTableRow and closes the form, so the caller reads the choice there
 * afterwards.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace SolvoRio.Library_Resources
{
	/// <summary>
	/// Summary description for PopupTableByCode.
	/// </summary>
	public class PopupTableByCode : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraEditors.SimpleButton ExitButton;
		public static DataSet ds = new DataSet();
		private DevExpress.XtraGrid.GridControl gridListing;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewItem;
		public string title="";
		private DataView DataTableView= new DataView();
		public bool bSelected = false;
		public FormatColumn colList = new FormatColumn();
		public DataTable DBTableData = new DataTable();
		private static String FilterField="";
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// This constructor only builds the controls; it binds no table and leaves PopupTableFields
		/// as it was.
		/// </summary>
		public PopupTableByCode()
		{
			InitializeComponent();
		}
		

		/// <summary>
		/// Constructor for search to table
		/// </summary>
		/// <param name="TableData"> Specifiy pointer to database table </param>
		/// <param name="mFilter"> Specify the row filter for the table view </param>
		/// <param name="Field"> Specify the name of the Column name</param>
		/// <param name="ColumnCaption"> Specfiy the Column caption in textbox</param>
		/// <param name="Width"> Specify the width of the Column</param>
		/// <param name="sFormat"> Specify the format of the text ( only for Integer and Decimal field)</param>
		public PopupTableByCode(DataTable TableData,String mFilter,String Field,String ColumnCaption,String Width,String sFormat,String sFilterField)
        {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			FilterField = sFilterField.Trim().ToString();
			// The caption is read from PopupTableFields before any of its other values are set
			// here, so the caller must set FormCaption beforehand.
			this.Text = PopupTableFields.FormCaption;
			DBTableData = TableData;
			PopupTableFields.Filter = mFilter;
			// The four lists are matched by position, so the j-th field uses the j-th caption,
			// width and format. For example, Field "Code,Name" with Width "60," gives Code a width
			// of 60 and leaves Name's width unset. SetGrid below reads these lists, so it must run
			// after them.
			PopupTableFields.FieldsName = Field.Split(',');
            PopupTableFields.ColumnsName = ColumnCaption.Split(',');
			PopupTableFields.ColumnsWidth = Width.Split(',');
			PopupTableFields.ColumnsFormat = sFormat.Split(',');

			SetGrid();			
			SetComboBox();
		}

		private void LookupForm_Load(object sender, System.EventArgs e)
		{
		}

		public void SetGrid()
		{
			
			DataTableView.Table = DBTableData;	
			DataTableView.RowFilter = PopupTableFields.Filter;
			gridListing.DataSource = DataTableView;
			for(int i=0;i<gridViewItem.Columns.Count;i++)
			{
				// Drops the first three characters of the column name and compares the rest with
				// each configured field, ignoring case and outer spaces.
				String gridColumn = gridViewItem.Columns[i].Name.ToString().Substring(3);
				// A column is hidden on each mismatch and shown again on a match, which ends the
				// loop. With fields "Code,Name", colName is hidden at j=0 and then shown at j=1,
				// while a column matching no field stays hidden.
				for(int j=0;j<PopupTableFields.FieldsName.Length;j++)
				{
					String DefFieldName = PopupTableFields.FieldsName[j].ToString();
					if(DefFieldName.Trim().ToUpper()== gridColumn.Trim().ToUpper())
					{
						
						gridViewItem.Columns[i].Visible =true;
						gridViewItem.Columns[i].Caption = PopupTableFields.ColumnsName[j].ToString();
						gridViewItem.Columns[i].OptionsColumn.AllowFocus = false;
						gridViewItem.Columns[i].OptionsColumn.AllowEdit = false;
						// An empty width keeps the grid's default width.
						if(PopupTableFields.ColumnsWidth[j].ToString()!="")
						{
						  gridViewItem.Columns[i].Width=System.Convert.ToInt32(PopupTableFields.ColumnsWidth[j].ToString());
						}
						if(PopupTableFields.ColumnsFormat[j].ToString()!="")
						{
						    // The keyword is the text before the first double quote, so
						    // NUMERIC"N2" gives NUMERIC. Any other non-empty format is used whole
						    // as a custom format string.
						    String[] formats = PopupTableFields.ColumnsFormat[j].Split('"');
						    if(formats[0].Trim().ToUpper().ToString()=="DATETIME")
						    {
							    gridViewItem.Columns[i].DisplayFormat.FormatType=DevExpress.Utils.FormatType.Custom;
							    gridViewItem.Columns[i].DisplayFormat.FormatString = "dd/MM/yyyy";
						    }
						    else if (formats[0].Trim().ToUpper().ToString()=="NUMERIC")
						    {
							    // Takes the two characters at index 8 as the format string. In NUMERIC"N2"
							    // that is "N2". The keyword must start the string without padding.
							    String decFormat = PopupTableFields.ColumnsFormat[j].Substring(8,2);
							    gridViewItem.Columns[i].DisplayFormat.FormatType=DevExpress.Utils.FormatType.Numeric;
							    gridViewItem.Columns[i].DisplayFormat.FormatString = decFormat;
						    }
						    else
						    {
							    gridViewItem.Columns[i].DisplayFormat.FormatType=DevExpress.Utils.FormatType.Custom;
							    gridViewItem.Columns[i].DisplayFormat.FormatString = PopupTableFields.ColumnsFormat[j];
						    }
						}
						break;
					}				
					else
					{
						gridViewItem.Columns[i].Visible=false;
					}
				}
			}			
		}		
		

		private void SetComboBox()
		{
			for(int i=0;i<PopupTableFields.FieldsName.Length;i++)
			{
				String WhichField = PopupTableFields.FieldsName[i].ToString();
			}
		}			

		private void FindButton_Click(object sender, System.EventArgs e)
		{			
			// Rebinds the view with the stored filter, so changes to DBTableData or
			// PopupTableFields.Filter made since SetGrid take effect.
			DataTableView.Table = DBTableData;	
			DataTableView.RowFilter = PopupTableFields.Filter;
			gridListing.DataSource = DataTableView;
		}

		private void ExitButton_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void gridListing_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			
			DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gridViewItem.CalcHitInfo(new System.Drawing.Point(e.X,e.Y));			
			DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)gridListing.MainView;
            
			// Only non-negative handles are data rows; any other hit clears the result and leaves
			// the form open.
			if(hitInfo.RowHandle>-1)
			{
			    PopupTableFields.DBTableRow = view.GetDataRow(hitInfo.RowHandle);
				this.Close();
			}
			else
			{
				PopupTableFields.DBTableRow = null;
			}
		}

		private void gridListing_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode.Equals(System.Windows.Forms.Keys.Enter))
			{
				// Enter takes the focused row rather than the row under the pointer, then closes
				// the form.
				PopupTableFields.DBTableRow = gridViewItem.GetDataRow(gridViewItem.FocusedRowHandle);
				this.Close();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.ExitButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridListing = new DevExpress.XtraGrid.GridControl();
            this.gridViewItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridListing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).BeginInit();
            this.SuspendLayout();
            // 
            // ExitButton
            // 
            this.ExitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ExitButton.Image = global::SolvoRio.Library.Resources.Properties.Resources.exit24x24x;
            this.ExitButton.Location = new System.Drawing.Point(504, 375);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(63, 35);
            this.ExitButton.TabIndex = 1;
            this.ExitButton.Text = "Exit";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // gridListing
            // 
            this.gridListing.Location = new System.Drawing.Point(12, 12);
            this.gridListing.MainView = this.gridViewItem;
            this.gridListing.Name = "gridListing";
            this.gridListing.Size = new System.Drawing.Size(555, 357);
            this.gridListing.TabIndex = 2;
            this.gridListing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItem});
            this.gridListing.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.gridListing_MouseDoubleClick);
            this.gridListing.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gridListing_KeyUp);
            // 
            // gridViewItem
            // 
            this.gridViewItem.GridControl = this.gridListing;
            this.gridViewItem.Name = "gridViewItem";
            this.gridViewItem.OptionsView.ShowAutoFilterRow = true;
            this.gridViewItem.OptionsView.ShowGroupPanel = false;
            // 
            // PopupTableByCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 422);
            this.Controls.Add(this.gridListing);
            this.Controls.Add(this.ExitButton);
            this.Name = "PopupTableByCode";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Popup Form";
            this.Load += new System.EventHandler(this.LookupForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridListing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).EndInit();
            this.ResumeLayout(false);

		}
	}
}
