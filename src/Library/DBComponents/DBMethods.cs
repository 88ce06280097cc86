using System;
using System.Data.SqlClient;

namespace SolvoRio.Library.DBComponents
{
    /// <summary>
    /// The same connection as DBConnect_Method under the names that the record helpers use.
    /// </summary>
    public class DBMethods : DBConnect_Method
    {
        public bool OpenDBConnection(string ConnectionName)
        {
            return Open_DBConnection(ConnectionName);
        }

        /// <summary>
        /// True when SQLString returns a row.
        /// </summary>
        public bool FetchRecord(string SQLString)
        {
            try
            {
                using (SqlDataReader reader = new SqlCommand(SQLString, MSSQLConnection).ExecuteReader())
                {
                    return reader.Read();
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
