namespace SolvoRio.Library_Resources.StandardForm
{
    partial class CompanyProfile {

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) { components.Dispose(); }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.groupProfileInput = new DevExpress.XtraEditors.GroupControl();
            this.TxtPostCode = new DevExpress.XtraEditors.TextEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.TxtLevel = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.TxtFaxNo = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.TxtTelNo = new DevExpress.XtraEditors.TextEdit();
            this.TxtContactPerson = new DevExpress.XtraEditors.TextEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.TxtAddress3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.TxtAddress2 = new DevExpress.XtraEditors.TextEdit();
            this.TxtAddress1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.TxtOnlineID = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.TxtROC_No = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.TxtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.groupProfileInput)).BeginInit();
            this.groupProfileInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPostCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFaxNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContactPerson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAddress3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAddress2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAddress1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOnlineID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtROC_No.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupProfileInput
            // 
            this.groupProfileInput.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupProfileInput.Controls.Add(this.TxtPostCode);
            this.groupProfileInput.Controls.Add(this.labelControl7);
            this.groupProfileInput.Controls.Add(this.TxtLevel);
            this.groupProfileInput.Controls.Add(this.labelControl8);
            this.groupProfileInput.Controls.Add(this.TxtFaxNo);
            this.groupProfileInput.Controls.Add(this.labelControl6);
            this.groupProfileInput.Controls.Add(this.TxtTelNo);
            this.groupProfileInput.Controls.Add(this.TxtContactPerson);
            this.groupProfileInput.Controls.Add(this.labelControl5);
            this.groupProfileInput.Controls.Add(this.TxtAddress3);
            this.groupProfileInput.Controls.Add(this.labelControl9);
            this.groupProfileInput.Controls.Add(this.TxtAddress2);
            this.groupProfileInput.Controls.Add(this.TxtAddress1);
            this.groupProfileInput.Controls.Add(this.labelControl4);
            this.groupProfileInput.Controls.Add(this.TxtOnlineID);
            this.groupProfileInput.Controls.Add(this.labelControl3);
            this.groupProfileInput.Controls.Add(this.TxtROC_No);
            this.groupProfileInput.Controls.Add(this.labelControl2);
            this.groupProfileInput.Controls.Add(this.TxtCompanyName);
            this.groupProfileInput.Controls.Add(this.labelControl1);
            this.groupProfileInput.Location = new System.Drawing.Point(12, 12);
            this.groupProfileInput.Name = "groupProfileInput";
            this.groupProfileInput.Size = new System.Drawing.Size(551, 327);
            this.groupProfileInput.TabIndex = 0;
            this.groupProfileInput.Text = "Company Details";
            // 
            // TxtPostCode
            // 
            this.TxtPostCode.EditValue = "";
            this.TxtPostCode.EnterMoveNextControl = true;
            this.TxtPostCode.Location = new System.Drawing.Point(112, 182);
            this.TxtPostCode.Name = "TxtPostCode";
            this.TxtPostCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.TxtPostCode.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.TxtPostCode.Properties.Mask.EditMask = "999999";
            this.TxtPostCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Simple;
            this.TxtPostCode.Properties.MaxLength = 6;
            this.TxtPostCode.Properties.ValidateOnEnterKey = true;
            this.TxtPostCode.Size = new System.Drawing.Size(52, 20);
            this.TxtPostCode.TabIndex = 7;
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(47, 185);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(59, 13);
            this.labelControl7.TabIndex = 35;
            this.labelControl7.Text = "Post Code : ";
            // 
            // TxtLevel
            // 
            this.TxtLevel.EditValue = "";
            this.TxtLevel.EnterMoveNextControl = true;
            this.TxtLevel.Location = new System.Drawing.Point(112, 269);
            this.TxtLevel.Name = "TxtLevel";
            this.TxtLevel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.TxtLevel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.TxtLevel.Properties.MaxLength = 20;
            this.TxtLevel.Properties.ValidateOnEnterKey = true;
            this.TxtLevel.Size = new System.Drawing.Size(254, 20);
            this.TxtLevel.TabIndex = 12;
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(74, 272);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(35, 13);
            this.labelControl8.TabIndex = 31;
            this.labelControl8.Text = "Level : ";
            // 
            // TxtFaxNo
            // 
            this.TxtFaxNo.EditValue = "";
            this.TxtFaxNo.EnterMoveNextControl = true;
            this.TxtFaxNo.Location = new System.Drawing.Point(312, 208);
            this.TxtFaxNo.Name = "TxtFaxNo";
            this.TxtFaxNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.TxtFaxNo.Properties.Mask.EditMask = "(\\d?\\d?\\d?)\\d\\d\\d\\d?-\\d\\d\\d\\d";
            this.TxtFaxNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.TxtFaxNo.Properties.MaxLength = 35;
            this.TxtFaxNo.Properties.ValidateOnEnterKey = true;
            this.TxtFaxNo.Size = new System.Drawing.Size(101, 20);
            this.TxtFaxNo.TabIndex = 9;
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(262, 211);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(44, 13);
            this.labelControl6.TabIndex = 14;
            this.labelControl6.Text = "Fax No : ";
            // 
            // TxtTelNo
            // 
            this.TxtTelNo.EditValue = "";
            this.TxtTelNo.EnterMoveNextControl = true;
            this.TxtTelNo.Location = new System.Drawing.Point(112, 208);
            this.TxtTelNo.Name = "TxtTelNo";
            this.TxtTelNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.TxtTelNo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.TxtTelNo.Properties.Mask.EditMask = "(\\d?\\d?\\d?)\\d\\d\\d\\d?-\\d\\d\\d\\d";
            this.TxtTelNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Regular;
            this.TxtTelNo.Properties.MaxLength = 35;
            this.TxtTelNo.Properties.ValidateOnEnterKey = true;
            this.TxtTelNo.Size = new System.Drawing.Size(101, 20);
            this.TxtTelNo.TabIndex = 8;
            // 
            // TxtContactPerson
            // 
            this.TxtContactPerson.EditValue = "";
            this.TxtContactPerson.EnterMoveNextControl = true;
            this.TxtContactPerson.Location = new System.Drawing.Point(112, 243);
            this.TxtContactPerson.Name = "TxtContactPerson";
            this.TxtContactPerson.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.TxtContactPerson.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.TxtContactPerson.Properties.MaxLength = 35;
            this.TxtContactPerson.Properties.ValidateOnEnterKey = true;
            this.TxtContactPerson.Size = new System.Drawing.Size(254, 20);
            this.TxtContactPerson.TabIndex = 11;
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(66, 211);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(40, 13);
            this.labelControl5.TabIndex = 12;
            this.labelControl5.Text = "Tel No : ";
            // 
            // TxtAddress3
            // 
            this.TxtAddress3.EditValue = "";
            this.TxtAddress3.EnterMoveNextControl = true;
            this.TxtAddress3.Location = new System.Drawing.Point(112, 156);
            this.TxtAddress3.Name = "TxtAddress3";
            this.TxtAddress3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.TxtAddress3.Properties.MaxLength = 35;
            this.TxtAddress3.Properties.ValidateOnEnterKey = true;
            this.TxtAddress3.Size = new System.Drawing.Size(254, 20);
            this.TxtAddress3.TabIndex = 6;
            // 
            // labelControl9
            // 
            this.labelControl9.Location = new System.Drawing.Point(25, 246);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(84, 13);
            this.labelControl9.TabIndex = 20;
            this.labelControl9.Text = "Contact Person : ";
            // 
            // TxtAddress2
            // 
            this.TxtAddress2.EditValue = "";
            this.TxtAddress2.EnterMoveNextControl = true;
            this.TxtAddress2.Location = new System.Drawing.Point(112, 130);
            this.TxtAddress2.Name = "TxtAddress2";
            this.TxtAddress2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.TxtAddress2.Properties.MaxLength = 35;
            this.TxtAddress2.Properties.ValidateOnEnterKey = true;
            this.TxtAddress2.Size = new System.Drawing.Size(254, 20);
            this.TxtAddress2.TabIndex = 5;
            // 
            // TxtAddress1
            // 
            this.TxtAddress1.EditValue = "";
            this.TxtAddress1.EnterMoveNextControl = true;
            this.TxtAddress1.Location = new System.Drawing.Point(112, 104);
            this.TxtAddress1.Name = "TxtAddress1";
            this.TxtAddress1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.TxtAddress1.Properties.MaxLength = 35;
            this.TxtAddress1.Properties.ValidateOnEnterKey = true;
            this.TxtAddress1.Size = new System.Drawing.Size(254, 20);
            this.TxtAddress1.TabIndex = 4;
            this.TxtAddress1.Leave += new System.EventHandler(this.TxtAddress1_Leave);
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(57, 107);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(49, 13);
            this.labelControl4.TabIndex = 8;
            this.labelControl4.Text = "Address : ";
            // 
            // TxtOnlineID
            // 
            this.TxtOnlineID.EditValue = "";
            this.TxtOnlineID.EnterMoveNextControl = true;
            this.TxtOnlineID.Location = new System.Drawing.Point(364, 67);
            this.TxtOnlineID.Name = "TxtOnlineID";
            this.TxtOnlineID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.TxtOnlineID.Properties.MaxLength = 17;
            this.TxtOnlineID.Properties.ValidateOnEnterKey = true;
            this.TxtOnlineID.Size = new System.Drawing.Size(121, 20);
            this.TxtOnlineID.TabIndex = 15;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(265, 70);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(93, 13);
            this.labelControl3.TabIndex = 6;
            this.labelControl3.Text = "Online Account ID :";
            // 
            // TxtROC_No
            // 
            this.TxtROC_No.EditValue = "";
            this.TxtROC_No.EnterMoveNextControl = true;
            this.TxtROC_No.Location = new System.Drawing.Point(112, 67);
            this.TxtROC_No.Name = "TxtROC_No";
            this.TxtROC_No.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.TxtROC_No.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtROC_No.Properties.MaxLength = 14;
            this.TxtROC_No.Properties.ValidateOnEnterKey = true;
            this.TxtROC_No.Size = new System.Drawing.Size(101, 20);
            this.TxtROC_No.TabIndex = 2;
            this.TxtROC_No.Leave += new System.EventHandler(this.TxtROC_No_Leave);
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(58, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(48, 13);
            this.labelControl2.TabIndex = 4;
            this.labelControl2.Text = "ROC No : ";
            // 
            // TxtCompanyName
            // 
            this.TxtCompanyName.EditValue = "";
            this.TxtCompanyName.EnterMoveNextControl = true;
            this.TxtCompanyName.Location = new System.Drawing.Point(112, 41);
            this.TxtCompanyName.Name = "TxtCompanyName";
            this.TxtCompanyName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.TxtCompanyName.Properties.MaxLength = 35;
            this.TxtCompanyName.Properties.ValidateOnEnterKey = true;
            this.TxtCompanyName.Size = new System.Drawing.Size(254, 20);
            this.TxtCompanyName.TabIndex = 1;
            this.TxtCompanyName.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Asterisk;
            this.TxtCompanyName.Leave += new System.EventHandler(this.TxtCompanyName_Leave);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(21, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(85, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Company Name : ";
            // 
            // groupControl2
            // 
            this.groupControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl2.Controls.Add(this.btnEdit);
            this.groupControl2.Controls.Add(this.btnSave);
            this.groupControl2.Location = new System.Drawing.Point(569, 12);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(87, 124);
            this.groupControl2.TabIndex = 15;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Image = global::SolvoRio.Library.Resources.Properties.Resources.document_edit;
            this.btnEdit.Location = new System.Drawing.Point(7, 31);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 38);
            this.btnEdit.TabIndex = 15;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Image = global::SolvoRio.Library.Resources.Properties.Resources.document_lock;
            this.btnSave.Location = new System.Drawing.Point(7, 75);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 38);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Image = global::SolvoRio.Library.Resources.Properties.Resources.exit24x24x;
            this.btnExit.Location = new System.Drawing.Point(576, 150);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 38);
            this.btnExit.TabIndex = 14;
            this.btnExit.Text = "Exit";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // CompanyProfile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(668, 351);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupProfileInput);
            this.Controls.Add(this.btnExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompanyProfile";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Company Profile";
            this.Load += new System.EventHandler(this.frmProfile_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupProfileInput)).EndInit();
            this.groupProfileInput.ResumeLayout(false);
            this.groupProfileInput.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtPostCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtFaxNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtTelNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtContactPerson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAddress3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAddress2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAddress1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOnlineID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtROC_No.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupProfileInput;
        private DevExpress.XtraEditors.TextEdit TxtCompanyName;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit TxtROC_No;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit TxtFaxNo;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit TxtTelNo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit TxtAddress3;
        private DevExpress.XtraEditors.TextEdit TxtAddress2;
        private DevExpress.XtraEditors.TextEdit TxtAddress1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit TxtOnlineID;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit TxtContactPerson;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit TxtLevel;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.TextEdit TxtPostCode;
        private DevExpress.XtraEditors.LabelControl labelControl7;



    }
}
