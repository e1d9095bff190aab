// Stand-in for the Access database engine's OLE DB provider (ACE): the engine's SQL functions that SQLite lacks.
using System;
using System.Globalization;
using Mono.Data.Sqlite;

namespace AccessEngine.Stub
{
    /// <summary>
    /// Access functions used by the callers' SQL, added to SQLite.
    /// </summary>
    internal static class AccessFunctions
    {
        private static readonly string[] StoredFormats =
        {
            "yyyy-MM-dd HH:mm:ss.FFFFFFFK", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd",
            "yyyy-MM-ddTHH:mm:ss.FFFFFFFK", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss"
        };

        private static bool _registered;

        internal static void Register()
        {
            if (_registered)
                return;
            SqliteFunction.RegisterFunction(typeof(YearFunction));
            _registered = true;
        }

        /// <summary>
        /// A date as stored (ISO 8601) or as written by the caller in the current culture's format.
        /// </summary>
        internal static DateTime ParseDate(string text)
        {
            DateTime date;
            if (DateTime.TryParseExact(text, StoredFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                return date;
            return DateTime.Parse(text, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Year(date): the year of a date, NULL for NULL.
        /// </summary>
        [SqliteFunction(Name = "Year", Arguments = 1, FuncType = FunctionType.Scalar)]
        private sealed class YearFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                object value = args[0];
                if (value == null || value is DBNull)
                    return DBNull.Value;
                if (value is DateTime)
                    return (long)((DateTime)value).Year;
                return (long)ParseDate(Convert.ToString(value, CultureInfo.InvariantCulture)).Year;
            }
        }
    }
}
