/*
 * Shared insert, update and delete SQL text; the fields are static, so instances carry no data.
 */
namespace SolvoRio.Library_Resources
{
    public struct SQLCmd_String
    {
        public static string Insert_SQLString;
        public static string Update_SQLString;
        public static string Delete_SQLString;
    }
}
