/*
 * Maps the single company profile record between a DataSet row and the EntityName struct, and
 * writes changes back to SQL Server through a SqlDataAdapter. Reading takes the first row of the
 * CompanyProfile table and passes the name, registration number and online ID through
 * RASecurity.EnDecrypt. Saving applies the same call to those fields before storing them.
 * SaveRecord_DBAdapter edits row 0 if one exists or adds a new row. Update_DBAdapter then builds
 * INSERT, UPDATE and DELETE text into the shared SQLCmd_String, wraps each in a parameterised
 * command on the caller's connection, and lets the adapter send every pending row change. Only the
 * MSSQL database type issues SQL.
 */
using System;
using System.Data; 
using System.Data.SqlClient;
using CoreLab.MySql;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
 

using SolvoRio.Library.DBComponents; 

namespace SolvoRio.Library_Resources.StandardForm
{
    public class CompanyProfile_BaseClass
    {
        /// <summary>
        /// Holds one profile as flat fields; Init_FieldName gives every string an empty value
        /// except BranchID.
        /// </summary>
        public struct EntityName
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
            public string ROC_Type;
            public string OnlineID;
            public string Contact_Name;
            public string Contact_Level; 
        }

        /// <summary>
        /// DBDataset and DBAccess are replaced with the caller's objects at the start of a save,
        /// while DeleteRecord_DBAdapter replaces only DBAccess.
        /// </summary>
        SqlDataAdapter MSSQLDBAdapter = new SqlDataAdapter();
        DataSet DBDataset = new DataSet();
        DBConnect_Method DBAccess = new DBConnect_Method();  
        string EntryMode = "";
        /// <summary>
        /// This table name is shared with Set_MSSQLString, which reads this field rather than any
        /// parameter.
        /// </summary>
        string DBTableName = TableName.CompanyProfile; 


        public EntityName Init_FieldName()
        {
            return new EntityName()
            {
                BranchID = Default_Value.BranchID,
                CodeID = "",
                Name = "",
                Name2 = "",
                ROC_No = "",
                Category = "",
                Address1 = "",
                Address2 = "",
                Address3 = "",
                Post_Code = "", 
                TelNo = "",
                FaxNo = "",
                Company_Location = "",
                ROC_Type = "",
                OnlineID = "",
                Contact_Name = "",
                Contact_Level = ""  
            };
        }

        public EntityName Update_FieldName(DataRow dr)
        {
            // Starting from defaults means that fields not read from the row (BranchID, CodeID,
            // Name2, Category, Company_Location, ROC_Type) keep their initial values. A null row
            // returns just those defaults.
            EntityName MyEntity_Info = this.Init_FieldName();

            if (dr == null)
            {
                return MyEntity_Info;
            }
             
            
            // These three columns pass through EnDecrypt on read, the same call that Save_TableRow
            // applies on write.
            MyEntity_Info.OnlineID =  RASecurity.EnDecrypt(dr["OnlineID"].ToString().Trim());
            MyEntity_Info.Name = RASecurity.EnDecrypt(dr["Company_Name"].ToString().Trim());
            MyEntity_Info.ROC_No = RASecurity.EnDecrypt(dr["ROC_No"].ToString().Trim());

            MyEntity_Info.Address1 = dr["ADDRESS1"].ToString().Trim();
            MyEntity_Info.Address2 = dr["ADDRESS2"].ToString().Trim();
            MyEntity_Info.Address3 = dr["ADDRESS3"].ToString().Trim();

            MyEntity_Info.TelNo = dr["TEL_NO"].ToString().Trim();
            MyEntity_Info.FaxNo = dr["FAX_NO"].ToString().Trim();
            MyEntity_Info.Post_Code = dr["Post_Code"].ToString().Trim();

            MyEntity_Info.Contact_Name = dr["Contact_Name"].ToString().Trim();
            MyEntity_Info.Contact_Level = dr["Contact_Level"].ToString().Trim();

            return MyEntity_Info;
        }

        public EntityName Fetch_DefaultRecord(DataSet DBDataset)
        {
            EntityName MyEntity_Info = this.Init_FieldName();

            // Only the first row is used, and an empty table gives the defaults. A dataset without
            // this table throws here.
            if (DBDataset.Tables[DBTableName].Rows.Count > 0)
            {
                DataRow dr = DBDataset.Tables[DBTableName].Rows[0];

                MyEntity_Info = Update_FieldName(dr); 
            }

            return MyEntity_Info;
        }

        /// <summary>
        /// Writes every EntityName field that has a column. A null string field would throw at
        /// Trim; Init_FieldName's empty strings avoid that.
        /// </summary>
        private void Save_TableRow(ref DataRow dr, EntityName _Info)
        {
            dr["Company_Name"] = RASecurity.EnDecrypt(_Info.Name.Trim());
            dr["ROC_No"] = RASecurity.EnDecrypt(_Info.ROC_No.Trim());
            dr["Address1"] = _Info.Address1.Trim();
            dr["Address2"] = _Info.Address2.Trim();
            dr["Address3"] = _Info.Address3.Trim(); 
            dr["Tel_No"] = _Info.TelNo.Trim();
            dr["Fax_No"] = _Info.FaxNo.Trim();
            dr["Post_Code"] = _Info.Post_Code.Trim();
            dr["Contact_Name"] = _Info.Contact_Name.Trim();
            dr["Contact_Level"] = _Info.Contact_Level.Trim();

            dr["OnlineID"] = RASecurity.EnDecrypt(_Info.OnlineID.Trim());
        }

        /// <summary>
        /// Any existing row means the profile is edited in place rather than inserted.
        /// </summary>
        private bool Check_TableRecord(DBLayer_Value pDBConnect)
        {
            bool blnValue = false;
            int iNum = pDBConnect.DBDataset.Tables[TableName.CompanyProfile].Rows.Count;
            blnValue = iNum > 0;

            return blnValue;
        }

        public bool SaveRecord_DBAdapter(ref DBLayer_Value _DBLayer, EntityName MyEntity_Info, string EntryMode)
        {
            bool flgOK = false;
            DataRow dr = null; 

            // Public Variable Reset
            DBDataset = _DBLayer.DBDataset;
            DBAccess = _DBLayer.DBConnect;

            DBTableName = TableName.CompanyProfile;

            // The EntryMode argument is replaced by this check, so the table's contents alone
            // decide between adding and editing.
            EntryMode = Check_TableRecord(_DBLayer) ? "EDIT" : "NEW";
            try
            {
                if (EntryMode == "NEW")
                {
                    dr = DBDataset.Tables[DBTableName].NewRow();
                    Save_TableRow(ref dr, MyEntity_Info);
                    // The new row must be added to the table so the adapter sees it as Added and
                    // issues the INSERT.
                    DBDataset.Tables[DBTableName].Rows.Add(dr);
                }
                else
                {
                    dr = DBDataset.Tables[DBTableName].Rows[0];
                    Save_TableRow(ref dr, MyEntity_Info);
                }

                // Nothing reaches the database until this call. If it fails, the edited row stays
                // changed in the dataset.
                flgOK = Update_DBAdapter(DBTableName);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Source + "\n" + err.Message, "Company Profile");
                flgOK = false;
            }

            return flgOK;
        }  

        private bool Update_DBAdapter(string DBTableName)
        {
            bool flgOK = false;
            try
            {
                // The SQL text must be built first, because the commands copy it from
                // SQLCmd_String.
                Set_MSSQLString(); 
                SetSQLCommand_DBAdapter(DBTableName);

                // Only the MSSQL branch sends changes. MYSQL and any other value skip the send and
                // still return true.
                switch (DBPara.DBType)
                {
                    case "MSSQL":
                        // Update runs InsertCommand, UpdateCommand or DeleteCommand for each row
                        // according to its RowState, then accepts the changes.
                        MSSQLDBAdapter.Update(DBDataset, DBTableName);
                        break;
                    case "MYSQL":
                        break;
                }

                flgOK = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Source + "\n" + err.Message, "Update Profile");
            }

            return flgOK;
        }

        /// <summary>
        /// All three commands get the same full parameter list, and each SQL statement uses only
        /// the names it needs.
        /// </summary>
        private void SetSQLCommand_DBAdapter(string DBTableName)
        {
            switch (DBPara.DBType)
            {
                case "MSSQL":
                    SqlCommand mssqlInsertCmd = new SqlCommand();
                    mssqlInsertCmd.CommandText = SQLCmd_String.Insert_SQLString;
                    SetSQLParameter_DBAdapter(ref mssqlInsertCmd);

                    MSSQLDBAdapter.InsertCommand = mssqlInsertCmd;

                    SqlCommand mssqlUpdateCmd = new SqlCommand();
                    mssqlUpdateCmd.CommandText = SQLCmd_String.Update_SQLString;
                    SetSQLParameter_DBAdapter(ref mssqlUpdateCmd);

                    MSSQLDBAdapter.UpdateCommand = mssqlUpdateCmd;

                    SqlCommand mssqlDeleteCmd = new SqlCommand();
                    mssqlDeleteCmd.CommandText = SQLCmd_String.Delete_SQLString;
                    SetSQLParameter_DBAdapter(ref mssqlDeleteCmd);

                    MSSQLDBAdapter.DeleteCommand = mssqlDeleteCmd;

                    break;

                case "MYSQL":
                    break;
            }
        }

        private void Set_MSSQLString()
        {
            // INSERT & Update SQL String
            SQLCmd_String.Insert_SQLString = "INSERT INTO " + DBTableName + " (" +
                                            "Company_Name, Address1, Address2, Address3,  " +
                                            "ROC_No, Tel_No, Fax_No, " +
                                            "Contact_Name, Contact_Level,  " +
                                            "OnlineID, Post_Code " +
                                            " ) VALUES ( " +
                                            "@Company_Name, @Address1, @Address2, @Address3,  " +
                                            "@ROC_No, @Tel_No, @Fax_No, " +
                                            "@Contact_Name, @Contact_Level,  " +
                                            "@OnlineID, @Post_Code " +
                                            " )";

            // The WHERE clause uses the row's original ROC_No, so the registration number itself
            // can be changed by an update.
            SQLCmd_String.Update_SQLString = "UPDATE " + DBTableName + " SET " +
                                           "Company_Name=@Company_Name, OnlineID=@OnlineID,  " +
                                           "ROC_No=@ROC_No, Tel_No=@Tel_No, Fax_No=@Fax_No,  " +
                                           "Address1 =@Address1, Address2 =@Address2, Address3 =@Address3,  " +
                                           "Contact_Name =@Contact_Name, Contact_Level =@Contact_Level,  " +
                                           "Post_Code =@Post_Code " +
                                           " WHERE (ROC_No = @Org_ROCNo) ";


            SQLCmd_String.Delete_SQLString = "DELETE FROM " + DBTableName + " WHERE (ROC_No = @Org_ROCNo) ";

        }

        private void SetSQLParameter_DBAdapter(ref SqlCommand cmd)
        {
            // Commands run on the connection held by DBAccess, which callers set from their
            // DBLayer_Value beforehand.
            cmd.Parameters.Clear();
            cmd.Connection = DBAccess.MSSQLConnection;
            cmd.CommandType = CommandType.Text;

            // The last argument binds each parameter to its DataRow column, with Char sizes such
            // as 14 for ROC_No and 6 for Post_Code. Values come from the row's current version.
            cmd.Parameters.Add(new SqlParameter("@ROC_No", SqlDbType.Char, 14, "ROC_No"));
            cmd.Parameters.Add(new SqlParameter("@Company_Name", SqlDbType.Char, 60, "Company_Name"));
            cmd.Parameters.Add(new SqlParameter("@Address1", SqlDbType.Char, 35, "Address1"));
            cmd.Parameters.Add(new SqlParameter("@Address2", SqlDbType.Char, 35, "Address2"));
            cmd.Parameters.Add(new SqlParameter("@Address3", SqlDbType.Char, 35, "Address3"));
            cmd.Parameters.Add(new SqlParameter("@TEL_NO", SqlDbType.Char, 14, "TEL_NO"));
            cmd.Parameters.Add(new SqlParameter("@FAX_NO", SqlDbType.Char, 14, "FAX_NO"));
            cmd.Parameters.Add(new SqlParameter("@Contact_Name", SqlDbType.Char, 35, "Contact_Name"));
            cmd.Parameters.Add(new SqlParameter("@Contact_Level", SqlDbType.Char, 20, "Contact_Level"));
            cmd.Parameters.Add(new SqlParameter("@OnlineID", SqlDbType.Char, 17, "OnlineID"));
            cmd.Parameters.Add(new SqlParameter("@Post_Code", SqlDbType.Char, 6, "Post_Code")); 
            
            // The Original version supplies the key value as it was loaded, before any edit made
            // since.
            cmd.Parameters.Add(new SqlParameter("@Org_ROCNo", SqlDbType.Char, 14, "ROC_No") { SourceVersion = DataRowVersion.Original });
        }

        /// <summary>
        /// This method deletes nothing by itself: rows must already be marked Deleted in
        /// _DBLayer.DBDataset, and Update then sends a DELETE for each one, matched on its original
        /// ROC_No. Any pending inserts and edits in the same table are sent as well.
        /// </summary>
        public bool DeleteRecord_DBAdapter(Appl_MainKey ApplKey, ref DBLayer_Value _DBLayer)
        {
            bool flgOK = false;

            DBAccess = _DBLayer.DBConnect;
            try
            {
                Set_MSSQLString(); 
                SetSQLCommand_DBAdapter(DBTableName);

                switch (DBPara.DBType)
                {
                    case "MSSQL":
                        MSSQLDBAdapter.Update(_DBLayer.DBDataset, DBTableName);
                        break;
                    case "MYSQL":
                        break;
                }

                flgOK = true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Source + "\n" + err.Message, "Delete Record Adapter");
            }

            return flgOK;

        }
    }
}
