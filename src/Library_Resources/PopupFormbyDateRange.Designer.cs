namespace SolvoRio.Library_Resources
{
	using System.ComponentModel;
	
	partial class PopupFormbyDateRange
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region Windows Form Designer generated code
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.FindButton = new DevExpress.XtraEditors.SimpleButton();
            this.TxtToDate = new DevExpress.XtraEditors.DateEdit();
            this.LabelTo = new DevExpress.XtraEditors.LabelControl();
            this.TxtFromDate = new DevExpress.XtraEditors.DateEdit();
            this.LabelFrom = new DevExpress.XtraEditors.LabelControl();
            this.ExitButton = new DevExpress.XtraEditors.SimpleButton();
            this.gridListing = new DevExpress.XtraGrid.GridControl();
            this.gridViewItem = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtToDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtToDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFromDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFromDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridListing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.FindButton);
            this.groupControl1.Controls.Add(this.TxtToDate);
            this.groupControl1.Controls.Add(this.LabelTo);
            this.groupControl1.Controls.Add(this.TxtFromDate);
            this.groupControl1.Controls.Add(this.LabelFrom);
            this.groupControl1.Location = new System.Drawing.Point(12, 12);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(492, 64);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.Text = "Filtering";
            // 
            // FindButton
            // 
            this.FindButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.FindButton.Location = new System.Drawing.Point(419, 24);
            this.FindButton.Name = "FindButton";
            this.FindButton.Size = new System.Drawing.Size(57, 28);
            this.FindButton.TabIndex = 2;
            this.FindButton.Text = "Find";
            this.FindButton.Click += new System.EventHandler(this.FindButton_Click);
            // 
            // TxtToDate
            // 
            this.TxtToDate.EditValue = null;
            this.TxtToDate.Location = new System.Drawing.Point(291, 32);
            this.TxtToDate.Name = "TxtToDate";
            this.TxtToDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtToDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtToDate.Size = new System.Drawing.Size(100, 20);
            this.TxtToDate.TabIndex = 3;
            // 
            // LabelTo
            // 
            this.LabelTo.Location = new System.Drawing.Point(214, 35);
            this.LabelTo.Name = "LabelTo";
            this.LabelTo.Size = new System.Drawing.Size(47, 13);
            this.LabelTo.TabIndex = 2;
            this.LabelTo.Text = "To Label :";
            // 
            // TxtFromDate
            // 
            this.TxtFromDate.EditValue = null;
            this.TxtFromDate.Location = new System.Drawing.Point(98, 32);
            this.TxtFromDate.Name = "TxtFromDate";
            this.TxtFromDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TxtFromDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.TxtFromDate.Size = new System.Drawing.Size(100, 20);
            this.TxtFromDate.TabIndex = 1;
            // 
            // LabelFrom
            // 
            this.LabelFrom.Location = new System.Drawing.Point(17, 35);
            this.LabelFrom.Name = "LabelFrom";
            this.LabelFrom.Size = new System.Drawing.Size(59, 13);
            this.LabelFrom.TabIndex = 0;
            this.LabelFrom.Text = "From Label :";
            // 
            // ExitButton
            // 
            this.ExitButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ExitButton.Location = new System.Drawing.Point(510, 29);
            this.ExitButton.Name = "ExitButton";
            this.ExitButton.Size = new System.Drawing.Size(63, 35);
            this.ExitButton.TabIndex = 1;
            this.ExitButton.Text = "Exit";
            this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
            // 
            // gridListing
            // 
            this.gridListing.Location = new System.Drawing.Point(12, 82);
            this.gridListing.MainView = this.gridViewItem;
            this.gridListing.Name = "gridListing";
            this.gridListing.Size = new System.Drawing.Size(555, 328);
            this.gridListing.TabIndex = 2;
            this.gridListing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewItem});
            this.gridListing.DoubleClick += new System.EventHandler(this.gridListing_DoubleClick);
            // 
            // gridViewItem
            // 
            this.gridViewItem.GridControl = this.gridListing;
            this.gridViewItem.Name = "gridViewItem";
            this.gridViewItem.OptionsView.ShowGroupPanel = false;
            // 
            // PopupFormbyDateRange
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 422);
            this.Controls.Add(this.gridListing);
            this.Controls.Add(this.ExitButton);
            this.Controls.Add(this.groupControl1);
            this.Name = "PopupFormbyDateRange";
            this.Text = "Lookup Form";
            this.Load += new System.EventHandler(this.LookupForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtToDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtToDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFromDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFromDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridListing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewItem)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton FindButton;
        private DevExpress.XtraEditors.DateEdit TxtToDate;
        private DevExpress.XtraEditors.LabelControl LabelTo;
        private DevExpress.XtraEditors.DateEdit TxtFromDate;
        private DevExpress.XtraEditors.LabelControl LabelFrom;
        private DevExpress.XtraEditors.SimpleButton ExitButton;
        private DevExpress.XtraGrid.GridControl gridListing;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewItem;
    }
}
