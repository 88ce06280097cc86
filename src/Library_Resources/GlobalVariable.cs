/*
 * Holds process-wide settings as public static fields, plus the enums and plain structs that forms
 * share. Branch, module, application and user fields recur in DefaultPara, GlobalParameter,
 * Default_Value and ApplPara, but each class has its own storage, so a value written through one
 * is not seen through the others. A class's static fields are set when that class is first used
 * and stay writable by any caller, so a change is visible to all code in the process.
 */
using System;
using SolvoRio.Library.DBComponents;
using System.Data;
using System.Globalization;

namespace SolvoRio.Library_Resources
{
    public class Finance_ApplID
    {
        public Finance_ApplID()
        {
        }

        /// <summary>
        /// Two-letter finance application codes; being static and writable, reassigning one changes
        /// it for every reader.
        /// </summary>
        public static string General_Ledger = "GL";
        public static string Account_Receivable = "AR";
        public static string Account_Payable = "AP";
        public static string Cash_Book = "CB";
        public static string Fixed_Asset = "FA";
    }

    public class DefaultPara //** Universal Default Settings 
    {
        public DefaultPara()
        {
        }

        public static string OnlineID = "";
        /// <summary>
        /// Defaults to "HQ " with a trailing space, three characters long, so an exact comparison
        /// with "HQ" is false; the other parameter classes use the same padded default.
        /// </summary>
        public static string Branch_ID  = "HQ ";
        public static string Module_ID = "";
        public static string Appl_ID = "";
        public static string User_ID = "";
        public static bool EDI_Appl = false;
        public static bool Multi_Branch = false;
        /// <summary>
        /// Tab limit 3 and counter 0; GlobalParameter and Default_Value keep their own separate
        /// copies of both.
        /// </summary>
        public static int MaximumTab = 3;
        public static int TabCounter = 0;

        /// <summary>
        /// Passing false for useUserOverride takes the stock en-GB patterns and ignores regional
        /// changes on the machine, so short dates read day before month.
        /// </summary>
        public static DateTimeFormatInfo DateFormat = new CultureInfo("en-GB", false).DateTimeFormat;
        /// <summary>
        /// Convert.ToDateTime parses with the current thread culture; day and month are both 01, so
        /// day-first and month-first cultures yield the same DateTime.
        /// </summary>
        public static DateTime DateValue = Convert.ToDateTime("01/01/1900");
    }

    public class GlobalParameter//** Global Parameter  settings  
    {
        public GlobalParameter()
        {
        }

        public static string OnlineID = "";
        public static string BranchID = "HQ ";
        public static string ModuleID = "";
        public static string ApplID = "";
        public static string UserID  = "";
        public static bool EDISytstem = false;
        public static bool MultiBranch = false;

        /// <summary>
        /// Stay 3 tabs in Main form
        /// </summary>
        public static int MaximumTab = 3;

        /// <summary>
        /// Tab Number
        /// </summary>
        public static int TabCounter = 0;


        /// <summary>
        /// To check whether Finance also used application with TF process
        /// </summary>
        public static bool WithTF = false;

        /// <summary>
        /// To check whether Finance also used application with same agent code
        /// </summary>
        public static string Agent_Code = "";

        public static bool  With_LicNo = false;


        public static DateTimeFormatInfo GB_DateFormat = new CultureInfo("en-GB", false).DateTimeFormat;
        public static DateTime DefaultDate = Convert.ToDateTime("01/01/1900");



        /// <summary>
        /// Global Table Dataset and Connection
        /// </summary>
        public static DBMethods GTable_DBConnect = new DBMethods();

        /// <summary>
        /// This dataset and the DBMethods instance above are created once, when GlobalParameter is
        /// first accessed, and shared by every caller; assigning a new object to either field
        /// replaces it for all code.
        /// </summary>
        public static DataSet GTable_DBDataset = new DataSet();

     



    }

    public class Default_Value
    {
        public Default_Value()
        {
        }

        public static string BranchID  = "HQ ";
        public static string ModuleID = "";
        public static string ApplID = "";
        public static string UserID = "";
        public static bool EDISytstem = false;
        public static bool MultiBranch = false;

        /// <summary>
        /// Stay 3 tabs in Main form
        /// </summary>
        public static int MaximumTab = 3;

        /// <summary>
        /// Tab Number
        /// </summary>
        public static int TabCounter = 0;

        public static DateTimeFormatInfo GBDateFormat = new CultureInfo("en-GB", false).DateTimeFormat;
        public static DateTime DateValue = Convert.ToDateTime("01/01/1900");

        
        /// <summary>
        /// Other Function should be set before useing Form
        /// </summary>
        public static string DisplayValue = "ReturnValue";
    }

    public class ApplPara
    {
        public ApplPara()
        {
        }

        public static string BranchID = "HQ ";
        public static string ModuleID = "";
        public static string ApplID = "";
        public static string UserID = "";

    }

    /// <summary>
    /// Database Setup Parameter
    /// </summary>
    public class Appl_DBPara
    {
        public Appl_DBPara()
        {
        }

        /// <summary>
        /// DB: System
        /// </summary>
        public static string SQL_Server = "";
        /// <summary>
        /// Connection settings for the system, history and backup databases; all start empty, and
        /// DBType is free text with no fixed set of values here.
        /// </summary>
        public static string DB_UserID = "";
        public static string DB_Password = "";
        public static string SystemDB = "";
        public static string TableDB = "";

        public static string DBType  = "";

        /// <summary>
        /// DB:HISTORY 
        /// </summary>
        public static string History_SQL_Server = "";
        public static string History_DB_UserID = "";
        public static string History_DB_Password = "";
        public static string History_SystemDB = "";


        /// <summary>
        /// DB: BACKUP Destination 
        /// </summary>
        public static string Backup_SQL_Server = "";
        public static string Backup_DB_UserID = "";
        public static string Backup_DB_Password = "";
        public static string Backup_SystemDB = "";

    }
    #region  Global.Variable for System Code Sharing


    #region   "Shared Variable between forms *Structure*"


    /// <summary>
    /// PreForm Key used to reset After Closing a form
    /// </summary>
    public struct Appl_MainKey
    {
        /// <summary>
        /// As a struct, the key is copied whenever it is assigned or passed by value, so a form
        /// editing its copy leaves the caller's key unchanged until the copy is handed back.
        /// </summary>
        public string BranchID;
        public string Job_No;
        public string Type;
        public string TableName;
        public string EntryMode;
        public string ModuleID;
        public string TableKey1;
        public string TableKey2;

        public DateTime TableDate;

        public string SeekSQL;
        public string SeekKey;

        public string Select_Str;
        public string MsgTitle;

        public string Rec_Counter;
    }

    #endregion

    public class StringDecimal
    {
        public StringDecimal()
        {
        }

        /// <summary>
        /// Custom numeric format strings: 3.14159 gives "3.14" with Decimal_2place and "3.1416"
        /// with Decimal_4place, and 2 gives "2.00"; the decimal separator follows the current
        /// culture.
        /// </summary>
        public static string Decimal_4place = "0.0000";
        public static string Decimal_2place = "0.00";

    }

    public class GlobalDB_Dataset
    {

        public GlobalDB_Dataset()
        {
        }

        /// <summary>
        /// Keep All the Record in Table
        /// </summary>
        public static DataSet GlobalTable_Dataset = new DataSet();

        /// <summary>
        /// Keep All the Common Record in Table
        /// </summary>
        public static DataSet Dataset_CacheManager = new DataSet();
    }

    public class UserLogin_Value
    {
        public UserLogin_Value()
        {
        }

        /// <summary>
        /// Details of the signed-in user, kept once per process; the strings start empty and both
        /// flags start false.
        /// </summary>
        public static string Login_ID = "";
        public static string User_Name = "";
        public static string Position = "";
        public static string User_Type = "";
        public static string Password = "";
        public static Boolean Never_Expire = false;
        public static Boolean Expire_On = false;
        /// <summary>
        /// Reading this class first runs Default_Value's static setup, so Expire_Date takes
        /// whatever Default_Value.DateValue holds at that moment; later changes to DateValue do not
        /// carry over.
        /// </summary>
        public static DateTime Expire_Date = Default_Value.DateValue;
    }




    public class ApplDB_Path
    {
        public ApplDB_Path()
        {
        }

        /// <summary>
        /// A second set of application database settings, separate from Appl_DBPara: setting
        /// Appl_DBPara.SQL_Server does not set ApplDB_ServerName.
        /// </summary>
        public static string Appl_ID = "";
        public static string Database_Type = "";

        public static string ApplDB_ServerName = "";
        public static string DBServer_Login = "";
        public static string DBServer_Password = "";
        public static string ApplWork_DBName = "";
        public static string ApplTable_DBName = "";

        public static string History_ServerName = "";
        public static string HistoryDB_Login = "";
        public static string HistoryDB_Password = "";
        public static string HistoryDB_ApplDB = "";

        public static string AccessDB_Filename = "";
        public static string AccessDB_Password = "";
    }
    #endregion


    #region "enum.Variables"

    /// <summary>
    /// Members are positions, not decimal places: FourPrecision is 2 and SevenPrecision is 4, so
    /// casting to int does not give the digit count.
    /// </summary>
    public enum Precision_Style
    {
        Default = 0,
        TwoPrecision = 1,
        FourPrecision = 2,
        NoPrecision = 3,
        SevenPrecision = 4
    }

    /// <summary>
    /// NumberFormat_Style and NumberValue_Style below carry the same three values under separate
    /// types, so passing one where another is expected needs a cast.
    /// </summary>
    public enum Number_Style
    {
        Allow_PositiveOnly = 0,
        Allow_Zero = 1,
        Allow_Negative = 2
    }

    public enum PMode_Enum
    {
        Open = 0,
        Close = 1,
        Reset = 2,
        Save = 3,
        Print = 4,
        Help = 5,
        AddNew = 6,
        EditSelect = 7,
        ReportC1 = 8,
        ReportC2 = 9
    }

    public enum DisplayType
    {
        /// <summary>
        /// Editable is another name for Edit_Allow (both 0): a switch cannot list both as separate
        /// cases, and ToString may report either name.
        /// </summary>
        Edit_Allow = 0,
        Edit_NoAllow = 1,
        Editable = Edit_Allow
    }

    public enum Editable
    {
        Yes = 0,
        No = 1,
        Enable = Yes
    }

    public enum EntryStatus
    {
        NEW = 0,
        EDIT = 1,
        DELETE = 2
    }

    /// <summary>
    /// Same values as Precision_Style without SevenPrecision, so casting
    /// Precision_Style.SevenPrecision (4) to this type gives an unnamed value.
    /// </summary>
    public enum Number_Precision
    {
        Default = 0,
        TwoPrecision = 1,
        FourPrecision = 2,
        NoPrecision = 3
    }

    public enum NumberFormat_Style
    {
        Allow_PositiveOnly = 0,
        Allow_Zero = 1,
        Allow_Negative = 2
    }

    public enum NumberPrecision_Style
    {
        Default = 0,
        TwoPrecision = 1,
        FourPrecision = 2,
        NoPrecision = 3
    }

    public enum NumberValue_Style
    {
        PositiveOnly = 0,
        Zero = 1,
        Negative = 2
    }

    public enum Input_Editable
    {
        Yes = 0,
        No = 1
    }

    /// <summary>
    /// Starts at 1, so an unset DBUpdate_Mode field holds 0 and matches no named member.
    /// </summary>
    public enum DBUpdate_Mode
    {
        Add = 1,
        Edit = 2,
        Delete = 3
    }

    public enum align
    {
        Left = 0,
        Right = 1,
        Center = 2
    }

    /// <summary>
    /// Same names and values as ScanArray_ReturnValue, but a distinct type, so converting between
    /// them needs a cast.
    /// </summary>
    public enum LookupChoice
    {
        CodeOnly = 1,
        CodeAndDescription = 2,
        DescriptionOnly = 3
    }
    #endregion


    #region  "Type"


    #region "Structure*"


    #region "Organization Structure"


    /// <summary>
    /// API_Administrator ..  tb.AssociationMember  Association Member
    /// </summary>
    public struct FieldName_Organization
    {
        /// <summary>
        /// Matches Organization_FieldsStructure field for field, yet the types are distinct, so
        /// values move between them only by copying members one by one.
        /// </summary>
        public string BranchID;
        public string CodeID;
        public string Name;
        public string Name2;
        public string ROC_No;
        public string Category;
        public string Address1;
        public string Address2;
        public string Address3;
        public string Post_Code;
        public string TelNo;
        public string FaxNo;
        /// <summary>
        /// 营业地
        /// </summary>
        public string Company_Location;
        public string Agent_Code;
        public string ROC_Type;

        public string OnlineID;
    }

    #endregion

    #endregion


    /// <summary>
    /// Numbering starts at 1 and skips 7, so casting 0 or 7 yields a value with no named member.
    /// </summary>
    public enum BizPartner_Type
    {
        Local_Trader = 1,
        Oversea_Trader = 2,
        Shipping_Agent = 3,
        Frieght_Forwarder = 4,
        Forwarder_Agent = 5,
        Principal_SA = 6,
        Ship_Charter = 8,
        Applicant = 9,
        Ship_Owner = 10
    }



    #endregion


}
