using System;
using System.Windows.Forms;

using Common = SolvoRio.Library.DBComponents.ToolClass;
using SolvoRio.Library.DBComponents;
using System.Data;
using DevExpress.XtraGrid.Columns;

namespace SolvoRio.Library_Resources
{
    /// <summary>
    /// All settings are static, so only one pop-up configuration exists per process; a caller has
    /// to set every field before opening a pop-up, otherwise values left over from the previous
    /// pop-up are used.
    /// </summary>
    public class PopupTableFields
    {
        /// <summary>
        /// These four arrays are meant to run in parallel, one entry per column at the same index,
        /// and they start out null.
        /// </summary>
        public static string[] FieldsName;
        public static string[] ColumnsFormat;
        public static string[] ColumnsWidth;
        public static string[] ColumnsName;


        public PopupTableFields()
        {
        }
        /// <summary>
        /// Caption of the Popup Form
        /// </summary>
        public static string FormCaption = "";

        /// <summary>
        /// Display Name
        /// </summary>
        public static string  LabelCaption = "";

        /// <summary>
        /// Special String Condition
        /// </summary>
        public static string Filter = "";

        /// <summary>
        /// Column Selected on the Grid
        /// </summary>
        public static string[] sSelected = new string[0] ;

        /// <summary>
        /// For DataSet which is passed using reset method
        /// </summary>
        public static DataRow DBTableRow = null ;

    }

  
    /// <summary>
    /// Defaults give a column one unit wide with normal formatting and no explicit alignment.
    /// </summary>
    public class LookupCol
    {
        public string sField = "";
        public string sDisplay = "";
        public int iWidth = 1;
        public string sFormat = "";
        public bool bNormalFormat = true;
        public string align = "";
    }

    public enum AdjustRight
    {
         No = 0,
         Yes = 1
    }


    public enum ClosePrevouisForm
    {
       
          No = 0,
          Yes = 1

    }
}
