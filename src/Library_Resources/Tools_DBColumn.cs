using System;

namespace SolvoRio.Library_Resources
{
    public class Tools_DBColumn<T>
    {
        public static T GetValue(object value, object defval)
        {
            // The cast unboxes, so value must be boxed exactly as T: an Int32 column read as
            // Tools_DBColumn<long> throws InvalidCastException.
            T val = default(T);  // define an instance of T and init to default not nullable to nullable

            if (value != System.DBNull.Value)
            {
                val = (T)value;    // and set it to value
            }
            else
            {
                // defval must also be of type T, for example 0M when T is decimal.
                val = (T)defval;
            }
            return val;
        }
        /// <summary>
        /// Same result as GetValue: DBNull yields defval, anything else is cast to T.
        /// </summary>
        public static T FormatValue(object value, object defval)
        {
            T val = default(T);  // define an instance of T and init to default not nullable to nullable

            if (value != System.DBNull.Value)
            {
                val = (T)value;    // and set it to value
            }
            else
            {
                val = (T)defval;
            }
            return val;
        }
    }
    public class Format_DBColumnValue<T>
    {
        // What if there is no value, it would have returned as DBNull,
        // can convert to default value E.g : 0 or Blank or DateTime.Now
        public static T GetValue(object value, object defval)
        {
            // value and defval must both box exactly T or the cast throws; DBNull selects defval.
            T val = default(T);  // define an instance of T and init to default not nullable to nullable

            if (value != System.DBNull.Value)
            {
                val = (T)value;    // and set it to value
            }
            else
            {
                val = (T)defval;
            }
            return val;
        }


    }
}
