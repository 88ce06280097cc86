using System;
using System.Collections.Generic;

using DevExpress.XtraEditors;               // Text
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

using System.Windows.Forms;

namespace SolvoRio.Library_Resources
{
    /// <summary>
    /// Tracks mandatory controls by Name; each registered control is checked for non-blank input
    /// when it loses focus and gets focus back while it is still blank.
    /// </summary>
    public class InputFields_NotEmpty
    {
        /// <summary>
        /// Keyed by Control.Name, so two controls with the same name count as one; the second is
        /// neither stored nor hooked to Leave.
        /// </summary>
        private Dictionary<string, Control> _list = new Dictionary<string, Control>();
        private DXValidationProvider dtvalidator;

        /// <summary>
        /// Handler for delegate
        /// </summary>
        /// <param name="sender">Control that fired the event</param>
        /// <param name="valid">Flag as to whether or not the input was valid per the rule (User defiened)</param>
        public delegate void OnControlLeaveDlg(object sender, bool valid);

        public InputFields_NotEmpty(ContainerControl container)
        {        // make validation provider all controls on our container control
            dtvalidator = new DXValidationProvider(container);
        }

        #region properties
        public DXValidationProvider Dtvalidator
        {
            set { dtvalidator = value; }
        }
        public event OnControlLeaveDlg OnControlLeaveEvent;
        #endregion

        /// <summary>
        /// This constructor leaves dtvalidator unset, so Dtvalidator must be assigned before any
        /// check runs.
        /// </summary>
        public InputFields_NotEmpty()
        {
            _list.Clear();
        }

        public void AddControl(Control inputCtrl)
        {
            string key = inputCtrl.Name;

            // The key check keeps Leave from being hooked twice for one name, so a single leave
            // runs a single check.
            if (!_list.ContainsKey(key))
            {
                _list.Add(key, inputCtrl);
                inputCtrl.Leave += new EventHandler(inputCtrl_Leave);
            }

        }
        // The Leave Event , will redirect to Check Control #1
        void inputCtrl_Leave(object sender, EventArgs e)
        {
            // Perform Validation Check
            CheckControl((Control)sender);      // Call the #1
        }
        public void ClearList()
        {
            // A new delegate to the same method and target compares equal, so this removes the
            // handler added in AddControl.
            foreach (Control inputCtrl in _list.Values) { inputCtrl.Leave -= new EventHandler(inputCtrl_Leave); }
            _list.Clear();
        }
        //Call Either from OnLeave or manually called
        public void CheckControl(Control inputCtrl)     // Call by Both Leave Event and by the FrmInput
        {
            bool result = false;
            // Controls that were never added, matched by name, are ignored.
            if (_list.ContainsKey(inputCtrl.Name))
            {
                if ((result = ExecuteChecking(inputCtrl)) == false)
                {
                    // Sending focus back holds the user in the field until it has a value.
                    inputCtrl.Focus();
                }
             }
        }   // End of Call #1

        /// <summary>
        /// Every call replaces the control's rule in the provider with a fresh IsNotBlank rule,
        /// overwriting any other rule set on that control.
        /// </summary>
        private bool ExecuteChecking(Control inputCtrl)
        {
            bool result = false;
            // Make non Empty input rule and point it to the control
            ConditionValidationRule nonEmptyValidationRule = new ConditionValidationRule();
            nonEmptyValidationRule.ConditionOperator = ConditionOperator.IsNotBlank;
            nonEmptyValidationRule.ErrorText = "Enter Mandatory .. Please enter a value";
            dtvalidator.SetValidationRule(inputCtrl, nonEmptyValidationRule);

            // Validate this input control and return result
            result = dtvalidator.Validate(inputCtrl);
            return (result);
        }

        public bool CheckAll_InputFields()
        {
            // Loop thru all the controls and validate them, focus the first invalid one

            bool result = true;
            // An empty list returns true; the first invalid control stops the loop, so controls
            // after it are not validated.
            foreach (KeyValuePair<string, Control> kvp in _list)
            {
                result = ExecuteChecking(kvp.Value);
                
                if (result == false)
                { 
                    kvp.Value.Focus();
                    result = false;
                    break;
                }
            }

            return result;
        }

    }
}
