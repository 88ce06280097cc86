/*
 * Code-table key: branch, code, and type held both as text and as an integer.
 */
using System;

namespace SolvoRio.Library_Resources
{
    public struct RefTable_Key//Codetable Key
    {
        public string BranchID;
        public string Code;
        public string Type;
        public int IntType;
    }
}
