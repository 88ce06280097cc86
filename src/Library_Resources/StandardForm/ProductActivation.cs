/*
 * Runs the activation dialog for the company profile: the constructor opens the "TableDB"
 * connection and checks the company profile table, and Load fills the read-only account fields
 * from that profile. The user types a serial number in four boxes, and the License Key button
 * hashes it together with the account fields and this machine's disk ID into a 32-character key
 * spread over six read-only boxes. Manual Activation then joins those boxes back up, checks them
 * with the typed activation code against the "SystemID" app setting, stores the activation info,
 * and locks the inputs. The serial, key and code groups are enabled only for user type "3".
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Management;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using SolvoRio.Library.Security;

using SolvoRio.Library.DBComponents;

namespace SolvoRio.Library_Resources.StandardForm
{
    public partial class ProductActivation : DevExpress.XtraEditors.XtraForm 
    {
        /// <summary>
        /// lTrue reports to the caller whether the form was built; its final value comes from the
        /// table check below, because both branches of that check assign it.
        /// </summary>
        public ProductActivation(ref bool lTrue)
        {
            string[] tablename = null;

            //open database
            bool lFalse = DBConnect.Open_DBConnection("TableDB");

            // A failed connection shows a message but does not stop the table check from running.
            if (lFalse == false)
            {
                MessageBox.Show("Fail to connect to database", "Open Connection");
                lTrue = false;
            }

            //check the company profile table
            Array.Resize<String>(ref tablename, 1);
            tablename[0] = TableName.CompanyProfile;


            // When the table check fails, InitializeComponent is never run, so none of the
            // controls exist and the form must not be shown.
            lFalse = DBConnect.CheckDBTable(tablename);
            if (lFalse == false)
            {
                lTrue = false;
            }
            else
            {
                InitializeComponent();
                lTrue = true;

                this.ShowInTaskbar = false;
                this.MaximizeBox = false;
                this.MinimizeBox = false;

                // Account fields stay disabled because they are only ever filled from the stored
                // company profile by LoadData.
                this.groupAccountInfo.Enabled = false;
            }
        }
        #region"CODE BEHIND DESIGN; LOAD"

        /// <summary>
        /// User type "3" is the only value that enables the button, serial and activation groups;
        /// any other user sees the data but cannot generate or activate.
        /// </summary>
        private void ProductActivation_Load(object sender, EventArgs e)
        {
            this.groupControl1.Enabled = (UserLogin_Value.User_Type == "3");
            this.groupControl_SerialNo.Enabled = (UserLogin_Value.User_Type == "3");
            this.groupControl_Activation.Enabled = (UserLogin_Value.User_Type == "3");

            string sMessage = "";

            Profile_Path = CompanyProfileModule.GetFieldName_Profile();

            // Both company name and ROC number must be non-empty in the profile, or the fields are
            // left blank and only a warning appears.
            if ((Profile_Path.Name == "") || (Profile_Path.ROC_No == ""))
            {
                MessageBox.Show(" ROC No or Company Name is Mandatory ...", "Load Company Profile Tables");
            }
            else
            {
                // LoadData reads Profile_Path, so it has to run after GetFieldName_Profile has
                // filled it.
                LoadData();

                if (sMessage != "")
                {
                    MessageBox.Show(sMessage, "Product Activation", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Shows and enables the agent code box and its label only when GlobalParameter.EDISytstem
        /// is true; otherwise both are hidden and disabled.
        /// </summary>
        private void SetAgentCode_InputFieds()
        {
            if(GlobalParameter.EDISytstem == true)
            {
                this.TxtAgentCode.Visible = true;
                this.TxtAgentCode.Enabled = true;

                this.LblAgentCode.Enabled = true;
                this.LblAgentCode.Visible = true;
            }
            else
            {
                this.TxtAgentCode.Visible = false;
                this.TxtAgentCode.Enabled = false;

                this.LblAgentCode.Enabled = false;
                this.LblAgentCode.Visible = false;
            }
        }
        #endregion

        #region"DATA TABLE REFERENCE"
        /// <summary>
        /// Reloads Profile_Path from the company profile module and returns true whatever it finds.
        /// </summary>
        private bool Load_CompanyProfileTables()
        {
            Profile_Path = CompanyProfileModule.GetFieldName_Profile();
            return true;
        }
        #endregion

        #region"FORM INPUT CONTROLS; VALIDATION"
        /// <summary>
        /// Trims before measuring, so a box holding only spaces counts as empty. On failure it
        /// moves focus to the box and turns it pink, and a later success resets it to white. For
        /// example, "   " gives false and a pink box, and "A1B2" gives true and a white box.
        /// </summary>
        private bool CheckBoxNotEmpty(TextBox mInput)
        {
            bool lTrue = false;

            if (mInput.Text.Trim().Length > 0)
            {
                lTrue = true;
                mInput.BackColor = Color.White;
            }
            else
            {
                lTrue = false;
                mInput.Focus();
                mInput.BackColor = Color.Pink;
            }
            return lTrue;
        }

        /// <summary>
        /// Adds an IsNotBlank rule for this editor, then calls Validate() with no argument, which
        /// checks every control that has a rule on this provider, so editors registered in earlier
        /// calls count toward the result too.
        /// </summary>
        private bool CheckNotEmpty(TextEdit mInput)
        {
            bool CheckNotEmpty = false;

            dxValidationProvider1.SetValidationRule(mInput,  new  DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule() { ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank, ErrorText = "Enter Mandatory .. Please enter a value"});

            CheckNotEmpty = dxValidationProvider1.Validate();

            return CheckNotEmpty;
        }

        /// <summary>
        /// Works the same way as CheckBoxNotEmpty: trimmed length above zero passes, and otherwise
        /// the box gets focus and turns pink.
        /// </summary>
        private bool CheckActivationCode(TextBox mInput)
        {
            bool lTrue = false;

            if (mInput.Text.Trim().Length > 0)
            {
                lTrue = true;
                mInput.BackColor = Color.White;
            }
            else
            {
                lTrue = false;
                mInput.Focus();
                mInput.BackColor = Color.Pink;
            }
            return lTrue;
        }
        #endregion

        #region"EVENTS"
        /// <summary>
        /// Each of the first five activation boxes holds six characters (MaxLength 6); once a box
        /// holds six non-space characters, focus jumps to the next box, so a code can be typed
        /// straight through.
        /// </summary>
        private void txtActivation1_TextChanged(object sender, EventArgs e)
        {
            if (txtActivation1.Text.Trim().Length == 6)
            {
                txtActivation2.Focus();
            }
        }

        private void txtActivation2_TextChanged(object sender, EventArgs e)
        {
            if (txtActivation2.Text.Trim().Length == 6)
            {
                txtActivation3.Focus();
            }
        }

        private void txtActivation3_TextChanged(object sender, EventArgs e)
        {
            if (txtActivation3.Text.Trim().Length == 6)
            {
                txtActivation4.Focus();
            }
        }

        private void txtActivation4_TextChanged(object sender, EventArgs e)
        {
            if (txtActivation4.Text.Trim().Length == 6)
            {
                txtActivation5.Focus();
            }
        }

        private void txtActivation5_TextChanged(object sender, EventArgs e)
        {
            if (txtActivation5.Text.Trim().Length == 6)
            {
                txtActivation6.Focus();
            }
        }
        #endregion

        private void txtSerialNo_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The Leave handlers only colour a box pink and focus it when it is empty; they return no
        /// result and block nothing.
        /// </summary>
        private void txtSerialNo2_Leave(object sender, EventArgs e)
        {
            CheckBoxNotEmpty(txtSerialNo2);
        }

        private void txtSerialNo3_Leave(object sender, EventArgs e)
        {
            CheckBoxNotEmpty(txtSerialNo3);
        }

        private void txtSerialNo4_Leave(object sender, EventArgs e)
        {
            CheckBoxNotEmpty(txtSerialNo4);
        }

        /// <summary>
        /// Stops at the first empty box, so only that box is focused and marked. Just the three
        /// TextBox segments are checked here; the TextEdit txtSerialNo is not among them.
        /// </summary>
        private bool ValidateAllFields()
        {
            bool lTrue = true;

            lTrue = CheckBoxNotEmpty(txtSerialNo2);
            if (lTrue == false)
            {
                return lTrue;
            }

            lTrue = CheckBoxNotEmpty(txtSerialNo3);
            if (lTrue == false)
            {
                return lTrue;
            }

            lTrue = CheckBoxNotEmpty(txtSerialNo4);
            if (lTrue == false)
            {
                return lTrue;
            }

            return lTrue;
        }

        /// <summary>
        /// The license boxes are read-only and only SetLicenseKey fills them, so an empty box here
        /// means no key has been generated yet.
        /// </summary>
        private bool ValidateLicenseKeyFields()
        {
            bool lTrue = true;

            lTrue = CheckBoxNotEmpty(txtLicense1);
            if (lTrue == false)
            {
                return lTrue;
            }

            lTrue = CheckBoxNotEmpty(txtLicense2);
            if (lTrue == false)
            {
                return lTrue;
            }

            lTrue = CheckBoxNotEmpty(txtLicense3);
            if (lTrue == false)
            {
                return lTrue;
            }

            lTrue = CheckBoxNotEmpty(txtLicense4);
            if (lTrue == false)
            {
                return lTrue;
            }

            lTrue = CheckBoxNotEmpty(txtLicense5);
            if (lTrue == false)
            {
                return lTrue;
            }

            lTrue = CheckBoxNotEmpty(txtLicense6);
            if (lTrue == false)
            {
                return lTrue;
            }
            
            return lTrue;
        }

        /// <summary>
        /// The first empty activation box is focused and turned pink; the caller returns without a
        /// message in that case.
        /// </summary>
        private bool ValidateActivationCodeFields()
        {
            bool lTrue = true;

            lTrue = CheckBoxNotEmpty(txtActivation1);
            if (lTrue == false)
            {
                return lTrue;
            }

            lTrue = CheckBoxNotEmpty(txtActivation2);
            if (lTrue == false)
            {
                return lTrue;
            }

            lTrue = CheckBoxNotEmpty(txtActivation3);
            if (lTrue == false)
            {
                return lTrue;
            }

            lTrue = CheckBoxNotEmpty(txtActivation4);
            if (lTrue == false)
            {
                return lTrue;
            }

            lTrue = CheckBoxNotEmpty(txtActivation5);
            if (lTrue == false)
            {
                return lTrue;
            }

            lTrue = CheckBoxNotEmpty(txtActivation6);
            if (lTrue == false)
            {
                return lTrue;
            }

            return lTrue;
        }

        #region"LICENSE KEY AND ACTIVATION CODE"
        /// <summary>
        /// Both the Generate License Key and Load Licence Key buttons run this handler.
        /// </summary>
        private void butLicenseKey_Click(object sender, EventArgs e)
        {
            string serial = "";

            if (ValidateAllFields())
            {
                // The parts are joined with no separators in a fixed order: ROC No, company name,
                // disk ID, online ID, serial. Changing the order or any part gives a different key
                // for the same machine.
                serial = TxtROCNo.Text.ToString().Trim() + TxtCompanyName.Text.Trim() + MachineInfo.GetHDID() + TxtOnlineID.Text.Trim() + FormatSerialNo();
                
                // A missing "SystemID" setting makes ToString throw here. The key boxes change
                // only if the hash comes back exactly 32 characters long.
                SetLicenseKey(Activation.ComputeHash(serial, ConfigurationSettings.AppSettings["SystemID"].ToString(), ""));
            }
            else
            {
                MessageBox.Show("Please fill in all the information.", "Generate License Key", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }
        }
        /// <summary>
        /// The steps run in order: key present, code present, code verified, info written, then
        /// inputs locked. A failure at any step returns early and leaves the form editable.
        /// </summary>
        private void butActivate_Click(object sender, EventArgs e)
        {
            bool lTrue = true;

            lTrue = ValidateLicenseKeyFields();
            if (lTrue == false)
            {
                MessageBox.Show("Please generate the License Key.", "Generate Activation Code", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            lTrue = ValidateActivationCodeFields();
            if (lTrue == false)
            {
                return;
            }

            // The license key is rebuilt from the six boxes, so it must match the key exactly as
            // SetLicenseKey split it.
            lTrue = Activation.VerifyActivationCode(FormatLicenseKey(), ConfigurationSettings.AppSettings["SystemID"].ToString(), "", FormatActivationCode());
            if (lTrue == false)
            {
                MessageBox.Show("Invalid Activation Code", "Verify Activation", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                // Success is shown only after WriteActivationInfo returns true; a false result
                // returns silently, without locking the form.
                lTrue = Activation.WriteActivationInfo(TxtROCNo.Text.Trim(), TxtCompanyName.Text.Trim(), TxtOnlineID.Text.Trim(), FormatSerialNo(), FormatLicenseKey(), FormatActivationCode());
                if (lTrue == false)
                {
                    return;
                }
            }

            SetMode(true);
            MessageBox.Show("Product has been activated. Thank you.", "Verify Activation", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion

        #region"CODE BEHIND DESIGN; VERIFY ACTIVATION, LICENSE KEY"
        private void butExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Splits a 20-character serial 4+8+4+4 to match the boxes' MaxLengths: positions 0–3,
        /// 4–11, 12–15 and 16–19. Any other length leaves the boxes unchanged.
        /// </summary>
        private void SetSerialNo(string SerialNo)
        {
            if (SerialNo.Length == 20)
            {
                txtSerialNo.Text = SerialNo.Substring(0, 4);
                txtSerialNo2.Text = SerialNo.Substring(4, 8);
                txtSerialNo3.Text = SerialNo.Substring(12, 4);
                txtSerialNo4.Text = SerialNo.Substring(16, 4);
            }
        }

        /// <summary>
        /// Joins the four boxes as they are, with no trimming or separators, so a short box
        /// shortens the result instead of padding it.
        /// </summary>
        private string FormatSerialNo()
        {
            string SerialNo = "";

            SerialNo += txtSerialNo.Text;
            SerialNo += txtSerialNo2.Text;
            SerialNo += txtSerialNo3.Text;
            SerialNo += txtSerialNo4.Text;

            return SerialNo;
        }

        /// <summary>
        /// Splits a 32-character key into five 6-character parts at 0, 6, 12, 18 and 24, plus 2
        /// characters at 30. Any other length leaves the previous key in the boxes.
        /// </summary>
        private void SetLicenseKey(string LicenseKey)
        {
            if (LicenseKey.Length == 32)
            {
                txtLicense1.Text = LicenseKey.Substring(0, 6);
                txtLicense2.Text = LicenseKey.Substring(6, 6);
                txtLicense3.Text = LicenseKey.Substring(12, 6);
                txtLicense4.Text = LicenseKey.Substring(18, 6);
                txtLicense5.Text = LicenseKey.Substring(24, 6);
                txtLicense6.Text = LicenseKey.Substring(30, 2);

            }
        }

        /// <summary>
        /// Joining the six boxes back together undoes SetLicenseKey, giving the same 32 characters
        /// only when every box is full.
        /// </summary>
        private string FormatLicenseKey()
        {
            string serial = "";

            serial += txtLicense1.Text;
            serial += txtLicense2.Text;
            serial += txtLicense3.Text;
            serial += txtLicense4.Text;
            serial += txtLicense5.Text;
            serial += txtLicense6.Text;

            return serial;
        }

        /// <summary>
        /// Uses the same 6×5+2 split as SetLicenseKey; a code that is not 32 characters long is
        /// ignored.
        /// </summary>
        private void SetActivationCode(string ActivationCode)
        {
            if (ActivationCode.Length == 32)
            {
                txtActivation1.Text = ActivationCode.Substring(0, 6);
                txtActivation2.Text = ActivationCode.Substring(6, 6);
                txtActivation3.Text = ActivationCode.Substring(12, 6);
                txtActivation4.Text = ActivationCode.Substring(18, 6);
                txtActivation5.Text = ActivationCode.Substring(24, 6);
                txtActivation6.Text = ActivationCode.Substring(30, 2);
              
            }
        }

        /// <summary>
        /// Builds the activation code in box order, without trimming, for verification and storage.
        /// </summary>
        private string FormatActivationCode()
        {
            string ActivationCode = "";

            ActivationCode += txtActivation1.Text;
            ActivationCode += txtActivation2.Text;
            ActivationCode += txtActivation3.Text;
            ActivationCode += txtActivation4.Text;
            ActivationCode += txtActivation5.Text;
            ActivationCode += txtActivation6.Text;

            return ActivationCode;
        }

        /// <summary>
        /// Passing true locks the serial boxes txtSerialNo2–4 and all six activation boxes, and
        /// disables the key and activate buttons; txtSerialNo is not locked by this method.
        /// </summary>
        private void SetMode(bool mode)
        {
            txtSerialNo2.ReadOnly = mode;
            txtSerialNo3.ReadOnly = mode;
            txtSerialNo4.ReadOnly = mode;

            txtActivation1.ReadOnly = mode;
            txtActivation2.ReadOnly = mode;
            txtActivation3.ReadOnly = mode;
            txtActivation4.ReadOnly = mode;
            txtActivation5.ReadOnly = mode;
            txtActivation6.ReadOnly = mode;

            butLicenseKey.Enabled = !mode;
            butActivate.Enabled = !mode;
        }
        #endregion

        /// <summary>
        /// Copies the profile values into the disabled account and agent fields and shows them in
        /// slate blue.
        /// </summary>
        private void LoadData()
        {
            System.Drawing.Color Color_PK = System.Drawing.Color.SlateBlue;
            System.Drawing.Color Color_Ref = System.Drawing.Color.DarkGreen;

            //Profile
            this.TxtROCNo.Text = Profile_Path.ROC_No;
            this.TxtCompanyName.Text = Profile_Path.Name;
            this.TxtAgentCode.Text = Profile_Path.Agent_Code;
            this.TxtOnlineID.Text = Profile_Path.OnlineID;

            this.TxtROCNo.Properties.Appearance.ForeColor = Color_PK;
            this.TxtCompanyName.Properties.Appearance.ForeColor = Color_PK;
            this.TxtAgentCode.Properties.Appearance.ForeColor = Color_PK;
            this.TxtOnlineID.Properties.Appearance.ForeColor = Color_PK;
        }
    }
}
