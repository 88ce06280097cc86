/*
 * Returns a database field cast to T, or the supplied default cast to T when the field holds
 * DBNull.
 */
using System;

namespace SolvoRio.Library_Resources
{
    public class RA_DBColumn<T>
    {
        public static T FormatValue(object value, object defval)
        {
            T Lreturn = default(T);

            if (value != DBNull.Value)
                Lreturn = (T)value;
            else
                Lreturn = (T)defval;

            return Lreturn;
        }
    }
}
