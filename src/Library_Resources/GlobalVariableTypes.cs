/*
 * Static lookup data for table names, user levels and popup return keys, plus ScanUserLevel, which
 * maps a one-character level code to its labelled entry.
 */
using System;

using System.Windows.Forms;

using Common = SolvoRio.Library.DBComponents.ToolClass;
using SolvoRio.Library.DBComponents;
using DevExpress.XtraGrid.Columns;



namespace SolvoRio.Library_Resources
{ 
    public class TableName
    {
        public TableName() { }
        public static string BranchID = "BranchID";
        public static string UserAccount = "UserAccount";
        public static string Profile = "Profile";
        public static string Currency = "Currency";
        public static string TableID = "TableID";
        /// <summary>
        /// The field name and its value differ: CompanyProfile holds "CProfile".
        /// </summary>
        public static string CompanyProfile = "CProfile";
    }


    public class ArrayValue///Array Value
    {
        public ArrayValue()
		{
        }

        public static string[] UserLevel = new string[]{      //UserLevel
            "1 - User         "
            ,"2 - Supervisor   "
            ,"3 - Administrator"
        };
    }

    public class GetArrayValue
    {
        /// <summary>
        /// Walks UserLevel in order, comparing TrxValue with each entry's first character; a match
        /// returns the whole padded entry, so "2" gives "2 - Supervisor   ". A miss on every entry,
        /// such as "02", "" or null, leaves "Invalid Type", and an empty array would return "".
        /// </summary>
        public static string ScanUserLevel(string TrxValue)//Get user Array
        {
            string GetValue = "";
            for (int i = 0; i < ArrayValue.UserLevel.Length; i++)
            {
                if (TrxValue == ArrayValue.UserLevel[i].Substring(0, 1))//It means that A= A
                {
                    GetValue = ArrayValue.UserLevel[i];
                    break;
                }
                else
                {
                    GetValue = "Invalid Type";
                }
            }
            return GetValue;
        }
    }

    public class Form2Column_Para
    {
        public Form2Column_Para()
        {
        }


        public class ReturnValue
        {
            public ReturnValue()
            {
            }
            public static string DisplayValue = "ReturnValue";
            public static string DisplayCode = "CODE";

        }
    }


    #region "Access right"

    public enum WinFormType
    {
        General = 1,
        Other = 2
    }

    #endregion
}
