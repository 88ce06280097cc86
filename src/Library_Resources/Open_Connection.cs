/*
 * Static helpers that open a DBMethods connection by name and, in the table-checking variants,
 * require a non-empty table list and pass it to CheckDBTable. Each returns true only when every
 * step it runs succeeds, and stops at the first failure. The caller supplies and keeps the
 * DBMethods instance through the ref parameter, which the methods use in place of the same-named
 * static fields.
 */
using SolvoRio.Library.DBComponents;
using System.Windows.Forms;

namespace SolvoRio.Library_Resources
{
    public class Open_Connection
    {
        private static DBMethods DBConnect = new DBMethods();
        private static DBMethods TableDBConnect = new DBMethods();

        /// <summary>
        /// The connection is opened before the list is checked, so a false return for an empty list
        /// comes after OpenDBConnection has already succeeded. A null TableList throws
        /// NullReferenceException at Length.
        /// </summary>
        public static bool OpenMSSQL_DBConnection(string   Server_TableName,
                                                  ref DBMethods DBConnect,
                                                        string[] TableList)
        {
            bool bRet = true;

            if (DBConnect.OpenDBConnection(Server_TableName) == false)
            {
                bRet = false;
                return bRet;
            }
            if (TableList.Length <= 0)
            {
                MessageBox.Show("Table Listing is Empty",
                                 "Open Connection");
                bRet = false;
                return bRet;
            }

            if (DBConnect.CheckDBTable(TableList) == false)
            {
                bRet = false;
                return bRet;
            }
            return bRet;
        }

        /// <summary>
        /// Same steps and results as OpenMSSQL_DBConnection.
        /// </summary>
        public static bool OpenSystem_DBConnection(string   Server_TableName,
                                                   ref DBMethods DBConnect,
                                                   string[] TableList)
        {
            bool bRet = true;

            if (DBConnect.OpenDBConnection(Server_TableName) == false)
            {
                bRet = false;
                return bRet;
            }

            if (TableList.Length <= 0)
            {
                MessageBox.Show("Table Listing is Empty",
                                 "Open Connection");
                bRet = false;
                return bRet;

            }

            if (DBConnect.CheckDBTable(TableList) == false)
            {
                bRet = false;
                return bRet;
            }

            return bRet;
        }
        // Open Connection For System Table
        public static bool OpenSystem_DBConnection(string Server_TableName,
                                                   ref DBMethods DBConnect)           // Do not Connect Tables
        {
            bool bRet = true;

            // The result is simply whether OpenDBConnection succeeded.
            if (DBConnect.OpenDBConnection(Server_TableName) == false)
            {
                bRet = false;
                return bRet;
            }
            return bRet;
        }

        // Open Connection for Supplemental Processing Program
        public static bool OpenApplDB_Connection(ref DBMethods DBConnect)           // Do not Connect Tables
        {
            // Returns true without calling anything on DBConnect.
            bool bRet = true;

            return bRet;
        }

        // Table Open and Check
        private bool OpenTables_DBConnection(ref DBMethods TableDBConnect, string [] TableList)
        {
            // Instance method, unlike the others: it opens TableDBConnect under the fixed name
            // "TableDB", then applies the same empty-list and CheckDBTable steps.
            bool bRet = true;

            if (TableDBConnect.OpenDBConnection("TableDB") == false)
            {
                bRet = false;
                return bRet;
            }

            if (TableList.Length <= 0)
            {
                MessageBox.Show("Table Listing is Empty", 
                                 "Open Connection");
                bRet = false;
                return bRet;
            }

            if (TableDBConnect.CheckDBTable(TableList) == false)
            {
                bRet = false;
                return bRet;
            }


            return bRet;
        }
    }
}
