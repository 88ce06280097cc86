/*
 * Small value types for form title and mode, code and description pairs, four keys and SQL text;
 * PageForm_Property's fields are static and shared, while DB_String's belong to each copy.
 */
namespace SolvoRio.Library_Resources
{
    public struct PageForm_Property
    {
        public static string mTitle;
        public static string mEntryMode;
    }
    public struct TableRecord
    {
        public string Code;
        public string Description;
    }
    public struct RefKey
    {
        public string Key1;
        public string Key2;
        public string Key3;
        public string Key4;
    }
    public struct DB_String
    {
        public string InsertString;
        public string UpdateString;
        public string DeleteString;
    }
}
