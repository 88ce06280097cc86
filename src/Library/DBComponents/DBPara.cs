using System.Configuration;

namespace SolvoRio.Library.DBComponents
{
    /// <summary>
    /// Database settings from the host's application settings.
    /// </summary>
    public class DBPara
    {
        /// <summary>
        /// "MSSQL" or "MYSQL", from the host's appSettings key "DBType".
        /// </summary>
        public static string DBType
        {
            get { return ConfigurationManager.AppSettings["DBType"]; }
        }
    }
}
