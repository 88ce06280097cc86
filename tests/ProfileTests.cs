/*
 * Checks the company profile dialog, its base class and the database helpers against a live
 * CProfile table. The Profiles helper writes and reads that table directly through MariaDb. It
 * runs name, ROC No and online ID through RASecurity.EnDecrypt on the way in and again on the way
 * out, so the tests compare plain text and rely on that call undoing itself. Dialog tests set the
 * user type, open CompanyProfile, type into its editors by name and read the row back once the
 * dialog is disposed. Base-class tests reload the table into a DBLayer_Value before each save or
 * delete so the DataSet matches the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using SolvoRio.Library.DBComponents;
using SolvoRio.Library_Resources;
using SolvoRio.Library_Resources.StandardForm;
using Xunit;

namespace Security.Tests
{
    /// <summary>The CProfile table as the library stores it: name, ROC No and online ID enciphered.</summary>
    internal static class Profiles
    {
        /// <summary>
        /// Wraps a value as a SQL string literal by doubling backslashes and single quotes; for
        /// example it's becomes 'it''s'.
        /// </summary>
        private static string Literal(string value)
        {
            return "'" + value.Replace("\\", "\\\\").Replace("'", "''") + "'";
        }

        public static void Store(string name, string rocNo, string onlineId, string address1)
        {
            // Deleting first keeps exactly one row, which Stored().Single() depends on; Address1
            // and the fixed telephone number go in as plain text.
            MariaDb.Query("DELETE FROM CProfile; INSERT INTO CProfile (Company_Name, ROC_No, OnlineID, Address1, Tel_No) VALUES (" +
                          Literal(RASecurity.EnDecrypt(name)) + ", " + Literal(RASecurity.EnDecrypt(rocNo)) + ", " +
                          Literal(RASecurity.EnDecrypt(onlineId)) + ", " + Literal(address1) + ", '555-1234');");
        }

        public static void Clear()
        {
            MariaDb.Query("DELETE FROM CProfile;");
        }

        /// <summary>Company name, ROC No, online ID (deciphered) and Address1 of every stored row.</summary>
        public static string[][] Stored()
        {
            // The three enciphered columns pass through EnDecrypt again, while Address1 is kept as
            // read.
            return MariaDb.Query("SELECT Company_Name, ROC_No, OnlineID, Address1 FROM CProfile;")
                .Select(r => new[] { RASecurity.EnDecrypt(r[0]), RASecurity.EnDecrypt(r[1]), RASecurity.EnDecrypt(r[2]), r[3] }).ToArray();
        }
    }

    public class ProfileTests
    {
        private static CompanyProfile OpenDialog(string userType)
        {
            // User_Type is static and read when the dialog is built, so it is set first; type 3
            // can edit, while type 1 gets the input groups disabled.
            UserLogin_Value.User_Type = userType;
            bool ready = false;
            CompanyProfile dialog = new CompanyProfile(ref ready);
            Assert.True(ready);
            Screen.Show(dialog);
            return dialog;
        }

        private static TextEdit Box(Form dialog, string name)
        {
            return Screen.Find<TextEdit>(dialog, name);
        }

        [Fact]
        public void Dialog_ShowsTheStoredRowAndSaveUpdatesIt()
        {
            Profiles.Store("ACME TRADING", "ROC12345", "ONLINE01", "1 HARBOUR ROAD");
            using (CompanyProfile dialog = OpenDialog("3"))
            {
                Assert.Equal("ACME TRADING", Box(dialog, "TxtCompanyName").Text);
                Assert.Equal("ROC12345", Box(dialog, "TxtROC_No").Text);
                Assert.Equal("ONLINE01", Box(dialog, "TxtOnlineID").Text);
                Assert.Equal("555-1234", Box(dialog, "TxtTelNo").Text);

                Screen.Find<Button>(dialog, "btnEdit").PerformClick();
                Box(dialog, "TxtAddress1").Text = "2 QUAY STREET";
                Box(dialog, "TxtROC_No").Text = "ROC99";
                Assert.Equal(new[] { "Profile Table: Saving Completed!" }, Dialogs.Ok(() => Screen.Find<Button>(dialog, "btnSave").PerformClick()));
            }
            // Read after disposal: only Address1 and ROC No changed, and the name and online ID
            // survive the cipher round trip.
            Assert.Equal(new[] { "ACME TRADING", "ROC99", "ONLINE01", "2 QUAY STREET" }, Profiles.Stored().Single());
        }

        [Fact]
        public void Dialog_OnAnEmptyTableSaveInsertsTheRow()
        {
            Profiles.Clear();
            using (CompanyProfile dialog = OpenDialog("3"))
            {
                Box(dialog, "TxtCompanyName").Text = "NEW CO";
                Box(dialog, "TxtROC_No").Text = "R-1";
                Box(dialog, "TxtOnlineID").Text = "ID7";
                Box(dialog, "TxtAddress1").Text = "MAIN ST";
                // With no stored row the save inserts, leaving exactly one row.
                Dialogs.Ok(() => Screen.Find<Button>(dialog, "btnSave").PerformClick());
            }
            Assert.Equal(new[] { "NEW CO", "R-1", "ID7", "MAIN ST" }, Profiles.Stored().Single());
        }

        [Fact]
        public void Dialog_EmptyCompanyNameShowsTheErrorAndOnlyAdministratorsMayEdit()
        {
            Profiles.Clear();
            using (CompanyProfile dialog = OpenDialog("3"))
            {
                Box(dialog, "TxtROC_No").Text = "R-2";
                // A blank mandatory name stops the save without any message box; the error shows
                // on the editor instead.
                Assert.Empty(Dialogs.Ok(() => Screen.Find<Button>(dialog, "btnSave").PerformClick()));
                DXValidationProvider validation = Screen.Field<DXValidationProvider>(dialog, "dxValidationProvider1");
                Assert.Equal("Enter Mandatory .. Please enter a value", validation.GetError(Box(dialog, "TxtCompanyName")));
                Assert.Equal("", validation.GetError(Box(dialog, "TxtROC_No")));
                // Leaving a filled field checks it alone, so the blank company name keeps the focus.
                Box(dialog, "TxtAddress1").Text = "MAIN ST";
                Screen.Raise(Box(dialog, "TxtAddress1"), "OnLeave", EventArgs.Empty);
                Assert.Same(Box(dialog, "TxtCompanyName"), dialog.ActiveControl);
            }
            // The refused save wrote nothing.
            Assert.Empty(Profiles.Stored());
            using (CompanyProfile dialog = OpenDialog("1"))
            {
                Assert.False(Screen.Find<GroupControl>(dialog, "groupProfileInput").Enabled);
                Assert.False(Screen.Find<GroupControl>(dialog, "groupControl2").Enabled);
            }
        }

        [Fact]
        public void GetFieldName_Profile_ReturnsTheStoredProfileDeciphered()
        {
            Profiles.Store("ACME TRADING", "ROC12345", "ONLINE01", "1 HARBOUR ROAD");
            // The parameterless constructor is used only to read the profile; no dialog is shown.
            CompanyProfile.FieldName_Profile profile = new CompanyProfile().GetFieldName_Profile();
            Assert.Equal("ACME TRADING", profile.Name);
            Assert.Equal("ROC12345", profile.ROC_No);
            Assert.Equal("ONLINE01", profile.OnlineID);
            Assert.Equal("1 HARBOUR ROAD", profile.Address1);
            // CodeID is the CompanyID column of the single stored row.
            Assert.Equal(MariaDb.Query("SELECT CompanyID FROM CProfile;").Single()[0], profile.CodeID);

            Profiles.Clear();
            profile = new CompanyProfile().GetFieldName_Profile();
            // An empty table yields empty strings, not null, for both the name and the code.
            Assert.Equal("", profile.Name);
            Assert.Equal("", profile.CodeID);
        }

        private static DBLayer_Value Loaded()
        {
            // DBDataset is a field, so it can be passed by ref and filled in place.
            DBLayer_Value layer = new DBLayer_Value { DBConnect = new DBConnect_Method(), DBDataset = new DataSet() };
            Assert.True(layer.DBConnect.Open_DBConnection("TableDB"));
            // The rows are loaded under TableName.CompanyProfile, the table name the save and
            // delete calls work on.
            Assert.True(layer.DBConnect.GetTableRecords(TableName.CompanyProfile, "Select * from CProfile", ref layer.DBDataset));
            return layer;
        }

        private static bool Quietly(System.Func<bool> action)
        {
            bool result = false;
            // Any message box shown during the action fails the check, so a true result here means
            // the call succeeded without reporting anything.
            Assert.Empty(Dialogs.Ok(() => result = action()));
            return result;
        }

        [Fact]
        public void BaseClass_SavesNewThenChangedRowAndDeletes()
        {
            Profiles.Clear();
            CompanyProfile_BaseClass profiles = new CompanyProfile_BaseClass();
            DBLayer_Value layer = Loaded();
            // A null source gives a fresh entity whose BranchID defaults to HQ with a trailing
            // space.
            CompanyProfile_BaseClass.EntityName entity = profiles.Update_FieldName(null);
            Assert.Equal("HQ ", entity.BranchID);
            entity.Name = "FIRST CO";
            entity.ROC_No = "R1";
            entity.OnlineID = "O1";
            entity.Address1 = "A1";
            Assert.True(Quietly(() => profiles.SaveRecord_DBAdapter(ref layer, entity, "NEW")));
            Assert.Equal(new[] { "FIRST CO", "R1", "O1", "A1" }, Profiles.Stored().Single());

            // Reloading picks up the row just inserted, so the EDIT save starts from the current
            // database state.
            layer = Loaded();
            entity = profiles.Fetch_DefaultRecord(layer.DBDataset);
            Assert.Equal("FIRST CO", entity.Name);
            entity.ROC_No = "R2";
            Assert.True(Quietly(() => profiles.SaveRecord_DBAdapter(ref layer, entity, "EDIT")));
            Assert.Equal(new[] { "FIRST CO", "R2", "O1", "A1" }, Profiles.Stored().Single());

            layer = Loaded();
            // The row is first marked deleted in the DataSet; DeleteRecord_DBAdapter then writes
            // that change, given only a default key.
            layer.DBDataset.Tables[TableName.CompanyProfile].Rows[0].Delete();
            Assert.True(Quietly(() => profiles.DeleteRecord_DBAdapter(new Appl_MainKey(), ref layer)));
            Assert.Empty(Profiles.Stored());
        }

        [Fact]
        public void BaseClass_SaveThatTheDatabaseRefusesReturnsFalseAndLeavesTheRow()
        {
            Profiles.Store("ACME TRADING", "ROC12345", "ONLINE01", "1 HARBOUR ROAD");
            CompanyProfile_BaseClass profiles = new CompanyProfile_BaseClass();
            DBLayer_Value layer = Loaded();
            CompanyProfile_BaseClass.EntityName entity = profiles.Fetch_DefaultRecord(layer.DBDataset);
            entity.Address1 = "2 MARKET STREET";
            // A fresh DBConnect_Method that is never opened replaces the loaded one, so the update
            // cannot reach the database.
            layer.DBConnect = new DBConnect_Method();
            bool saved = true;
            // Exactly one message is shown, and it carries the Update Profile prefix.
            string shown = Dialogs.Ok(() => saved = profiles.SaveRecord_DBAdapter(ref layer, entity, "EDIT")).Single();
            Assert.False(saved);
            Assert.StartsWith("Update Profile: ", shown);
            Assert.Equal(new[] { "ACME TRADING", "ROC12345", "ONLINE01", "1 HARBOUR ROAD" }, Profiles.Stored().Single());
        }

        [Fact]
        public void CheckRecordExist_RunsItsSqlOnTheDatabase()
        {
            Profiles.Store("ACME TRADING", "ROC12345", "ONLINE01", "1 HARBOUR ROAD");
            DBMethods database = new DBMethods();
            Assert.True(database.OpenDBConnection("TableDB"));
            // Check_RecordExist runs SeekSQL on the open connection and reports whether it returns
            // a row.
            Appl_MainKey key = new Appl_MainKey { TableName = TableName.CompanyProfile, SeekSQL = "SELECT * FROM CProfile WHERE Address1 = '1 HARBOUR ROAD'" };
            Assert.True(RA_DBTools.Check_RecordExist(key, database));
            key.SeekSQL = "SELECT * FROM CProfile WHERE Address1 = 'ELSEWHERE'";
            Assert.False(RA_DBTools.Check_RecordExist(key, database));
        }

        [Fact]
        public void OpenConnection_ChecksTheTablesAndRefusesAnEmptyList()
        {
            DBMethods database = new DBMethods();
            Assert.True(Open_Connection.OpenMSSQL_DBConnection("TableDB", ref database, new[] { "CProfile" }));
            // One missing table in the list makes the whole open fail.
            Assert.False(Open_Connection.OpenMSSQL_DBConnection("TableDB", ref database, new[] { "CProfile", "NoSuchTable" }));
            bool opened = true;
            Assert.Equal(new[] { "Open Connection: Table Listing is Empty" },
                         Dialogs.Ok(() => opened = Open_Connection.OpenSystem_DBConnection("TableDB", ref database, new string[0])));
            Assert.False(opened);
            // An unknown connection name fails even with no table list passed.
            Assert.False(Open_Connection.OpenSystem_DBConnection("NoSuchConnection", ref database));
        }

        [Fact]
        public void TableCodeAndRowSelection_WorkOnTheDataSet()
        {
            DataSet data = new DataSet();
            DataTable table = data.Tables.Add("Items");
            table.Columns.Add("Code", typeof(string));
            table.Columns.Add("Select", typeof(bool));
            table.Rows.Add("A1", true);
            table.Rows.Add("B2", true);
            // SeekKey is a row filter applied to the DataSet table named by TableName, not SQL
            // sent to the database.
            Appl_MainKey key = new Appl_MainKey { TableName = "Items", SeekKey = "Code = 'B2'" };

            Assert.True(RA_DBTools.Check_TableCode(key, data));
            key.SeekKey = "Code = 'Z9'";
            Assert.False(RA_DBTools.Check_TableCode(key, data));

            // An empty table name clears nothing.
            RA_DBTools.ClearAll_SelectedRow("", ref data);
            Assert.True((bool)table.Rows[0]["Select"]);
            RA_DBTools.ClearAll_SelectedRow("Items", ref data);
            Assert.Empty(table.Select("Select = true"));

            table.Rows[1]["Select"] = true;
            // Clear_RowSelect takes either a key or a table name; each form clears the Select
            // flags set in that table.
            Tools.Clear_RowSelect(key, ref data);
            Assert.Empty(table.Select("Select = true"));
            table.Rows[0]["Select"] = true;
            Tools.Clear_RowSelect("Items", ref data);
            Assert.Empty(table.Select("Select = true"));
        }
    }
}
