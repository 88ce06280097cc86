namespace SolvoRio.Library_Resources.StandardForm
{
    partial class ProductActivation
    {
        private System.ComponentModel.IContainer components = null;
        public System.Data.DataSet DBDataset = new System.Data.DataSet();
        private string EntryMode = "NEW";
        private string DBTableName = "";

        CompanyProfile CompanyProfileModule = new CompanyProfile();
        CompanyProfile.FieldName_Profile Profile_Path = new CompanyProfile.FieldName_Profile();
        public System.Data.SqlClient.SqlDataAdapter DBAdapter = new System.Data.SqlClient.SqlDataAdapter();
        public CoreLab.MySql.MySqlDataAdapter MySQLDBAdapter = new CoreLab.MySql.MySqlDataAdapter();

        public static SolvoRio.Library.DBComponents.DBConnect_Method DBConnect = new SolvoRio.Library.DBComponents.DBConnect_Method();
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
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
            this.components = new System.ComponentModel.Container();
            this.LblAgentCode = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtSerialNo4 = new System.Windows.Forms.TextBox();
            this.txtSerialNo3 = new System.Windows.Forms.TextBox();
            this.txtSerialNo2 = new System.Windows.Forms.TextBox();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblAccountID = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.lblROCNO = new System.Windows.Forms.Label();
            this.lblActivation = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtActivation6 = new System.Windows.Forms.TextBox();
            this.txtActivation5 = new System.Windows.Forms.TextBox();
            this.txtActivation4 = new System.Windows.Forms.TextBox();
            this.txtActivation3 = new System.Windows.Forms.TextBox();
            this.txtActivation2 = new System.Windows.Forms.TextBox();
            this.txtActivation1 = new System.Windows.Forms.TextBox();
            this.txtLicense6 = new System.Windows.Forms.TextBox();
            this.txtLicense5 = new System.Windows.Forms.TextBox();
            this.txtLicense4 = new System.Windows.Forms.TextBox();
            this.txtLicense3 = new System.Windows.Forms.TextBox();
            this.txtLicense2 = new System.Windows.Forms.TextBox();
            this.txtLicense1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TxtAgentCode = new DevExpress.XtraEditors.TextEdit();
            this.TxtROCNo = new DevExpress.XtraEditors.TextEdit();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.TxtCompanyName = new DevExpress.XtraEditors.TextEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.butLicenseKey = new System.Windows.Forms.Button();
            this.butExit = new System.Windows.Forms.Button();
            this.butActivate = new System.Windows.Forms.Button();
            this.TxtOnlineID = new DevExpress.XtraEditors.TextEdit();
            this.groupAccountInfo = new DevExpress.XtraEditors.GroupControl();
            this.groupControl_SerialNo = new DevExpress.XtraEditors.GroupControl();
            this.TxtAgentName = new DevExpress.XtraEditors.TextEdit();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSerialNo = new DevExpress.XtraEditors.TextEdit();
            this.groupControl_Activation = new DevExpress.XtraEditors.GroupControl();
            this.button2 = new System.Windows.Forms.Button();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAgentCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtROCNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOnlineID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAccountInfo)).BeginInit();
            this.groupAccountInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SerialNo)).BeginInit();
            this.groupControl_SerialNo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAgentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Activation)).BeginInit();
            this.groupControl_Activation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LblAgentCode
            // 
            this.LblAgentCode.AutoSize = true;
            this.LblAgentCode.Location = new System.Drawing.Point(29, 37);
            this.LblAgentCode.Name = "LblAgentCode";
            this.LblAgentCode.Size = new System.Drawing.Size(74, 13);
            this.LblAgentCode.TabIndex = 59;
            this.LblAgentCode.Text = "Agent Code : ";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(291, 69);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(14, 17);
            this.label14.TabIndex = 57;
            this.label14.Text = "-";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(231, 69);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(14, 17);
            this.label13.TabIndex = 56;
            this.label13.Text = "-";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(150, 69);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(14, 17);
            this.label12.TabIndex = 55;
            this.label12.Text = "-";
            // 
            // txtSerialNo4
            // 
            this.txtSerialNo4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo4.Location = new System.Drawing.Point(305, 69);
            this.txtSerialNo4.MaxLength = 4;
            this.txtSerialNo4.Name = "txtSerialNo4";
            this.txtSerialNo4.Size = new System.Drawing.Size(44, 21);
            this.txtSerialNo4.TabIndex = 6;
            this.txtSerialNo4.Leave += new System.EventHandler(this.txtSerialNo4_Leave);
            // 
            // txtSerialNo3
            // 
            this.txtSerialNo3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo3.Location = new System.Drawing.Point(245, 69);
            this.txtSerialNo3.MaxLength = 4;
            this.txtSerialNo3.Name = "txtSerialNo3";
            this.txtSerialNo3.Size = new System.Drawing.Size(44, 21);
            this.txtSerialNo3.TabIndex = 5;
            this.txtSerialNo3.Leave += new System.EventHandler(this.txtSerialNo3_Leave);
            // 
            // txtSerialNo2
            // 
            this.txtSerialNo2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSerialNo2.Location = new System.Drawing.Point(164, 69);
            this.txtSerialNo2.MaxLength = 8;
            this.txtSerialNo2.Name = "txtSerialNo2";
            this.txtSerialNo2.Size = new System.Drawing.Size(65, 21);
            this.txtSerialNo2.TabIndex = 4;
            this.txtSerialNo2.Leave += new System.EventHandler(this.txtSerialNo2_Leave);
            // 
            // lblSerial
            // 
            this.lblSerial.AutoSize = true;
            this.lblSerial.Location = new System.Drawing.Point(44, 72);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(56, 13);
            this.lblSerial.TabIndex = 14;
            this.lblSerial.Text = "Serial No :";
            // 
            // lblAccountID
            // 
            this.lblAccountID.AutoSize = true;
            this.lblAccountID.Location = new System.Drawing.Point(24, 94);
            this.lblAccountID.Name = "lblAccountID";
            this.lblAccountID.Size = new System.Drawing.Size(100, 13);
            this.lblAccountID.TabIndex = 13;
            this.lblAccountID.Text = "Online Account ID :";
            // 
            // lblCompany
            // 
            this.lblCompany.AutoSize = true;
            this.lblCompany.Location = new System.Drawing.Point(35, 63);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(89, 13);
            this.lblCompany.TabIndex = 12;
            this.lblCompany.Text = "Company Name :";
            // 
            // lblROCNO
            // 
            this.lblROCNO.AutoSize = true;
            this.lblROCNO.ForeColor = System.Drawing.Color.Black;
            this.lblROCNO.Location = new System.Drawing.Point(68, 36);
            this.lblROCNO.Name = "lblROCNO";
            this.lblROCNO.Size = new System.Drawing.Size(56, 13);
            this.lblROCNO.TabIndex = 10;
            this.lblROCNO.Text = "ROC No. :";
            // 
            // lblActivation
            // 
            this.lblActivation.AutoSize = true;
            this.lblActivation.Location = new System.Drawing.Point(21, 51);
            this.lblActivation.Name = "lblActivation";
            this.lblActivation.Size = new System.Drawing.Size(90, 13);
            this.lblActivation.TabIndex = 15;
            this.lblActivation.Text = "Activation Code :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(426, 51);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(14, 17);
            this.label10.TabIndex = 63;
            this.label10.Text = "-";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(418, 104);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(14, 17);
            this.label11.TabIndex = 62;
            this.label11.Text = "-";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(361, 52);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 17);
            this.label8.TabIndex = 61;
            this.label8.Text = "-";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(353, 105);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 17);
            this.label9.TabIndex = 60;
            this.label9.Text = "-";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(296, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 17);
            this.label6.TabIndex = 59;
            this.label6.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(288, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 17);
            this.label7.TabIndex = 58;
            this.label7.Text = "-";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(231, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 17);
            this.label4.TabIndex = 57;
            this.label4.Text = "-";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(223, 104);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 17);
            this.label5.TabIndex = 56;
            this.label5.Text = "-";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(166, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 17);
            this.label3.TabIndex = 55;
            this.label3.Text = "-";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(158, 104);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 17);
            this.label2.TabIndex = 54;
            this.label2.Text = "-";
            // 
            // txtActivation6
            // 
            this.txtActivation6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtActivation6.Location = new System.Drawing.Point(440, 50);
            this.txtActivation6.MaxLength = 2;
            this.txtActivation6.Name = "txtActivation6";
            this.txtActivation6.Size = new System.Drawing.Size(27, 21);
            this.txtActivation6.TabIndex = 13;
            // 
            // txtActivation5
            // 
            this.txtActivation5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtActivation5.Location = new System.Drawing.Point(375, 50);
            this.txtActivation5.MaxLength = 6;
            this.txtActivation5.Name = "txtActivation5";
            this.txtActivation5.Size = new System.Drawing.Size(50, 21);
            this.txtActivation5.TabIndex = 12;
            this.txtActivation5.TextChanged += new System.EventHandler(this.txtActivation5_TextChanged);
            // 
            // txtActivation4
            // 
            this.txtActivation4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtActivation4.Location = new System.Drawing.Point(310, 50);
            this.txtActivation4.MaxLength = 6;
            this.txtActivation4.Name = "txtActivation4";
            this.txtActivation4.Size = new System.Drawing.Size(50, 21);
            this.txtActivation4.TabIndex = 11;
            this.txtActivation4.TextChanged += new System.EventHandler(this.txtActivation4_TextChanged);
            // 
            // txtActivation3
            // 
            this.txtActivation3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtActivation3.Location = new System.Drawing.Point(245, 50);
            this.txtActivation3.MaxLength = 6;
            this.txtActivation3.Name = "txtActivation3";
            this.txtActivation3.Size = new System.Drawing.Size(50, 21);
            this.txtActivation3.TabIndex = 10;
            this.txtActivation3.TextChanged += new System.EventHandler(this.txtActivation3_TextChanged);
            // 
            // txtActivation2
            // 
            this.txtActivation2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtActivation2.Location = new System.Drawing.Point(180, 50);
            this.txtActivation2.MaxLength = 6;
            this.txtActivation2.Name = "txtActivation2";
            this.txtActivation2.Size = new System.Drawing.Size(50, 21);
            this.txtActivation2.TabIndex = 9;
            this.txtActivation2.TextChanged += new System.EventHandler(this.txtActivation2_TextChanged);
            // 
            // txtActivation1
            // 
            this.txtActivation1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtActivation1.Location = new System.Drawing.Point(115, 50);
            this.txtActivation1.MaxLength = 6;
            this.txtActivation1.Name = "txtActivation1";
            this.txtActivation1.Size = new System.Drawing.Size(50, 21);
            this.txtActivation1.TabIndex = 8;
            this.txtActivation1.TextChanged += new System.EventHandler(this.txtActivation1_TextChanged);
            // 
            // txtLicense6
            // 
            this.txtLicense6.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLicense6.Location = new System.Drawing.Point(432, 104);
            this.txtLicense6.MaxLength = 2;
            this.txtLicense6.Name = "txtLicense6";
            this.txtLicense6.ReadOnly = true;
            this.txtLicense6.Size = new System.Drawing.Size(27, 21);
            this.txtLicense6.TabIndex = 11;
            // 
            // txtLicense5
            // 
            this.txtLicense5.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLicense5.Location = new System.Drawing.Point(367, 104);
            this.txtLicense5.MaxLength = 6;
            this.txtLicense5.Name = "txtLicense5";
            this.txtLicense5.ReadOnly = true;
            this.txtLicense5.Size = new System.Drawing.Size(50, 21);
            this.txtLicense5.TabIndex = 10;
            // 
            // txtLicense4
            // 
            this.txtLicense4.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLicense4.Location = new System.Drawing.Point(302, 104);
            this.txtLicense4.MaxLength = 6;
            this.txtLicense4.Name = "txtLicense4";
            this.txtLicense4.ReadOnly = true;
            this.txtLicense4.Size = new System.Drawing.Size(50, 21);
            this.txtLicense4.TabIndex = 9;
            // 
            // txtLicense3
            // 
            this.txtLicense3.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLicense3.Location = new System.Drawing.Point(237, 104);
            this.txtLicense3.MaxLength = 6;
            this.txtLicense3.Name = "txtLicense3";
            this.txtLicense3.ReadOnly = true;
            this.txtLicense3.Size = new System.Drawing.Size(50, 21);
            this.txtLicense3.TabIndex = 8;
            // 
            // txtLicense2
            // 
            this.txtLicense2.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLicense2.Location = new System.Drawing.Point(172, 104);
            this.txtLicense2.MaxLength = 6;
            this.txtLicense2.Name = "txtLicense2";
            this.txtLicense2.ReadOnly = true;
            this.txtLicense2.Size = new System.Drawing.Size(50, 21);
            this.txtLicense2.TabIndex = 7;
            // 
            // txtLicense1
            // 
            this.txtLicense1.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtLicense1.Location = new System.Drawing.Point(107, 104);
            this.txtLicense1.MaxLength = 6;
            this.txtLicense1.Name = "txtLicense1";
            this.txtLicense1.ReadOnly = true;
            this.txtLicense1.Size = new System.Drawing.Size(50, 21);
            this.txtLicense1.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 16;
            this.label1.Text = "License Key :";
            // 
            // TxtAgentCode
            // 
            this.TxtAgentCode.Location = new System.Drawing.Point(106, 34);
            this.TxtAgentCode.Name = "TxtAgentCode";
            this.TxtAgentCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.TxtAgentCode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtAgentCode.Properties.MaxLength = 7;
            this.TxtAgentCode.Size = new System.Drawing.Size(74, 20);
            this.TxtAgentCode.TabIndex = 60;
            // 
            // TxtROCNo
            // 
            this.TxtROCNo.Location = new System.Drawing.Point(129, 33);
            this.TxtROCNo.Name = "TxtROCNo";
            this.TxtROCNo.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.TxtROCNo.Properties.MaxLength = 14;
            this.TxtROCNo.Size = new System.Drawing.Size(100, 20);
            this.TxtROCNo.TabIndex = 61;
            // 
            // TxtCompanyName
            // 
            this.TxtCompanyName.Location = new System.Drawing.Point(129, 60);
            this.TxtCompanyName.Name = "TxtCompanyName";
            this.TxtCompanyName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.TxtCompanyName.Properties.MaxLength = 14;
            this.TxtCompanyName.Size = new System.Drawing.Size(304, 20);
            this.TxtCompanyName.TabIndex = 62;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(5, 212);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(99, 44);
            this.button1.TabIndex = 21;
            this.button1.Text = "Online Activation";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // butLicenseKey
            // 
            this.butLicenseKey.Location = new System.Drawing.Point(5, 93);
            this.butLicenseKey.Name = "butLicenseKey";
            this.butLicenseKey.Size = new System.Drawing.Size(99, 44);
            this.butLicenseKey.TabIndex = 7;
            this.butLicenseKey.Text = "Generate License Key";
            this.butLicenseKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butLicenseKey.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butLicenseKey.UseVisualStyleBackColor = true;
            this.butLicenseKey.Click += new System.EventHandler(this.butLicenseKey_Click);
            // 
            // butExit
            // 
            this.butExit.Image = global::SolvoRio.Library.Resources.Properties.Resources.exit24x24x;
            this.butExit.Location = new System.Drawing.Point(540, 59);
            this.butExit.Name = "butExit";
            this.butExit.Size = new System.Drawing.Size(99, 44);
            this.butExit.TabIndex = 15;
            this.butExit.Text = "Exit";
            this.butExit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butExit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butExit.UseVisualStyleBackColor = true;
            this.butExit.Click += new System.EventHandler(this.butExit_Click);
            // 
            // butActivate
            // 
            this.butActivate.Location = new System.Drawing.Point(5, 162);
            this.butActivate.Name = "butActivate";
            this.butActivate.Size = new System.Drawing.Size(99, 44);
            this.butActivate.TabIndex = 14;
            this.butActivate.Text = "Manual Activation";
            this.butActivate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.butActivate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.butActivate.UseVisualStyleBackColor = true;
            this.butActivate.Click += new System.EventHandler(this.butActivate_Click);
            // 
            // TxtOnlineID
            // 
            this.TxtOnlineID.Location = new System.Drawing.Point(129, 91);
            this.TxtOnlineID.Name = "TxtOnlineID";
            this.TxtOnlineID.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.TxtOnlineID.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.TxtOnlineID.Properties.MaxLength = 17;
            this.TxtOnlineID.Size = new System.Drawing.Size(100, 20);
            this.TxtOnlineID.TabIndex = 63;
            // 
            // groupAccountInfo
            // 
            this.groupAccountInfo.Controls.Add(this.TxtOnlineID);
            this.groupAccountInfo.Controls.Add(this.TxtROCNo);
            this.groupAccountInfo.Controls.Add(this.TxtCompanyName);
            this.groupAccountInfo.Controls.Add(this.lblROCNO);
            this.groupAccountInfo.Controls.Add(this.lblCompany);
            this.groupAccountInfo.Controls.Add(this.lblAccountID);
            this.groupAccountInfo.Location = new System.Drawing.Point(12, 12);
            this.groupAccountInfo.Name = "groupAccountInfo";
            this.groupAccountInfo.Size = new System.Drawing.Size(517, 129);
            this.groupAccountInfo.TabIndex = 64;
            this.groupAccountInfo.Text = "Account Information";
            // 
            // groupControl_SerialNo
            // 
            this.groupControl_SerialNo.Controls.Add(this.TxtAgentName);
            this.groupControl_SerialNo.Controls.Add(this.label15);
            this.groupControl_SerialNo.Controls.Add(this.txtSerialNo);
            this.groupControl_SerialNo.Controls.Add(this.txtSerialNo2);
            this.groupControl_SerialNo.Controls.Add(this.label11);
            this.groupControl_SerialNo.Controls.Add(this.txtLicense6);
            this.groupControl_SerialNo.Controls.Add(this.lblSerial);
            this.groupControl_SerialNo.Controls.Add(this.TxtAgentCode);
            this.groupControl_SerialNo.Controls.Add(this.txtLicense5);
            this.groupControl_SerialNo.Controls.Add(this.LblAgentCode);
            this.groupControl_SerialNo.Controls.Add(this.txtLicense4);
            this.groupControl_SerialNo.Controls.Add(this.label9);
            this.groupControl_SerialNo.Controls.Add(this.txtLicense2);
            this.groupControl_SerialNo.Controls.Add(this.txtSerialNo3);
            this.groupControl_SerialNo.Controls.Add(this.txtLicense1);
            this.groupControl_SerialNo.Controls.Add(this.label14);
            this.groupControl_SerialNo.Controls.Add(this.label1);
            this.groupControl_SerialNo.Controls.Add(this.label7);
            this.groupControl_SerialNo.Controls.Add(this.label2);
            this.groupControl_SerialNo.Controls.Add(this.txtSerialNo4);
            this.groupControl_SerialNo.Controls.Add(this.txtLicense3);
            this.groupControl_SerialNo.Controls.Add(this.label13);
            this.groupControl_SerialNo.Controls.Add(this.label12);
            this.groupControl_SerialNo.Controls.Add(this.label5);
            this.groupControl_SerialNo.Location = new System.Drawing.Point(12, 147);
            this.groupControl_SerialNo.Name = "groupControl_SerialNo";
            this.groupControl_SerialNo.Size = new System.Drawing.Size(517, 150);
            this.groupControl_SerialNo.TabIndex = 64;
            this.groupControl_SerialNo.Text = "Product Serial No ";
            // 
            // TxtAgentName
            // 
            this.TxtAgentName.Location = new System.Drawing.Point(240, 35);
            this.TxtAgentName.Name = "TxtAgentName";
            this.TxtAgentName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.TxtAgentName.Properties.MaxLength = 14;
            this.TxtAgentName.Size = new System.Drawing.Size(249, 20);
            this.TxtAgentName.TabIndex = 64;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(198, 38);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 13);
            this.label15.TabIndex = 63;
            this.label15.Text = "Name :";
            // 
            // txtSerialNo
            // 
            this.txtSerialNo.Location = new System.Drawing.Point(106, 69);
            this.txtSerialNo.Name = "txtSerialNo";
            this.txtSerialNo.Properties.Mask.EditMask = "[0-9A-Fa-f]+";
            this.txtSerialNo.Properties.MaxLength = 4;
            this.txtSerialNo.Size = new System.Drawing.Size(40, 20);
            this.txtSerialNo.TabIndex = 1;
            // 
            // groupControl_Activation
            // 
            this.groupControl_Activation.Controls.Add(this.label10);
            this.groupControl_Activation.Controls.Add(this.txtActivation3);
            this.groupControl_Activation.Controls.Add(this.label8);
            this.groupControl_Activation.Controls.Add(this.lblActivation);
            this.groupControl_Activation.Controls.Add(this.label6);
            this.groupControl_Activation.Controls.Add(this.txtActivation1);
            this.groupControl_Activation.Controls.Add(this.label4);
            this.groupControl_Activation.Controls.Add(this.txtActivation2);
            this.groupControl_Activation.Controls.Add(this.label3);
            this.groupControl_Activation.Controls.Add(this.txtActivation4);
            this.groupControl_Activation.Controls.Add(this.txtActivation6);
            this.groupControl_Activation.Controls.Add(this.txtActivation5);
            this.groupControl_Activation.Location = new System.Drawing.Point(12, 303);
            this.groupControl_Activation.Name = "groupControl_Activation";
            this.groupControl_Activation.Size = new System.Drawing.Size(517, 94);
            this.groupControl_Activation.TabIndex = 64;
            this.groupControl_Activation.Text = "Activation Information";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(5, 43);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(99, 44);
            this.button2.TabIndex = 65;
            this.button2.Text = "Load Licence Key";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.butLicenseKey_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.button2);
            this.groupControl1.Controls.Add(this.butLicenseKey);
            this.groupControl1.Controls.Add(this.butActivate);
            this.groupControl1.Controls.Add(this.button1);
            this.groupControl1.Location = new System.Drawing.Point(535, 141);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(113, 264);
            this.groupControl1.TabIndex = 64;
            // 
            // ProductActivation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 410);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl_Activation);
            this.Controls.Add(this.groupControl_SerialNo);
            this.Controls.Add(this.groupAccountInfo);
            this.Controls.Add(this.butExit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductActivation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ProductActivation";
            this.Load += new System.EventHandler(this.ProductActivation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.TxtAgentCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtROCNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TxtOnlineID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupAccountInfo)).EndInit();
            this.groupAccountInfo.ResumeLayout(false);
            this.groupAccountInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SerialNo)).EndInit();
            this.groupControl_SerialNo.ResumeLayout(false);
            this.groupControl_SerialNo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TxtAgentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Activation)).EndInit();
            this.groupControl_Activation.ResumeLayout(false);
            this.groupControl_Activation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        
        private System.Windows.Forms.Label lblActivation;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblAccountID;
        private System.Windows.Forms.Label lblCompany;
        
        private System.Windows.Forms.Label lblROCNO;
        private System.Windows.Forms.Button butActivate;
        private System.Windows.Forms.Button butExit;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button butLicenseKey;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtActivation6;
        private System.Windows.Forms.TextBox txtActivation5;
        private System.Windows.Forms.TextBox txtActivation4;
        private System.Windows.Forms.TextBox txtActivation3;
        private System.Windows.Forms.TextBox txtActivation2;
        private System.Windows.Forms.TextBox txtActivation1;
        private System.Windows.Forms.TextBox txtLicense6;
        private System.Windows.Forms.TextBox txtLicense5;
        private System.Windows.Forms.TextBox txtLicense4;
        private System.Windows.Forms.TextBox txtLicense3;
        private System.Windows.Forms.TextBox txtLicense2;
        private System.Windows.Forms.TextBox txtLicense1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtSerialNo4;
        private System.Windows.Forms.TextBox txtSerialNo3;
        private System.Windows.Forms.TextBox txtSerialNo2;
        private System.Windows.Forms.Label LblAgentCode;
        private DevExpress.XtraEditors.TextEdit TxtAgentCode;
        private DevExpress.XtraEditors.TextEdit TxtROCNo;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.TextEdit TxtCompanyName;
        private System.Windows.Forms.Button button1;
        private DevExpress.XtraEditors.TextEdit TxtOnlineID;
        private DevExpress.XtraEditors.GroupControl groupAccountInfo;
        private DevExpress.XtraEditors.GroupControl groupControl_Activation;
        private DevExpress.XtraEditors.GroupControl groupControl_SerialNo;
        private DevExpress.XtraEditors.TextEdit txtSerialNo;
        private System.Windows.Forms.Button button2;
        private DevExpress.XtraEditors.TextEdit TxtAgentName;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.GroupControl groupControl1;
    }
}
