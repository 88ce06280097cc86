/*
 * Static helpers over application keys and DataSets. One asks the database whether a key's record
 * exists, one checks a loaded table for rows matching a key, and one clears the Select flag on a
 * table's rows.
 */
namespace SolvoRio.Library_Resources
{
    using System;
    using System.Data;
    using System.Linq;
    using SolvoRio.Library.DBComponents;
    
    public class RA_DBTools
    {
        private static DBMethods DBConnect = new DBMethods();

        public static DBConnect_Value GetDBConnect_Value()
        {
            return new DBConnect_Value();
        }

        /// <summary>
        /// Runs the key's SeekSQL on the given connection; true when it returns a row.
        /// </summary>
        public static Boolean Check_RecordExist(Appl_MainKey ApplKey, DBMethods _DBConnect)
        {
            return _DBConnect.FetchRecord(ApplKey.SeekSQL);
        }

        /// <summary>
        /// Sets Select to false on every row whose Select is 'true'. Returns early when the DataSet
        /// has no tables, the name is null or empty, or the table has no rows. A name that is not
        /// in the DataSet makes Tables[name] null and throws NullReferenceException.
        /// </summary>
        public static void ClearAll_SelectedRow(String DBTableName, ref DataSet DBDataset)
        {
            Int32 iNumOfRow = DBDataset.Tables.Count;
            if (iNumOfRow < 1)
            {
                return;
            }
            if (String.IsNullOrEmpty(DBTableName))
            {
                return;
            }
            iNumOfRow = DBDataset.Tables[DBTableName].Rows.Count;
            if (iNumOfRow < 1)
            {
                return;
            }
            DataRow[] DBRows = DBDataset.Tables[DBTableName].Select("SELECT ='true'");
            for (Int32 i = 0; i < DBRows.Length; i++)
            {
                DataRow DBRow = DBRows[i];
                DBRow["Select"] = false;
            }
        }

        /// <summary>
        /// Unlike Check_RecordExist, this looks only at rows already loaded, using SeekKey as a
        /// DataTable.Select filter expression; true when at least one row matches.
        /// </summary>
        public static Boolean Check_TableCode(Appl_MainKey ApplKey, DataSet DBDataset)
        {
            DataRow[] DRows = DBDataset.Tables[ApplKey.TableName].Select(ApplKey.SeekKey);
            return (DRows.Length > 0);
        }
    }
}
