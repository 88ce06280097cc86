using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace SolvoRio.Library.DBComponents
{
    /// <summary>
    /// One SQL Server connection, opened from a connection string of the host's configuration.
    /// Every method reports failure by returning false; the callers tell the user.
    /// </summary>
    public class DBConnect_Method
    {
        public SqlConnection MSSQLConnection = new SqlConnection();

        public bool Open_DBConnection(string ConnectionName)
        {
            try
            {
                MSSQLConnection.Close();
                MSSQLConnection.ConnectionString = ConfigurationManager.ConnectionStrings[ConnectionName].ConnectionString;
                MSSQLConnection.Open();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// True when every table is in the connected database.
        /// </summary>
        public bool CheckDBTable(string[] TableList)
        {
            try
            {
                SqlCommand cmd = new SqlCommand("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = @TableName", MSSQLConnection);
                cmd.Parameters.Add("@TableName", SqlDbType.NVarChar, 128);
                foreach (string table in TableList)
                {
                    cmd.Parameters["@TableName"].Value = table;
                    if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                    {
                        return false;
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Fills DBDataset's table DBTableName with the rows that SQLString returns, replacing
        /// what it held.
        /// </summary>
        public bool GetTableRecords(string DBTableName, string SQLString, ref DataSet DBDataset)
        {
            try
            {
                if (DBDataset.Tables.Contains(DBTableName))
                {
                    DBDataset.Tables[DBTableName].Clear();
                }
                new SqlDataAdapter(SQLString, MSSQLConnection).Fill(DBDataset, DBTableName);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
