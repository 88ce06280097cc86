/*
 * Bundles database connections with datasets so they travel as one value: DBTable_Property holds
 * two connection and dataset pairs, while DBConnect_Value and DBLayer_Value pair one connection
 * and dataset with a table name.
 */
using SolvoRio.Library.DBComponents;

namespace SolvoRio.Library_Resources
{
    /// <summary>
    /// APPLDM database only
    /// </summary>
    public struct DBTable_Property
    {
        public System.Data.DataSet  DBFS_Dataset;
        public  DBMethods  DBFS_Connect ;
        public System.Data.DataSet  Table_Dataset;
        /// <summary>
        /// Application Database
        /// </summary>
        public  DBMethods  Table_Connect ;
    }

    public partial struct DBConnect_Value
    {
        public DBMethods DBConnect;
        public System.Data.DataSet DBDataset;
        public string TableName;
    }

    /// <summary>
    /// This is a class rather than a struct, so assigning it shares one instance; its connection is
    /// a DBConnect_Method, not a DBMethods.
    /// </summary>
    public class DBLayer_Value
    {
        public DBConnect_Method DBConnect;
        public System.Data.DataSet DBDataset;
        public string TableName;
    }
}
