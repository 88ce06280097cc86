/*
 * Builds a window over a three-row in-memory table of Code, Name and Date, with a menu of five
 * actions. Two menu items construct one of the library's forms, passing the window's ready flag by
 * reference, and then show that form only if the flag is true. The two lookup popups return their
 * pick through static PopupTableFields members. Each handler resets those members before opening
 * its popup and reads them back in FormClosed to append the pick to the title. Main sets the user
 * type before the window is created.
 */
using System;
using System.Configuration;
using System.Data;
using System.Windows.Forms;
using SolvoRio.Library.Security;
using SolvoRio.Library_Resources;
using SolvoRio.Library_Resources.StandardForm;

namespace Security.Example
{
    /// <summary>The host's part: an MDI window whose menu opens the library's forms.</summary>
    public class MainWindow : Form
    {
        private const string Title = "Security example";
        private readonly DataTable items = new DataTable("Items");

        public MainWindow()
        {
            Text = Title;
            IsMdiContainer = true;
            Width = 900;
            Height = 650;
            // These column names must match the field lists given to both popups and the "Code"
            // and "Name" indexers read in LookupByCode's close handler.
            items.Columns.Add("Code", typeof(string));
            items.Columns.Add("Name", typeof(string));
            items.Columns.Add("Date", typeof(DateTime));
            items.Rows.Add("A1", "Apple", DateTime.Today.AddDays(-10));
            items.Rows.Add("B2", "Banana", DateTime.Today.AddDays(-3));
            items.Rows.Add("C3", "Cherry", DateTime.Today);

            MenuStrip menu = new MenuStrip();
            // The form is constructed, with ready passed by reference, before OpenReady runs, so
            // whatever the constructor leaves in ready decides whether the form is shown.
            menu.Items.Add("Company Profile", null, (s, e) => OpenReady(new CompanyProfile(ref ready), "Company Profile"));
            menu.Items.Add("Product Activation", null, (s, e) => OpenReady(new ProductActivation(ref ready), "Product Activation"));
            menu.Items.Add("Lookup by Code", null, (s, e) => LookupByCode());
            menu.Items.Add("Lookup by Date Range", null, (s, e) => LookupByDateRange());
            menu.Items.Add("Check Activation", null, (s, e) => CheckActivation());
            MainMenuStrip = menu;
            Controls.Add(menu);
        }

        /// <summary>
        /// Starts false; in this class it can change only through the two ref arguments in the menu
        /// handlers.
        /// </summary>
        private bool ready;

        private void OpenReady(Form form, string caption)
        {
            // When ready is false the constructed form is dropped and never shown.
            if (ready)
            {
                FormTools.OpenTabForm(this, caption, ref form, WinFormType.General);
            }
        }

        private void LookupByCode()
        {
            PopupTableFields.FormCaption = "Lookup by Code";
            // Cleared first so that a popup closed without a pick leaves DBTableRow null and the
            // title as it was, rather than showing the previous pick again.
            PopupTableFields.DBTableRow = null;
            Form popup = new PopupTableByCode(items, "", "Code,Name,Date", "Code,Name,Date", "60,150,90", ",,DATETIME", "Code");
            popup.FormClosed += (s, e) =>
            {
                if (PopupTableFields.DBTableRow != null)
                {
                    Text = Title + " - " + PopupTableFields.DBTableRow["Code"] + " " + PopupTableFields.DBTableRow["Name"];
                }
            };
            FormTools.OpenWinForm(this, "Lookup by Code", ref popup);
        }

        private void LookupByDateRange()
        {
            PopupTableFields.FormCaption = "Lookup by Date Range";
            PopupTableFields.LabelCaption = "Date";
            // Reset to an empty array so the close handler finds Length zero unless the popup
            // stores a selection, and never reads a leftover or null value.
            PopupTableFields.sSelected = new string[0];
            Form popup = new PopupFormbyDateRange(items, "", "Code,Name", "Code,Name", "60,150", ",", "Date");
            popup.FormClosed += (s, e) =>
            {
                if (PopupTableFields.sSelected.Length > 0)
                {
                    Text = Title + " - " + string.Join(" ", PopupTableFields.sSelected);
                }
            };
            FormTools.OpenWinForm(this, "Lookup by Date Range", ref popup);
        }

        private void CheckActivation()
        {
            string message = "";
            // The message filled by reference is shown only when CheckActivation returns false; if
            // the SystemID key is absent from appSettings, null is passed.
            bool activated = Activation.CheckActivation(ConfigurationManager.AppSettings["SystemID"], ref message);
            MessageBox.Show(activated ? "The product is activated." : message, "Check Activation");
        }

        [STAThread]
        public static void Main()
        {
            // What the host's login would set: an administrator.
            UserLogin_Value.User_Type = "3";
            Application.Run(new MainWindow());
        }
    }
}
