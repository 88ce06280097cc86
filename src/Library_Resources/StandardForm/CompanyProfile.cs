/*
 * Shows and edits a single company profile held in one database table, using a DevExpress form.
 * The constructor opens the "TableDB" connection and checks that the table exists, reporting
 * through its ref flag whether the form is usable. Load reads the whole table into DBDataset,
 * turns the first row into MyProfile_Info through CompanyProfile_BaseClass and fills the text
 * boxes. Save checks that the company name and ROC No are not blank, copies the text boxes back
 * into MyProfile_Info, and hands it with EntryMode to SaveRecord_DBAdapter. GetFieldName_Profile
 * reads the same table and returns its first row as a FieldName_Profile struct.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CoreLab.MySql;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using SolvoRio.Library.DBComponents;

namespace SolvoRio.Library_Resources.StandardForm
{
    public partial class CompanyProfile : XtraForm {

        /// <summary>
        /// Profile values passed between the text boxes and the save call; filled from row 0 on
        /// load and from the text boxes before each save.
        /// </summary>
        private CompanyProfile_BaseClass.EntityName MyProfile_Info;

        /// <summary>
        /// Builds MyProfile_Info from a row and writes it back. It is created in the Load handler,
        /// so Save relies on Load having run first.
        /// </summary>
        private CompanyProfile_BaseClass MyProfile_Class;
       
        /// <summary>
        /// Holds the loaded table under the key DBTableName; the Load handler hands this same
        /// DataSet to TableConnect, so the save works on the rows that were read.
        /// </summary>
        private DataSet DBDataset = new DataSet();

        private DBConnect_Method DBAccess = new DBConnect_Method();

        /// <summary>
        /// Passed to the save call to choose the kind of write: Load sets "Update" or "New", Edit
        /// sets "EDIT", and a successful save sets "Update".
        /// </summary>
        private string EntryMode = "NEW";

        private string DBTableName = TableName.CompanyProfile;

        /// <summary>
        /// Carries the dataset and the connection to SaveRecord_DBAdapter by reference; its members
        /// are assigned in the Load handler.
        /// </summary>
        private DBLayer_Value TableConnect = new DBLayer_Value();

        private System.Data.SqlClient.SqlDataAdapter DBAdapter = new System.Data.SqlClient.SqlDataAdapter();

        private MySqlDataAdapter MySQLDBAdapter = new MySqlDataAdapter();

        /// <summary>
        /// Opens the connection without building the controls, which is enough for
        /// GetFieldName_Profile because that method reads only DBDataset.
        /// </summary>
        public CompanyProfile() {
            DBAccess.Open_DBConnection("TableDB");
        }

        /// <summary>
        /// The table check runs even after a failed connection, and its result alone sets the final
        /// value of lTrue.
        /// </summary>
        public CompanyProfile(ref bool lTrue) {
            var Check_TableName = new[] { DBTableName };

            var IsReady = DBAccess.Open_DBConnection("TableDB");
            if (!IsReady) {
                MessageBox.Show("Fail to connect to database", "Open Connection");
                lTrue = false;
            }

            IsReady = DBAccess.CheckDBTable(Check_TableName);

            if (!IsReady) {
                lTrue = false;
            } else {
                // Controls are built only when the table check passes, so callers should show the
                // form only when lTrue comes back true.
                InitializeComponent();
                lTrue = true;
                ShowInTaskbar = false;
                MaximizeBox = false;
                MinimizeBox = false;
            }
        }

        private void frmProfile_Load(object sender, EventArgs e) {
            // Must be set before any save, because SaveRecord_DBAdapter works through
            // TableConnect.
            TableConnect.DBDataset = DBDataset;
            TableConnect.DBConnect = DBAccess;

            MyProfile_Class = new CompanyProfile_BaseClass();
            MyProfile_Info = new CompanyProfile_BaseClass.EntityName();

            //Load Company Profile Table here
            if (!Load_CompanyProfileTables()) {
                // On a failed load the fields stay empty, the mode stays "NEW", and the
                // administrator check below is skipped.
                return;
            }

            // Only row 0 is used; if the table has three rows, the form still shows and saves the
            // first one.
            if (DBDataset.Tables[DBTableName].Rows.Count > 0) {
                EntryMode = "Update";
                var dr = DBDataset.Tables[DBTableName].Rows[0];
                MyProfile_Info = MyProfile_Class.Update_FieldName(dr);

                Update_InputFields();

                // An existing record opens locked, and the user presses Edit to change it.
                groupProfileInput.Enabled = false;
                btnSave.Enabled = false;
            } else {
                EntryMode = "New";
            }

            SetAgentCode_InputFieds();


            // User_Type "3" counts as administrator. Because this runs last, other users end with
            // both groups disabled, and an administrator ends with the inputs enabled even after a
            // record was loaded.
            var IsAdministrator = UserLogin_Value.User_Type == "3";
            groupControl2.Enabled = IsAdministrator;
            groupProfileInput.Enabled = IsAdministrator;
        }

        /// <summary>
        /// In EDI system mode the name, ROC No and online ID stay read-only, even after Edit.
        /// </summary>
        private void SetAgentCode_InputFieds() {
            if (GlobalParameter.EDISytstem) {
                TxtCompanyName.Enabled = false;
                TxtROC_No.Enabled = false;
                TxtOnlineID.Enabled = false;
            }
        }

        /// <summary>
        /// Returns whatever GetTableRecords returns, or false after showing the exception's source
        /// and message.
        /// </summary>
        public bool Load_CompanyProfileTables() {
            try {
                var cmdString = "Select * from " + DBTableName;

                return DBAccess.GetTableRecords(DBTableName, cmdString, ref DBDataset);
            } catch (Exception ex) {
                MessageBox.Show(ex.Source + "\n" + ex.Message, "Load Company Profile Tables");
                return false;
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Unlocks the inputs and switches the mode so the next save is sent as "EDIT".
            btnSave.Enabled = true;
            groupProfileInput.Enabled = true;
            btnEdit.Enabled = false;
            TxtCompanyName.Focus();
            EntryMode = "EDIT";
        }

        private void btnExit_Click(object sender, EventArgs e) {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e) {
            // Both mandatory fields are checked before anything is written; focus goes to the
            // first blank one and nothing is saved.
            if (!CheckNotEmpty(TxtCompanyName)) {
                TxtCompanyName.Focus();
                return;
            }

            if (!CheckNotEmpty(TxtROC_No)) {
                TxtROC_No.Focus();
                return;
            }

            try
            {
                //Update Fields Value
                Update_FieldName();
                //Save Records
                var cmd_Success = MyProfile_Class.SaveRecord_DBAdapter(ref TableConnect, MyProfile_Info, EntryMode);
                if (!cmd_Success) {
                    MessageBox.Show("Fail to Save...", "Profile Table");
                    return;
                }

                MessageBox.Show("Saving Completed!", "Profile Table");

                // After a successful save the form locks again and later saves are sent as
                // "Update".
                EntryMode = "Update";
                btnSave.Enabled = false;
                btnEdit.Enabled = true;
                groupProfileInput.Enabled = false;
            }
            catch (Exception ex) {
                MessageBox.Show(ex.Source + "\n" + ex.Message, "Save Button", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            } finally 
            {
                // Runs on every path, including the early returns inside the try block.
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Fields not set here keep the values loaded from the row, so MyProfile_Info still carries
        /// them into the save.
        /// </summary>
        private void Update_FieldName() {

            MyProfile_Info.OnlineID = TxtOnlineID.Text.ToString().Trim();
            MyProfile_Info.Name = TxtCompanyName.Text.ToString().Trim();
            MyProfile_Info.ROC_No = TxtROC_No.Text.ToString().Trim();
            MyProfile_Info.Address1 = TxtAddress1.Text.ToString().Trim();
            MyProfile_Info.Address2 = TxtAddress2.Text.ToString().Trim();
            MyProfile_Info.Address3 = TxtAddress3.Text.ToString().Trim();
            MyProfile_Info.TelNo = TxtTelNo.Text.ToString().Trim();
            MyProfile_Info.FaxNo = TxtFaxNo.Text.ToString().Trim();
            MyProfile_Info.Post_Code = TxtPostCode.Text.ToString().Trim();

            MyProfile_Info.Contact_Name = TxtContactPerson.Text.ToString().Trim();
            MyProfile_Info.Contact_Level = TxtLevel.Text.ToString().Trim();
        }

        /// <summary>
        /// Calls Trim on each value, so every string in MyProfile_Info must be non-null.
        /// </summary>
        private void Update_InputFields() {
            TxtOnlineID.Text = MyProfile_Info.OnlineID.Trim();
            TxtCompanyName.Text = MyProfile_Info.Name.Trim();
            TxtROC_No.Text = MyProfile_Info.ROC_No.Trim();
            TxtAddress1.Text = MyProfile_Info.Address1.Trim();
            TxtAddress2.Text = MyProfile_Info.Address2.Trim();
            TxtAddress3.Text = MyProfile_Info.Address3.Trim();
            TxtTelNo.Text = MyProfile_Info.TelNo.Trim();
            TxtFaxNo.Text = MyProfile_Info.FaxNo.Trim();
            TxtContactPerson.Text = MyProfile_Info.Contact_Name.Trim();
            TxtLevel.Text = MyProfile_Info.Contact_Level.Trim();
            TxtPostCode.Text = MyProfile_Info.Post_Code.Trim();

            SetForeColor();
        }

        //Update Input Fields from the table
        private void Update_InputVariables(DataRow dr) {

            // Reads straight from a row. OnlineID, Company_Name and ROC_No go through
            // RASecurity.EnDecrypt; the other columns are used as stored.
            TxtOnlineID.Text = RASecurity.EnDecrypt(dr["OnlineID"].ToString().Trim());
            TxtCompanyName.Text = RASecurity.EnDecrypt(dr["Company_Name"].ToString().Trim());
            TxtROC_No.Text = RASecurity.EnDecrypt(dr["ROC_No"].ToString().Trim());
            TxtAddress1.Text = dr["Address1"].ToString().Trim();
            TxtAddress2.Text = dr["Address2"].ToString().Trim();
            TxtAddress3.Text = dr["Address3"].ToString().Trim();
            TxtTelNo.Text = dr["Tel_No"].ToString().Trim();
            TxtFaxNo.Text = dr["Fax_No"].ToString().Trim();
            TxtContactPerson.Text = dr["Contact_Name"].ToString().Trim();
            TxtLevel.Text = dr["Contact_Level"].ToString().Trim();
            TxtPostCode.Text = dr["Post_Code"].ToString().Trim();

            SetForeColor();
        }

        /// <summary>
        /// Colours all eleven input boxes SlateBlue once they have been filled.
        /// </summary>
        private void SetForeColor() {

            var lColor = System.Drawing.Color.SlateBlue;
            TxtOnlineID.Properties.Appearance.ForeColor = lColor;
            TxtCompanyName.Properties.Appearance.ForeColor = lColor;
            TxtROC_No.Properties.Appearance.ForeColor = lColor;
            TxtAddress2.Properties.Appearance.ForeColor = lColor;
            TxtAddress3.Properties.Appearance.ForeColor = lColor;
            TxtAddress1.Properties.Appearance.ForeColor = lColor;
            TxtTelNo.Properties.Appearance.ForeColor = lColor;
            TxtFaxNo.Properties.Appearance.ForeColor = lColor;
            TxtContactPerson.Properties.Appearance.ForeColor = lColor;
            TxtLevel.Properties.Appearance.ForeColor = lColor;
            TxtPostCode.Properties.Appearance.ForeColor = lColor;
        }

        private void TxtAddress1_Leave(object sender, EventArgs e) {
            // Sends focus back to Address1 while it is blank, so the user stays on the field until
            // it has a value.
            if (!CheckNotEmpty(TxtAddress1)) {
                TxtAddress1.Focus();
            }
        }

        private void TxtROC_No_Leave(object sender, EventArgs e) {
            // The validation call shows the error icon, and the empty-text test that follows
            // decides whether focus returns to the field.
            CheckNotEmpty(TxtROC_No);

            if (TxtROC_No.Text == "") {
                TxtROC_No.Focus();
            }
        }

        private void TxtCompanyName_Leave(object sender, EventArgs e) {
            CheckNotEmpty(TxtCompanyName);

            if (TxtCompanyName.Text == "") {
                TxtCompanyName.Focus();
            }
        }

        /// <summary>
        /// Gives mInput the not-blank rule and checks mInput alone, so a blank field checked earlier
        /// does not fail the check of another field.
        /// </summary>
        private bool CheckNotEmpty(TextEdit mInput) {
            // A new rule is built on every call and set on the given control before that control
            // alone is validated.
            var notEmptyRule = new ConditionValidationRule();
            notEmptyRule.ConditionOperator = ConditionOperator.IsNotBlank;
            notEmptyRule.ErrorText = "Enter Mandatory .. Please enter a value";
            dxValidationProvider1.SetValidationRule(mInput, notEmptyRule);
            return dxValidationProvider1.Validate(mInput);
        }

        /// <summary>
        /// Returns empty strings when the table has no rows. If the load fails and the table is
        /// missing, the Tables indexer returns null, the Rows access throws, and the message is
        /// shown before the empty struct is returned.
        /// </summary>
        public FieldName_Profile GetFieldName_Profile()
        {
            var Profile_Details = new FieldName_Profile();
            InitFieldName_Profile(ref Profile_Details);
            // Resets the table name so the lookup key matches the table loaded just below.
            DBTableName = TableName.CompanyProfile;

            DataRow dr = null;

            try
            {
                Load_CompanyProfileTables();

                if (DBDataset.Tables[DBTableName].Rows.Count > 0)
                {
                    dr = DBDataset.Tables[DBTableName].Rows[0];
                    UpdateFieldName_Profile(dr, ref Profile_Details);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Source + "\n" + ex.Message, "Get Profile Info ");
            }
            return Profile_Details;
        }

        private void InitFieldName_Profile(ref FieldName_Profile Profile_Details)
        {
            // Twelve fields start as ""; Name2, Category, Company_Location and ROC_Type are not
            // set and stay null.
            Profile_Details.BranchID = "";
            Profile_Details.CodeID = "";
            Profile_Details.Name = "";
            Profile_Details.Address1 = "";
            Profile_Details.Address2 = "";
            Profile_Details.Address3 = "";
            Profile_Details.Post_Code = "";
            Profile_Details.TelNo = "";
            Profile_Details.FaxNo = "";
            Profile_Details.ROC_No = "";
            Profile_Details.Agent_Code = "";
            Profile_Details.OnlineID = "";
        }

        /// <summary>
        /// Fills nine fields, so BranchID, Post_Code and Agent_Code keep the "" set by
        /// InitFieldName_Profile. Company_Name, ROC_No and OnlineID go through
        /// RASecurity.EnDecrypt.
        /// </summary>
        private void UpdateFieldName_Profile(DataRow dr, ref FieldName_Profile Profile_Details)
        {
            Profile_Details.CodeID = dr["CompanyID"].ToString().Trim();
            Profile_Details.Name = RASecurity.EnDecrypt(dr["Company_Name"].ToString().Trim());
            Profile_Details.Address1 = dr["ADDRESS1"].ToString().Trim();
            Profile_Details.Address2 = dr["ADDRESS2"].ToString().Trim();
            Profile_Details.Address3 = dr["ADDRESS3"].ToString().Trim();
            Profile_Details.TelNo = dr["TEL_NO"].ToString().Trim();
            Profile_Details.FaxNo = dr["FAX_NO"].ToString().Trim();
            Profile_Details.ROC_No = RASecurity.EnDecrypt(dr["ROC_No"].ToString().Trim());
            Profile_Details.OnlineID = RASecurity.EnDecrypt(dr["OnlineID"].ToString().Trim());
        }

        /// <summary>
        /// A value type, which is why the helpers take it by ref to fill the caller's copy.
        /// </summary>
        public struct FieldName_Profile
        {
            public string BranchID;
            public string CodeID;
            public string Name;
            public string Name2;
            public string ROC_No;
            public string Category;
            public string Address1;
            public string Address2;
            public string Address3;
            public string Post_Code;
            public string TelNo;
            public string FaxNo;
            public string Company_Location;
            public string Agent_Code;
            public string ROC_Type;
            public string OnlineID;
        }
    }
}
