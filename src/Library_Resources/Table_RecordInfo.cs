/*
 * Code and description of one table record, plus a Rec_Exist flag.
 */
namespace SolvoRio.Library_Resources
{
    public struct Table_RecordInfo
    {
        public string Code;
        public string Description;
        public bool Rec_Exist;
    }

}
