// Stand-in for Microsoft SQL Server (part of System.Data.SqlClient handing on to SQLite):
// T-SQL column types as stored in SQLite, the .NET values read back from them, and the T-SQL
// functions SQLite lacks (CHARINDEX).
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Both text and ntext report int.MaxValue here, whereas SQL Server reports 1073741823 as the
    /// maximum length of ntext.
    /// </summary>
    internal enum ValueKind { None, String, Decimal, Int32, Int64, Double, DateTime, Boolean }

    /// <summary>
    /// A T-SQL column type. In SQLite, decimal(p,s) is declared "decimal real(p,s)" so that it has
    /// REAL affinity (no integer division, as in SQL Server), nvarchar(MAX) is nvarchar(-1), text
    /// columns compare without case (COLLATE NOCASE) and an IDENTITY column is INTEGER PRIMARY KEY
    /// AUTOINCREMENT.
    /// </summary>
    internal sealed class TSqlType
    {
        static readonly ConcurrentDictionary<string, TSqlType> cache = new ConcurrentDictionary<string, TSqlType>();
        static readonly string[] dateFormats = { "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyyMMdd", "M/d/yyyy", "M/d/yyyy H:mm:ss", "M/d/yyyy h:mm:ss tt" };

        internal string DataType = string.Empty;
        internal object CharacterMaximumLength = DBNull.Value, NumericPrecision = DBNull.Value, NumericScale = DBNull.Value;
        internal ValueKind Kind;
        internal int Scale;

        /// <summary>Reads a declared type as SQLite reports it, e.g. "decimal real(18,2)".</summary>
        internal static TSqlType Parse(string declared)
        {
            return cache.GetOrAdd(declared ?? string.Empty, d =>
            {
                TSqlType t = new TSqlType();
                string s = d.Trim().ToLowerInvariant();
                string[] args = new string[0];
                int open = s.IndexOf('(');
                if (open >= 0)
                {
                    args = s.Substring(open + 1).TrimEnd(')').Split(',');
                    s = s.Substring(0, open).Trim();
                }
                if (s.EndsWith(" real")) s = s.Substring(0, s.Length - 5).Trim();
                if (s == "integer") s = "bigint";
                t.DataType = s;
                switch (s)
                {
                    case "nvarchar": case "varchar": case "nchar": case "char":
                        t.Kind = ValueKind.String;
                        t.CharacterMaximumLength = args.Length > 0 ? int.Parse(args[0].Trim(), CultureInfo.InvariantCulture) : 1;
                        break;
                    case "ntext": case "text":
                        t.Kind = ValueKind.String;
                        t.CharacterMaximumLength = int.MaxValue;
                        break;
                    case "decimal": case "numeric": case "money":
                        t.Kind = ValueKind.Decimal;
                        t.NumericPrecision = args.Length > 0 ? int.Parse(args[0].Trim(), CultureInfo.InvariantCulture) : (s == "money" ? 19 : 18);
                        t.Scale = args.Length > 1 ? int.Parse(args[1].Trim(), CultureInfo.InvariantCulture) : (s == "money" ? 4 : 0);
                        t.NumericScale = t.Scale;
                        break;
                    case "int": case "smallint": case "tinyint":
                        // tinyint and smallint are read back as int here, while SqlClient gives
                        // byte for tinyint and short for smallint.
                        t.Kind = ValueKind.Int32;
                        t.NumericPrecision = s == "int" ? 10 : (s == "smallint" ? 5 : 3);
                        t.NumericScale = 0;
                        break;
                    case "bigint":
                        t.Kind = ValueKind.Int64;
                        t.NumericPrecision = 19;
                        t.NumericScale = 0;
                        break;
                    case "float": case "real":
                        // real is read back as double here, while SqlClient gives float
                        // (System.Single) for a real column.
                        t.Kind = ValueKind.Double;
                        t.NumericPrecision = s == "float" ? 53 : 24;
                        break;
                    case "datetime": case "smalldatetime": case "date": case "datetime2":
                        t.Kind = ValueKind.DateTime;
                        break;
                    case "bit":
                        t.Kind = ValueKind.Boolean;
                        break;
                }
                return t;
            });
        }

        /// <summary>
        /// The SQLite column definition for a T-SQL type name and its arguments ("MAX" allowed).
        /// </summary>
        internal static string ToSqlite(string typeName, List<string> args)
        {
            string t = typeName.ToLowerInvariant();
            switch (t)
            {
                case "nvarchar": case "varchar": case "nchar": case "char":
                    string length = args.Count == 0 ? "1" : (string.Equals(args[0], "MAX", StringComparison.OrdinalIgnoreCase) ? "-1" : args[0]);
                    return t + "(" + length + ") COLLATE NOCASE";
                case "ntext": case "text":
                    return t + " COLLATE NOCASE";
                case "decimal": case "numeric":
                    return t + " real(" + (args.Count > 0 ? args[0] : "18") + "," + (args.Count > 1 ? args[1] : "0") + ")";
                case "money":
                    return "money real";
                default:
                    return args.Count == 0 ? t : t + "(" + string.Join(",", args.ToArray()) + ")";
            }
        }

        /// <summary>The text form in which dates are stored and compared.</summary>
        internal static string FormatDate(DateTime value)
        {
            return value.ToString(value.Millisecond != 0 ? "yyyy-MM-dd HH:mm:ss.fff" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        internal static bool TryParseDate(string text, out DateTime value)
        {
            return DateTime.TryParseExact(text.Trim(), dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out value)
                || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out value);
        }

        /// <summary>A .NET parameter value as SQLite stores it.</summary>
        internal static object ToSqlite(object value)
        {
            if (value == null || value is DBNull) return DBNull.Value;
            if (value is DateTime) return FormatDate((DateTime)value);
            if (value is decimal || value is double || value is float) return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            if (value is bool) return (bool)value ? 1L : 0L;
            if (value is Enum || value is byte || value is sbyte || value is short || value is ushort || value is int || value is uint || value is long) return Convert.ToInt64(value, CultureInfo.InvariantCulture);
            if (value is byte[] || value is string) return value;
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The value SqlClient would give for a stored value: by declared type, or, for a computed
        /// column, int for whole numbers, decimal for other numbers and DateTime for stored dates.
        /// </summary>
        internal object ToClr(object raw)
        {
            if (raw == null || raw is DBNull) return DBNull.Value;
            try
            {
                switch (Kind)
                {
                    case ValueKind.String:
                        return raw as string ?? Convert.ToString(raw, CultureInfo.InvariantCulture);
                    case ValueKind.Decimal:
                        decimal d = raw is string ? decimal.Parse((string)raw, NumberStyles.Float, CultureInfo.InvariantCulture) : Convert.ToDecimal(raw, CultureInfo.InvariantCulture);
                        // Adding 0 with the column's scale gives the trailing zeros SQL Server returns.
                        return Math.Round(d, Scale, MidpointRounding.AwayFromZero) + new decimal(0, 0, 0, false, (byte)Scale);
                    case ValueKind.Int32:
                        return Convert.ToInt32(raw, CultureInfo.InvariantCulture);
                    case ValueKind.Int64:
                        return Convert.ToInt64(raw, CultureInfo.InvariantCulture);
                    case ValueKind.Double:
                        return Convert.ToDouble(raw, CultureInfo.InvariantCulture);
                    case ValueKind.Boolean:
                        return Convert.ToInt64(raw, CultureInfo.InvariantCulture) != 0;
                    case ValueKind.DateTime:
                        if (raw is DateTime) return raw;
                        DateTime date;
                        if (raw is string && ((string)raw).Trim().Length == 0) return new DateTime(1900, 1, 1);
                        return raw is string && TryParseDate((string)raw, out date) ? (object)date : raw;
                    default:
                        if (raw is long) return (long)raw >= int.MinValue && (long)raw <= int.MaxValue ? (object)(int)(long)raw : raw;
                        if (raw is double) return Math.Abs((double)raw) < 7.9e27 ? (object)Convert.ToDecimal((double)raw) : raw;
                        string s = raw as string;
                        DateTime stored;
                        if (s != null && s.Length >= 19 && s.Length <= 23 && s[4] == '-' && s[7] == '-' && s[10] == ' ' && s[13] == ':'
                            && DateTime.TryParseExact(s, dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out stored))
                            return stored;
                        return raw;
                }
            }
            catch (FormatException)
            {
                return raw;
            }
            catch (InvalidCastException)
            {
                return raw;
            }
            catch (OverflowException)
            {
                return raw;
            }
        }

        internal Type ClrType
        {
            get
            {
                switch (Kind)
                {
                    case ValueKind.String: return typeof(string);
                    case ValueKind.Decimal: return typeof(decimal);
                    case ValueKind.Int32: return typeof(int);
                    case ValueKind.Int64: return typeof(long);
                    case ValueKind.Double: return typeof(double);
                    case ValueKind.DateTime: return typeof(DateTime);
                    case ValueKind.Boolean: return typeof(bool);
                    default: return null;
                }
            }
        }
    }

    /// <summary>T-SQL CHARINDEX(find, text[, start]): 1-based position, 0 when absent, without case.</summary>
    [SqliteFunction(Name = "CHARINDEX", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal sealed class CharIndexFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            // Fewer than two arguments give NULL in this stub, while SQL Server rejects such a
            // CHARINDEX call as an error.
            if (args.Length < 2 || args[0] is DBNull || args[1] is DBNull) return DBNull.Value;
            string find = Convert.ToString(args[0], CultureInfo.InvariantCulture), text = Convert.ToString(args[1], CultureInfo.InvariantCulture);
            int start = args.Length > 2 ? Math.Max(Convert.ToInt32(args[2], CultureInfo.InvariantCulture) - 1, 0) : 0;
            // The search here always ignores case, while in SQL Server it follows the collation of
            // its inputs, so under a case-sensitive collation SQL Server finds no match where this
            // stub does.
            return start > text.Length ? 0 : text.IndexOf(find, start, StringComparison.OrdinalIgnoreCase) + 1;
        }
    }

    /// <summary>TSQL_TYPEINFO(declared type, n): DATA_TYPE, CHARACTER_MAXIMUM_LENGTH, NUMERIC_PRECISION, NUMERIC_SCALE for n = 0..3.</summary>
    [SqliteFunction(Name = "TSQL_TYPEINFO", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class TypeInfoFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            TSqlType t = TSqlType.Parse(Convert.ToString(args[0], CultureInfo.InvariantCulture));
            switch (Convert.ToInt32(args[1], CultureInfo.InvariantCulture))
            {
                case 0: return t.DataType;
                case 1: return t.CharacterMaximumLength;
                case 2: return t.NumericPrecision;
                default: return t.NumericScale;
            }
        }
    }
}
