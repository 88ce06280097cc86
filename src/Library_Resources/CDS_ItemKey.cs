/*
 * Value type grouping the identifiers of one item line (branch, job, line, count, entry mode, seek
 * key and type flags); assigning it copies every field.
 */
using System;

namespace SolvoRio.Library_Resources
{
    public struct CDS_ItemKey
    {
        public string BranchID;
        public string Job_No;
        public int Int_LineNo;
        public int NoOfItem;
        public string EntryMode;

        public string SeekKey;
        public string Line_No;

        public string LT_Code;
        public string Type;
        public bool With_SPT;
        public string SPT_Type;
    }
}
