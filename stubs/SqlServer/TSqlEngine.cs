// Stand-in for Microsoft SQL Server (part of System.Data.SqlClient handing on to SQLite):
// rewrites each T-SQL statement of a SqlCommand to SQLite, for the constructs the programs use,
// and carries out the server-side statements SQLite lacks (databases, DBCC, BULK INSERT,
// catalog views, ALTER COLUMN ...). Errors come back as SqlException with SQL Server's text.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    /// <summary>The rows (already read) of one result set.</summary>
    internal sealed class ResultSet
    {
        internal string[] Names = new string[0];
        internal TSqlType[] Types = new TSqlType[0];
        internal List<object[]> Rows = new List<object[]>();
        internal int RecordsAffected = -1;

        internal Type FieldType(int i)
        {
            // SqlClient reports a column's declared type, but here a column whose type maps to no
            // CLR type takes the type of its first non-null value, or string when every row is
            // null.
            Type type = Types[i].ClrType;
            if (type != null) return type;
            object[] row = Rows.Find(r => !(r[i] is DBNull));
            return row != null ? row[i].GetType() : typeof(string);
        }

        /// <summary>DBCC ... WITH TABLERESULTS style rows; callers read MessageText.</summary>
        internal static ResultSet Messages(IEnumerable<string> messages)
        {
            ResultSet result = new ResultSet();
            // One MessageText column, where SQL Server's DBCC table results carry further columns
            // such as the error number, severity and state.
            result.Names = new[] { "MessageText" };
            result.Types = new[] { TSqlType.Parse("nvarchar(2048)") };
            foreach (string message in messages)
                result.Rows.Add(new object[] { message });
            return result;
        }
    }

    internal static class TSqlEngine
    {
        const string PrimaryKeyMark = "/*PRIMARY KEY*/";
        static readonly string[] systemDatabases = { "master", "tempdb", "model", "msdb" };

        sealed class Context
        {
            internal SqlConnection Connection;
            internal SqlParameterCollection Parameters;
            internal int Timeout;

            internal SqliteConnection Sqlite
            {
                get { return Connection.Sqlite; }
            }
        }

        internal static ResultSet Execute(SqlCommand command)
        {
            lock (command.Connection.SyncRoot)
            {
                Context ctx = new Context();
                ctx.Connection = command.Connection;
                ctx.Parameters = command.Parameters;
                // A timeout of zero or less becomes 86400 seconds here, where SqlClient treats
                // zero as no limit.
                ctx.Timeout = command.CommandTimeout <= 0 ? 86400 : command.CommandTimeout;
                List<Token> tokens = TSqlTokenizer.Tokenize(command.CommandText ?? string.Empty);
                ResultSet first = null;
                int affected = -1;
                foreach (List<Token> statement in TSqlTokenizer.Split(tokens, 0, tokens.Count, ";"))
                {
                    ResultSet result;
                    try
                    {
                        result = Dispatch(ctx, Rewrite(ctx, statement));
                    }
                    catch (ArgumentOutOfRangeException ex)
                    {
                        // A statement cut short where the rewrite expects more of it.
                        throw new SqlException(102, "Incorrect syntax near '" + statement[statement.Count - 1].Text + "'.", ex);
                    }
                    if (result.RecordsAffected >= 0) affected = Math.Max(affected, 0) + result.RecordsAffected;
                    // Only the batch's first result set with columns reaches the caller, where SQL
                    // Server returns every result set of the batch.
                    if (first == null && result.Names.Length > 0) first = result;
                }
                first = first ?? new ResultSet();
                first.RecordsAffected = affected;
                return first;
            }
        }

        #region Rewrite of constructs inside a statement

        static List<Token> Rewrite(Context ctx, List<Token> t)
        {
            List<Token> o = new List<Token>();
            int braces = 0;
            string view;
            for (int i = 0; i < t.Count; i++)
            {
                Token k = t[i];
                Token next = i + 1 < t.Count ? t[i + 1] : null;
                if (k.IsName && string.Equals(k.Value, "dbo", StringComparison.OrdinalIgnoreCase) && next != null && next.IsSymbol("."))
                {
                    // Every dbo qualifier is dropped, so all tables share one namespace, unlike
                    // SQL Server's separate schemas.
                    i++;        // [dbo].
                }
                else if (k.Is("WITH") && next != null && next.IsSymbol("(") && i + 2 < t.Count
                    && (t[i + 2].Is("NOLOCK") || (i + 3 < t.Count && t[i + 3].IsSymbol("=") && !t[0].Is("BULK"))))
                {
                    // Table hints and index options are dropped, so NOLOCK gives no dirty reads
                    // here as it can in SQL Server.
                    i = TSqlTokenizer.MatchParen(t, i + 1);     // WITH (NOLOCK), WITH (PAD_INDEX = OFF, ...)
                }
                else if (k.Is("ON") && next != null && next.Kind == TokenKind.Quoted && next.Value.Equals("PRIMARY", StringComparison.OrdinalIgnoreCase))
                {
                    i++;        // ON [PRIMARY]
                }
                else if (k.Is("CLUSTERED") || k.Is("NONCLUSTERED"))
                {
                }
                else if (k.Is("CONVERT") && i + 5 < t.Count && t[i + 1].IsSymbol("(") && t[i + 2].Value.ToLowerInvariant().Contains("date")
                    && t[i + 3].IsSymbol(",") && t[i + 4].Kind == TokenKind.String && t[i + 5].IsSymbol(")"))
                {
                    DateTime date;
                    if (!TSqlType.TryParseDate(t[i + 4].Value, out date))
                        throw new SqlException(241, "Conversion failed when converting date and/or time from character string.");
                    o.Add(new Token(TokenKind.String, TSqlTokenizer.Literal(TSqlType.FormatDate(date))));
                    i += 5;
                }
                else if (k.IsSymbol("{") && next != null && next.Is("fn") && i + 2 < t.Count)
                {
                    string function = t[i + 2].Text.ToUpperInvariant();     // { fn UCASE(x) }
                    // Only UCASE and LCASE are renamed; any other ODBC escape function is passed
                    // on under its ODBC name.
                    o.Add(new Token(TokenKind.Word, function == "UCASE" ? "UPPER" : (function == "LCASE" ? "LOWER" : function)));
                    braces++;
                    i += 2;
                }
                else if (k.IsSymbol("}") && braces > 0)
                {
                    braces--;
                }
                else if (k.Is("master") && i + 2 < t.Count && t[i + 1].IsSymbol(".") && t[i + 2].Is("sys"))
                {
                    i++;        // master.sys.master_files
                }
                else if ((k.Is("sys") || k.Is("INFORMATION_SCHEMA")) && i + 2 < t.Count && t[i + 1].IsSymbol(".") && (view = CatalogView(ctx, k.Text + "." + t[i + 2].Value)) != null)
                {
                    o.Add(new Token(TokenKind.Raw, view));
                    i += 2;
                }
                else if (k.Is("OBJECT_ID") && i + 3 < t.Count && t[i + 1].IsSymbol("(") && t[i + 2].Kind == TokenKind.String && t[i + 3].IsSymbol(")"))
                {
                    string name = TSqlTokenizer.Tokenize(t[i + 2].Value).Last(x => x.IsName).Value;
                    o.Add(new Token(TokenKind.Raw, "(SELECT object_id FROM " + CatalogView(ctx, "sys.objects") + " WHERE name = " + TSqlTokenizer.Literal(name) + ")"));
                    i += 3;
                }
                else if (k.Is("DB_ID") && next != null && next.IsSymbol("("))
                {
                    int close = TSqlTokenizer.MatchParen(t, i + 1);
                    o.Add(new Token(TokenKind.Raw, "(SELECT database_id FROM " + CatalogView(ctx, "sys.databases") + " WHERE name = " + TSqlTokenizer.Join(t, i + 2, close) + ")"));
                    i = close;
                }
                else if (k.Kind == TokenKind.Param && k.Text.Equals("@@SPID", StringComparison.OrdinalIgnoreCase))
                {
                    o.Add(new Token(TokenKind.Number, ctx.Connection.Spid.ToString(CultureInfo.InvariantCulture)));
                }
                else
                {
                    o.Add(k);
                }
            }
            OrderBySelectListNames(o);
            return o;
        }

        /// <summary>
        /// ORDER BY name: SQL Server takes the column of the select list with that name first, also
        /// one given as table.name; SQLite takes such a column only by an alias, so it is qualified.
        /// </summary>
        static void OrderBySelectListNames(List<Token> t)
        {
            int from = TSqlTokenizer.FindTopLevel(t, 0, t.Count, "FROM");
            int order = TSqlTokenizer.FindTopLevel(t, 0, t.Count, "ORDER");
            if (t.Count == 0 || !t[0].Is("SELECT") || from < 0 || order < from) return;
            for (int i = order + 2; i < t.Count; i++)
            {
                if (!t[i].IsName || (i != order + 2 && !t[i - 1].IsSymbol(",")) || (i + 1 < t.Count && t[i + 1].IsSymbol("."))) continue;
                for (int s = 3; s < from; s++)
                {
                    if (t[s].IsName && t[s - 1].IsSymbol(".") && t[s].Value.Equals(t[i].Value, StringComparison.OrdinalIgnoreCase) && (s + 1 == from || t[s + 1].IsSymbol(",")))
                    {
                        t.RemoveAt(i);
                        t.InsertRange(i, t.GetRange(s - 2, 3));
                        i += 2;
                        break;
                    }
                }
            }
        }

        /// <summary>The catalog views the programs query, as SQLite subqueries.</summary>
        static string CatalogView(Context ctx, string name)
        {
            const string userTables = "type IN ('table', 'view') AND name NOT LIKE 'sqlite!_%' ESCAPE '!'";
            const string indexes = "FROM main.sqlite_master i JOIN main.sqlite_master t ON t.type = 'table' AND t.name = i.tbl_name WHERE i.type = 'index' AND i.sql IS NOT NULL";
            string dir = SqlConnection.DataDirectory;
            List<string> databases = name.StartsWith("sys.", StringComparison.OrdinalIgnoreCase) ? systemDatabases.Concat(UserDatabases()).ToList() : null;
            switch (name.ToLowerInvariant())
            {
                case "information_schema.tables":
                    return "(SELECT " + TSqlTokenizer.Literal(ctx.Connection.Database) + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name COLLATE NOCASE AS TABLE_NAME,"
                        + " CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE FROM main.sqlite_master WHERE " + userTables + ")";
                case "information_schema.columns":
                    return "(SELECT " + TSqlTokenizer.Literal(ctx.Connection.Database) + " AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME,"
                        + " p.name COLLATE NOCASE AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.dflt_value AS COLUMN_DEFAULT,"
                        + " CASE WHEN p.\"notnull\" THEN 'NO' ELSE 'YES' END AS IS_NULLABLE, TSQL_TYPEINFO(p.type, 0) AS DATA_TYPE,"
                        + " TSQL_TYPEINFO(p.type, 1) AS CHARACTER_MAXIMUM_LENGTH, TSQL_TYPEINFO(p.type, 2) AS NUMERIC_PRECISION,"
                        + " TSQL_TYPEINFO(p.type, 3) AS NUMERIC_SCALE FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE m." + userTables.Replace(" name ", " m.name ") + ")";
                case "sys.objects":
                    // Only tables, views and marked primary keys appear, with sqlite_master rowids
                    // as ids, where SQL Server's sys.objects also lists other objects such as
                    // unique and foreign key constraints.
                    return "(SELECT rowid AS object_id, name COLLATE NOCASE AS name, CASE type WHEN 'view' THEN 'V' ELSE 'U' END AS type,"
                        + " CASE type WHEN 'view' THEN 'VIEW' ELSE 'USER_TABLE' END AS type_desc, 0 AS parent_object_id FROM main.sqlite_master WHERE " + userTables
                        + " UNION ALL SELECT i.rowid, i.name, 'PK', 'PRIMARY_KEY_CONSTRAINT', t.rowid " + indexes + " AND i.sql LIKE '%" + PrimaryKeyMark + "%')";
                case "sys.indexes":
                    // A table with no index has no row here, where SQL Server gives every table a
                    // row (index_id 0 for a heap); index_id is the index's sqlite_master rowid,
                    // not 1 for a clustered key.
                    return "(SELECT t.rowid AS object_id, i.name COLLATE NOCASE AS name, i.rowid AS index_id,"
                        + " CASE WHEN i.sql LIKE '%" + PrimaryKeyMark + "%' THEN 'CLUSTERED' ELSE 'NONCLUSTERED' END AS type_desc,"
                        + " CASE WHEN i.sql LIKE 'CREATE UNIQUE%' THEN 1 ELSE 0 END AS is_unique,"
                        + " CASE WHEN i.sql LIKE '%" + PrimaryKeyMark + "%' THEN 1 ELSE 0 END AS is_primary_key " + indexes + ")";
                case "sys.databases":
                    // Database ids are positions in this list: master to msdb are 1 to 4, then the
                    // files sorted by name, unlike SQL Server's fixed ids. With alpha and gamma at
                    // 5 and 6, creating beta makes gamma 7.
                    return Values("column1 COLLATE NOCASE AS name, column2 AS database_id, 'ONLINE' AS state_desc, 'MULTI_USER' AS user_access_desc",
                        databases.Select((d, i) => TSqlTokenizer.Literal(d) + ", " + (i + 1)));
                case "sys.master_files":
                    List<string> files = new List<string> { "1, 1, 'master', " + TSqlTokenizer.Literal(dir + "master.mdf") + ", 'ROWS'", "1, 2, 'mastlog', " + TSqlTokenizer.Literal(dir + "mastlog.ldf") + ", 'LOG'" };
                    for (int i = systemDatabases.Length; i < databases.Count; i++)
                    {
                        string file = TSqlTokenizer.Literal(SqlConnection.DatabaseFile(databases[i]));
                        files.Add((i + 1) + ", 1, " + TSqlTokenizer.Literal(databases[i]) + ", " + file + ", 'ROWS'");
                        // The log file is reported as the database's write-ahead file, and its
                        // logical name is the database name plus _log.
                        files.Add((i + 1) + ", 2, " + TSqlTokenizer.Literal(databases[i] + "_log") + ", " + file + " || '-wal', 'LOG'");
                    }
                    return Values("column1 AS database_id, column2 AS file_id, column3 COLLATE NOCASE AS name, column4 AS physical_name, column5 AS type_desc", files);
                case "sys.sysprocesses":
                    // Another process's connection has its pid as spid, negated so that no spid of this process equals it.
                    return Values("column1 AS spid, column2 AS dbid", SqlConnection.OpenConnections().Select(c => new KeyValuePair<int, string>(c.Spid, c.Database))
                        .Concat(SqlConnection.OtherProcessConnections().Select(p => new KeyValuePair<int, string>(-p.Key, p.Value))).Select(c =>
                        c.Key + ", " + (databases.FindIndex(d => string.Equals(d, c.Value, StringComparison.OrdinalIgnoreCase)) + 1)));
                default:
                    return null;
            }
        }

        static string Values(string columns, IEnumerable<string> rows)
        {
            return "(SELECT " + columns + " FROM (VALUES (" + string.Join("), (", rows.ToArray()) + ")))";
        }

        /// <summary>The databases in the data folder, by name.</summary>
        static List<string> UserDatabases()
        {
            string dir = SqlConnection.DataDirectory;
            if (!Directory.Exists(dir)) return new List<string>();
            return Directory.GetFiles(dir, "*.db").Select(Path.GetFileNameWithoutExtension)
                .Where(n => !systemDatabases.Contains(n, StringComparer.OrdinalIgnoreCase))
                .OrderBy(n => n, StringComparer.OrdinalIgnoreCase).ToList();
        }

        #endregion

        #region Statements

        static ResultSet Dispatch(Context ctx, List<Token> t)
        {
            if (t.Count == 0) return new ResultSet();
            Token second = t.Count > 1 ? t[1] : new Token(TokenKind.Symbol, string.Empty);
            // The isolation level is accepted and ignored, where SQL Server would change it for
            // the connection.
            if (t[0].Is("SET") && second.Is("TRANSACTION")) return new ResultSet();    // isolation level: SQLite readers never block
            if (t[0].Is("IF")) return If(ctx, t);
            if (t[0].Is("CREATE") && second.Is("DATABASE")) return CreateDatabase(t[2].Value);
            if (t[0].Is("DROP") && second.Is("DATABASE")) return DropDatabase(t[2].Value);
            if (t[0].Is("ALTER") && second.Is("DATABASE")) return AlterDatabase(t[2].Value);
            if (t[0].Is("DBCC")) return Dbcc(ctx, t);
            if (t[0].Is("BULK") && second.Is("INSERT")) return BulkInsert(ctx, t);
            if (t[0].Is("TRUNCATE") && second.Is("TABLE")) return Truncate(ctx, t);
            if (t[0].Is("CREATE") && second.Is("TABLE")) return CreateTable(ctx, t);
            if (t[0].Is("ALTER") && second.Is("TABLE")) return AlterTable(ctx, t);
            if (t[0].Is("UPDATE")) return Update(ctx, t);
            return Run(ctx, TSqlTokenizer.Join(t));
        }

        /// <summary>IF [NOT] EXISTS (query) statement</summary>
        static ResultSet If(Context ctx, List<Token> t)
        {
            // Only IF [NOT] EXISTS (query) followed by a single statement is handled; other T-SQL
            // IF conditions and an ELSE branch are not.
            int i = t[1].Is("NOT") ? 2 : 1;
            if (!t[i].Is("EXISTS") || !t[i + 1].IsSymbol("("))
                throw new SqlException(102, "Incorrect syntax near '" + t[i].Text + "'.");
            int close = TSqlTokenizer.MatchParen(t, i + 1);
            bool exists = Convert.ToInt64(Run(ctx, "SELECT EXISTS " + TSqlTokenizer.Join(t, i + 1, close + 1)).Rows[0][0]) != 0;
            return exists != (i == 2) ? Dispatch(ctx, t.GetRange(close + 1, t.Count - close - 1)) : new ResultSet();
        }

        static ResultSet CreateDatabase(string name)
        {
            if (systemDatabases.Contains(name, StringComparer.OrdinalIgnoreCase) || File.Exists(SqlConnection.DatabaseFile(name)))
                throw new SqlException(1801, "Database '" + name + "' already exists. Choose a different database name.");
            SqlConnection.OpenFile(SqlConnection.DatabaseFile(name)).Dispose();
            return new ResultSet();
        }

        static ResultSet DropDatabase(string name)
        {
            string file = SqlConnection.DatabaseFile(name);
            if (systemDatabases.Contains(name, StringComparer.OrdinalIgnoreCase) || !File.Exists(file))
                throw new SqlException(3701, "Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
            if (SqlConnection.OpenConnections().Exists(c => string.Equals(c.Database, name, StringComparison.OrdinalIgnoreCase))
                || SqlConnection.OtherProcessConnections().Exists(p => string.Equals(p.Value, name, StringComparison.OrdinalIgnoreCase)))
                throw new SqlException(3702, "Cannot drop database \"" + name + "\" because it is currently in use.");
            foreach (string suffix in new[] { string.Empty, "-wal", "-shm" })
                File.Delete(file + suffix);
            return new ResultSet();
        }

        /// <summary>ALTER DATABASE x SET SINGLE_USER / MULTI_USER: nothing to do for a SQLite file.</summary>
        static ResultSet AlterDatabase(string name)
        {
            // Nothing changes beyond the existence check: SINGLE_USER neither limits nor ends
            // other connections, as it does in SQL Server.
            if (!systemDatabases.Contains(name, StringComparer.OrdinalIgnoreCase) && !File.Exists(SqlConnection.DatabaseFile(name)))
                throw new SqlException(5011, "User does not have permission to alter database '" + name + "', the database does not exist, or the database is not in a state that allows access checks.");
            return new ResultSet();
        }

        /// <summary>DBCC CHECKDB / UPDATEUSAGE / SHRINKDATABASE / SHRINKFILE, on the named database's file.</summary>
        static ResultSet Dbcc(Context ctx, List<Token> t)
        {
            string verb = t[1].Text.ToUpperInvariant();
            List<string> args = new List<string>();
            if (t.Count > 2 && t[2].IsSymbol("("))
                foreach (List<Token> arg in TSqlTokenizer.Split(t, 3, TSqlTokenizer.MatchParen(t, 2), ","))
                    args.Add(arg[0].Value);
            string database = args.Count > 0 && args[0] != "0" ? args[0] : ctx.Connection.Database;
            switch (verb)
            {
                case "CHECKDB":
                    return OnDatabase(ctx, database, sqlite =>
                    {
                        if (args.Count > 1 && args[1].StartsWith("REPAIR", StringComparison.OrdinalIgnoreCase))
                            Run(ctx, "REINDEX", sqlite);
                        List<string> messages = Run(ctx, "PRAGMA integrity_check", sqlite).Rows.Select(r => Convert.ToString(r[0])).Where(m => m != "ok").ToList();
                        messages.Add("CHECKDB found 0 allocation errors and " + messages.Count + " consistency errors in database '" + database + "'.");
                        return ResultSet.Messages(messages);
                    });
                case "UPDATEUSAGE":
                    return OnDatabase(ctx, database, sqlite =>
                    {
                        Run(ctx, "ANALYZE", sqlite);
                        List<string> messages = new List<string>();
                        foreach (object[] table in Run(ctx, "SELECT name FROM main.sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite!_%' ESCAPE '!' ORDER BY name", sqlite).Rows)
                            messages.Add("DBCC UPDATEUSAGE: counts for table '" + table[0] + "': "
                                + Run(ctx, "SELECT COUNT(*) FROM " + TSqlTokenizer.Quote((string)table[0]), sqlite).Rows[0][0] + " rows.");
                        return ResultSet.Messages(messages);
                    });
                case "SHRINKDATABASE":
                    return OnDatabase(ctx, database, sqlite =>
                    {
                        Run(ctx, "VACUUM", sqlite);
                        Run(ctx, "PRAGMA wal_checkpoint(TRUNCATE)", sqlite);
                        return new ResultSet();
                    });
                case "SHRINKFILE":
                    string current = ctx.Connection.Database;
                    bool log = string.Equals(args[0], current + "_log", StringComparison.OrdinalIgnoreCase);
                    if (ctx.Connection.IsMaster || !(log || string.Equals(args[0], current, StringComparison.OrdinalIgnoreCase)))
                        throw new SqlException(8985, "Could not locate file '" + args[0] + "' for database '" + current + "' in sys.database_files. The file either does not exist, or was dropped.");
                    // Any target size in the arguments is ignored, and the whole database or log
                    // is shrunk as far as it goes.
                    Run(ctx, log ? "PRAGMA wal_checkpoint(TRUNCATE)" : "VACUUM");
                    return new ResultSet();
                default:
                    throw new SqlException(2526, "Incorrect DBCC statement. Check the documentation for the correct DBCC syntax and options.");
            }
        }

        /// <summary>Runs work on the SQLite file of database: the command's own connection when it is that database.</summary>
        static ResultSet OnDatabase(Context ctx, string database, Func<SqliteConnection, ResultSet> work)
        {
            if (!ctx.Connection.IsMaster && string.Equals(ctx.Connection.Database, database, StringComparison.OrdinalIgnoreCase))
                return work(ctx.Sqlite);
            string file = SqlConnection.DatabaseFile(database);
            if (systemDatabases.Contains(database, StringComparer.OrdinalIgnoreCase) || !File.Exists(file))
                throw new SqlException(2520, "Could not find database '" + database + "'. The database either does not exist, or was dropped before a statement tried to use it. Verify if the database exists by querying the sys.databases catalog view.");
            using (SqliteConnection sqlite = SqlConnection.OpenFile(file))
                return work(sqlite);
        }

        /// <summary>BULK INSERT table FROM 'file' WITH (FIELDTERMINATOR = ',', ROWTERMINATOR = '|'); dates in the file are M/d/yyyy.</summary>
        static ResultSet BulkInsert(Context ctx, List<Token> t)
        {
            int from = TSqlTokenizer.FindTopLevel(t, 2, t.Count, "FROM");
            string table = t[from - 1].Value, path = t[from + 1].Value;
            string fieldTerminator = "\t", rowTerminator = "\n";
            int with = TSqlTokenizer.FindTopLevel(t, from + 2, t.Count, "WITH");
            if (with >= 0)
                foreach (List<Token> option in TSqlTokenizer.Split(t, with + 2, TSqlTokenizer.MatchParen(t, with + 1), ","))
                {
                    // Only FIELDTERMINATOR and ROWTERMINATOR are read; other BULK INSERT options
                    // such as FIRSTROW are ignored here.
                    string value = option[option.Count - 1].Value.Replace("\\t", "\t").Replace("\\n", "\n").Replace("\\r", "\r");
                    if (option[0].Is("FIELDTERMINATOR")) fieldTerminator = value;
                    if (option[0].Is("ROWTERMINATOR")) rowTerminator = value;
                }

            List<object[]> columns = Run(ctx, "SELECT name, type FROM pragma_table_info(" + TSqlTokenizer.Literal(table) + ")").Rows;
            if (columns.Count == 0)
                throw new SqlException(208, "Invalid object name '" + table + "'.");
            string text;
            try
            {
                text = File.ReadAllText(path);
            }
            catch (Exception ex)
            {
                // Any read failure is reported as operating system error 3, whatever the actual
                // cause.
                throw new SqlException(4861, "Cannot bulk load because the file \"" + path + "\" could not be opened. Operating system error code 3(The system cannot find the path specified.).", ex);
            }
            if (rowTerminator == "\n") text = text.Replace("\r\n", "\n");
            // A line end after the last record (RatingsDAO writes one) ends the file, not the last field.
            else text = text.TrimEnd('\r', '\n');

            int affected = 0;
            Run(ctx, "SAVEPOINT tsql_bulk");
            try
            {
                using (SqliteCommand insert = new SqliteCommand("INSERT INTO " + TSqlTokenizer.Quote(table) + " (" + string.Join(", ", columns.Select(c => TSqlTokenizer.Quote((string)c[0])).ToArray())
                    + ") VALUES (" + string.Join(", ", columns.Select((c, i) => "@p" + i).ToArray()) + ")", ctx.Sqlite))
                {
                    insert.CommandTimeout = ctx.Timeout;
                    for (int i = 0; i < columns.Count; i++) insert.Parameters.Add(new SqliteParameter("@p" + i));
                    string[] rows = text.Split(new[] { rowTerminator }, StringSplitOptions.None);
                    for (int r = 0; r < rows.Length; r++)
                    {
                        if (rows[r].Trim().Length == 0) continue;
                        string[] fields = rows[r].Split(new[] { fieldTerminator }, StringSplitOptions.None);
                        if (fields.Length < columns.Count)
                            throw new SqlException(4832, "Bulk load: An unexpected end of file was encountered in the data file.");
                        for (int c = 0; c < columns.Count; c++)
                            insert.Parameters[c].Value = BulkValue(c == columns.Count - 1 ? string.Join(fieldTerminator, fields, c, fields.Length - c) : fields[c],
                                TSqlType.Parse(Convert.ToString(columns[c][1])), r + 1, c + 1, (string)columns[c][0]);
                        try
                        {
                            affected += insert.ExecuteNonQuery();
                        }
                        catch (SqliteException ex)
                        {
                            throw Map(ctx, ex);
                        }
                    }
                }
                Run(ctx, "RELEASE tsql_bulk");
            }
            catch
            {
                Run(ctx, "ROLLBACK TO tsql_bulk");
                Run(ctx, "RELEASE tsql_bulk");
                throw;
            }
            ResultSet result = new ResultSet();
            result.RecordsAffected = affected;
            return result;
        }

        static object BulkValue(string field, TSqlType type, int row, int column, string name)
        {
            // An empty field is always NULL here, where SQL Server without KEEPNULLS inserts the
            // column's default when it has one.
            if (field.Length == 0) return DBNull.Value;
            DateTime date;
            double number;
            long whole;
            switch (type.Kind)
            {
                case ValueKind.DateTime:
                    if (TSqlType.TryParseDate(field, out date)) return TSqlType.FormatDate(date);
                    break;
                case ValueKind.Decimal:
                case ValueKind.Double:
                    // Decimal fields go through double, so digits beyond double precision are
                    // lost, unlike SQL Server's exact decimal.
                    if (double.TryParse(field, NumberStyles.Float, CultureInfo.InvariantCulture, out number)) return number;
                    break;
                case ValueKind.Int32:
                case ValueKind.Int64:
                case ValueKind.Boolean:
                    if (long.TryParse(field.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out whole)) return whole;
                    break;
                default:
                    return field;
            }
            throw new SqlException(4864, "Bulk load data conversion error (type mismatch or invalid character for the specified codepage) for row " + row + ", column " + column + " (" + name + ").");
        }

        /// <summary>TRUNCATE TABLE x: DELETE FROM x, which SQLite empties at once, and the identity restarts.</summary>
        static ResultSet Truncate(Context ctx, List<Token> t)
        {
            Run(ctx, "DELETE FROM " + TSqlTokenizer.Join(t, 2, t.Count));
            if (Convert.ToInt32(Run(ctx, "SELECT COUNT(*) FROM main.sqlite_master WHERE name = 'sqlite_sequence'").Rows[0][0]) > 0)
                Run(ctx, "DELETE FROM sqlite_sequence WHERE name = " + TSqlTokenizer.Literal(t[t.Count - 1].Value) + " COLLATE NOCASE");
            return new ResultSet();
        }

        /// <summary>CREATE TABLE with T-SQL column types; a PRIMARY KEY constraint becomes a unique index of the same name.</summary>
        static ResultSet CreateTable(Context ctx, List<Token> t)
        {
            int open = t.FindIndex(x => x.IsSymbol("("));
            string table = TSqlTokenizer.Join(t, 2, open);
            List<string> keys = new List<string>();
            List<Token> rest = new List<Token>();
            int close = TSqlTokenizer.MatchParen(t, open);
            for (int i = open + 1; i < close; i++)
            {
                int k = t[i].Is("CONSTRAINT") ? i + 2 : i;
                if (k + 2 < close && t[k].Is("PRIMARY") && t[k + 1].Is("KEY") && t[k + 2].IsSymbol("("))
                {
                    int end = TSqlTokenizer.MatchParen(t, k + 2);
                    // The key becomes a unique index, which does not make its columns NOT NULL as
                    // a SQL Server PRIMARY KEY does.
                    keys.Add(PrimaryKeyIndex(k > i ? t[i + 1].Value : "PK_" + t[open - 1].Value, table, TSqlTokenizer.Join(t, k + 2, end + 1)));
                    i = end;
                }
                else rest.Add(t[i]);
            }
            IEnumerable<string> columns = TSqlTokenizer.Split(rest, 0, rest.Count, ",").Select(ColumnDefinition);
            Run(ctx, "SAVEPOINT tsql_create");
            try
            {
                Run(ctx, "CREATE TABLE " + table + " (" + string.Join(", ", columns.ToArray()) + ")");
                foreach (string key in keys) Run(ctx, key);
                Run(ctx, "RELEASE tsql_create");
            }
            catch
            {
                Run(ctx, "ROLLBACK TO tsql_create");
                Run(ctx, "RELEASE tsql_create");
                throw;
            }
            return new ResultSet();
        }

        static string PrimaryKeyIndex(string name, string table, string columns)
        {
            return "CREATE UNIQUE INDEX " + TSqlTokenizer.Quote(name) + " ON " + table + " " + PrimaryKeyMark + " " + columns;
        }

        /// <summary>A T-SQL column definition (name type [(args)] [IDENTITY (1,1)] [NULL | NOT NULL]) for SQLite.</summary>
        static string ColumnDefinition(List<Token> c)
        {
            if (c[0].Is("CONSTRAINT") || c[0].Is("PRIMARY") || c[0].Is("UNIQUE") || c[0].Is("CHECK") || c[0].Is("FOREIGN") || c.Count < 2)
                return TSqlTokenizer.Join(c);
            List<string> args = new List<string>();
            int i = 2;
            if (i < c.Count && c[i].IsSymbol("("))
            {
                int close = TSqlTokenizer.MatchParen(c, i);
                foreach (List<Token> arg in TSqlTokenizer.Split(c, i + 1, close, ","))
                    args.Add(TSqlTokenizer.Join(arg).Replace(" ", string.Empty));
                i = close + 1;
            }
            bool identity = false;
            List<Token> rest = new List<Token>();
            for (; i < c.Count; i++)
            {
                if (c[i].Is("IDENTITY"))
                {
                    identity = true;
                    // The IDENTITY seed and increment are skipped, and the column numbers from 1
                    // by 1: IDENTITY (100, 5) still yields 1, 2, 3.
                    if (i + 1 < c.Count && c[i + 1].IsSymbol("(")) i = TSqlTokenizer.MatchParen(c, i + 1);
                }
                else rest.Add(c[i]);
            }
            return c[0].Text + " " + (identity ? "INTEGER" : TSqlType.ToSqlite(c[1].Value, args))
                + (rest.Count > 0 ? " " + TSqlTokenizer.Join(rest) : string.Empty) + (identity ? " PRIMARY KEY AUTOINCREMENT" : string.Empty);
        }

        /// <summary>ALTER TABLE x ADD / ALTER COLUMN / DROP COLUMN / ADD CONSTRAINT .. PRIMARY KEY / DROP CONSTRAINT.</summary>
        static ResultSet AlterTable(Context ctx, List<Token> t)
        {
            string table = t[2].Text, name = t[2].Value;
            if (t.Count > 7 && t[3].Is("ADD") && (t[4].Is("PRIMARY") || (t[4].Is("CONSTRAINT") && t[6].Is("PRIMARY"))))
            {
                if (Count(ctx, "type = 'index' AND tbl_name = " + TSqlTokenizer.Literal(name) + " COLLATE NOCASE AND sql LIKE '%" + PrimaryKeyMark + "%'") > 0)
                    throw new SqlException(1779, "Table '" + name + "' already has a primary key defined on it.");
                int open = t.FindIndex(x => x.IsSymbol("("));
                return Run(ctx, PrimaryKeyIndex(t[4].Is("CONSTRAINT") ? t[5].Value : "PK_" + name, table, TSqlTokenizer.Join(t, open, TSqlTokenizer.MatchParen(t, open) + 1)));
            }
            if (t.Count > 4 && t[3].Is("ADD"))
            {
                foreach (List<Token> column in TSqlTokenizer.Split(t, t[4].Is("COLUMN") ? 5 : 4, t.Count, ","))
                {
                    string definition = ColumnDefinition(column);
                    if (definition.EndsWith("AUTOINCREMENT"))
                        // SQLite cannot add a key column: the table is rebuilt, numbering the rows from 1.
                        Rebuild(ctx, name, columns => { columns.Add(definition); return columns; });
                    else
                        Run(ctx, "ALTER TABLE " + table + " ADD COLUMN " + definition);
                }
                return new ResultSet();
            }
            if (t.Count > 5 && t[3].Is("ALTER") && t[4].Is("COLUMN"))
            {
                string definition = ColumnDefinition(t.GetRange(5, t.Count - 5)), column = t[5].Value;
                Rebuild(ctx, name, columns =>
                {
                    int i = columns.FindIndex(d => string.Equals(TSqlTokenizer.Tokenize(d)[0].Value, column, StringComparison.OrdinalIgnoreCase));
                    if (i < 0)
                        throw new SqlException(4924, "ALTER TABLE ALTER COLUMN failed because column '" + column + "' does not exist in table '" + name + "'.");
                    if (string.Equals(TSqlTokenizer.Join(TSqlTokenizer.Tokenize(columns[i])), TSqlTokenizer.Join(TSqlTokenizer.Tokenize(definition)), StringComparison.OrdinalIgnoreCase))
                        return null;
                    columns[i] = definition;
                    return columns;
                });
                return new ResultSet();
            }
            if (t.Count > 5 && t[3].Is("DROP") && t[4].Is("COLUMN"))
            {
                foreach (List<Token> column in TSqlTokenizer.Split(t, 5, t.Count, ","))
                    Run(ctx, "ALTER TABLE " + table + " DROP COLUMN " + TSqlTokenizer.Join(column));
                return new ResultSet();
            }
            if (t.Count > 5 && t[3].Is("DROP") && t[4].Is("CONSTRAINT"))
            {
                // Only index-backed constraints can be dropped here; a default, check or foreign
                // key constraint gives error 3728.
                if (Count(ctx, "type = 'index' AND tbl_name = " + TSqlTokenizer.Literal(name) + " COLLATE NOCASE AND name = " + TSqlTokenizer.Literal(t[5].Value) + " COLLATE NOCASE") == 0)
                    throw new SqlException(3728, "'" + t[5].Value + "' is not a constraint.");
                return Run(ctx, "DROP INDEX " + TSqlTokenizer.Quote(t[5].Value));
            }
            return Run(ctx, TSqlTokenizer.Join(t));
        }

        static int Count(Context ctx, string masterCondition)
        {
            return Convert.ToInt32(Run(ctx, "SELECT COUNT(*) FROM main.sqlite_master WHERE " + masterCondition).Rows[0][0]);
        }

        /// <summary>
        /// Rebuilds a table with edited column definitions (SQLite's way to change columns), keeping
        /// its rows and indexes. edit returns null when nothing changes.
        /// </summary>
        static void Rebuild(Context ctx, string table, Func<List<string>, List<string>> edit)
        {
            List<object[]> found = Run(ctx, "SELECT name, sql FROM main.sqlite_master WHERE type = 'table' AND name = " + TSqlTokenizer.Literal(table) + " COLLATE NOCASE").Rows;
            if (found.Count == 0)
                throw new SqlException(4902, "Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
            string real = (string)found[0][0];
            List<Token> sql = TSqlTokenizer.Tokenize((string)found[0][1]);
            int open = sql.FindIndex(x => x.IsSymbol("("));
            List<string> columns = TSqlTokenizer.Split(sql, open + 1, TSqlTokenizer.MatchParen(sql, open), ",").Select(c => TSqlTokenizer.Join(c)).ToList();
            List<string> edited = edit(new List<string>(columns));
            if (edited == null) return;
            List<string> kept = columns.Select(c => TSqlTokenizer.Tokenize(c)[0].Value)
                .Where(c => edited.Exists(e => string.Equals(TSqlTokenizer.Tokenize(e)[0].Value, c, StringComparison.OrdinalIgnoreCase)))
                .Select(TSqlTokenizer.Quote).ToList();
            List<string> indexes = Run(ctx, "SELECT sql FROM main.sqlite_master WHERE type = 'index' AND sql IS NOT NULL AND tbl_name = " + TSqlTokenizer.Literal(real)).Rows.Select(r => (string)r[0]).ToList();
            string work = TSqlTokenizer.Quote(real + "__rebuild"), copy = string.Join(", ", kept.ToArray());
            Run(ctx, "SAVEPOINT tsql_rebuild");
            try
            {
                Run(ctx, "CREATE TABLE " + work + " (" + string.Join(", ", edited.ToArray()) + ")");
                Run(ctx, "INSERT INTO " + work + " (" + copy + ") SELECT " + copy + " FROM " + TSqlTokenizer.Quote(real) + " ORDER BY rowid");
                Run(ctx, "DROP TABLE " + TSqlTokenizer.Quote(real));
                Run(ctx, "ALTER TABLE " + work + " RENAME TO " + TSqlTokenizer.Quote(real));
                foreach (string index in indexes) Run(ctx, index);
                Run(ctx, "RELEASE tsql_rebuild");
            }
            catch
            {
                Run(ctx, "ROLLBACK TO tsql_rebuild");
                Run(ctx, "RELEASE tsql_rebuild");
                throw;
            }
        }

        /// <summary>
        /// UPDATE target SET [alias.]col = ... FROM a[, b | INNER JOIN b ON ..] WHERE ..: the target
        /// leaves the FROM list (SQLite updates it implicitly), inner joins become WHERE conditions
        /// and SET columns lose their qualifier.
        /// </summary>
        static ResultSet Update(Context ctx, List<Token> t)
        {
            int set = TSqlTokenizer.FindTopLevel(t, 1, t.Count, "SET");
            int from = TSqlTokenizer.FindTopLevel(t, set + 1, t.Count, "FROM");
            int where = TSqlTokenizer.FindTopLevel(t, (from >= 0 ? from : set) + 1, t.Count, "WHERE");
            int setEnd = from >= 0 ? from : (where >= 0 ? where : t.Count);
            IEnumerable<string> assignments = TSqlTokenizer.Split(t, set + 1, setEnd, ",")
                .Select(a => a.Count > 3 && a[1].IsSymbol(".") && a[3].IsSymbol("=") ? TSqlTokenizer.Join(a, 2, a.Count) : TSqlTokenizer.Join(a));
            string target = TSqlTokenizer.Join(t, 1, set), fromText = null;
            List<string> conditions = new List<string>();
            if (from >= 0)
            {
                List<List<Token>> sources = new List<List<Token>>(), ons = new List<List<Token>>();
                List<string> joins = new List<string>();
                int depth = 0;
                for (int i = from + 1; i < (where >= 0 ? where : t.Count); i++)
                {
                    Token k = t[i];
                    if (depth == 0 && (sources.Count == 0 || k.IsSymbol(",") || k.Is("INNER") || k.Is("LEFT") || k.Is("RIGHT") || k.Is("FULL") || k.Is("CROSS") || k.Is("JOIN")))
                    {
                        string join = ",";
                        if (!k.IsSymbol(",") && sources.Count > 0)
                        {
                            for (join = string.Empty; !t[i].Is("JOIN"); i++) join += t[i].Text.ToUpperInvariant() + " ";
                            join += "JOIN";
                        }
                        joins.Add(join);
                        sources.Add(new List<Token>());
                        ons.Add(null);
                        if (sources.Count > 1) continue;
                    }
                    if (depth == 0 && k.Is("ON") && ons[ons.Count - 1] == null) { ons[ons.Count - 1] = new List<Token>(); continue; }
                    if (k.IsSymbol("(")) depth++;
                    if (k.IsSymbol(")")) depth--;
                    (ons[ons.Count - 1] ?? sources[sources.Count - 1]).Add(k);
                }
                string targetName = set == 2 ? t[1].Value : null;
                int found = sources.FindIndex(s => string.Equals(s[s.Count - 1].Value, targetName, StringComparison.OrdinalIgnoreCase));
                if (found >= 0)
                {
                    List<Token> source = sources[found];
                    target = source[0].Text + (source.Count > 1 ? " AS " + source[source.Count - 1].Text : string.Empty);
                    for (int i = 0; i < sources.Count; i++)
                        if (ons[i] != null && (i == found || joins[i] == "INNER JOIN" || joins[i] == "JOIN"))
                        {
                            conditions.Add(TSqlTokenizer.Join(ons[i]));
                            ons[i] = null;
                            joins[i] = ",";
                        }
                    List<string> parts = new List<string>();
                    for (int i = 0; i < sources.Count; i++)
                        if (i != found)
                            parts.Add((parts.Count == 0 ? string.Empty : (joins[i] == "," ? ", " : " " + joins[i] + " ")) + TSqlTokenizer.Join(sources[i])
                                + (ons[i] != null ? " ON " + TSqlTokenizer.Join(ons[i]) : string.Empty));
                    fromText = parts.Count > 0 ? string.Concat(parts.ToArray()) : null;
                }
                else fromText = TSqlTokenizer.Join(t, from + 1, where >= 0 ? where : t.Count);
            }
            if (where >= 0) conditions.Add(TSqlTokenizer.Join(t, where + 1, t.Count));
            return Run(ctx, "UPDATE " + target + " SET " + string.Join(", ", assignments.ToArray()) + (fromText != null ? " FROM " + fromText : string.Empty)
                + (conditions.Count > 0 ? " WHERE (" + string.Join(") AND (", conditions.ToArray()) + ")" : string.Empty));
        }

        #endregion

        #region SQLite

        /// <summary>Runs SQLite text on the command's connection (binding its parameters) or on another file's connection.</summary>
        static ResultSet Run(Context ctx, string sql, SqliteConnection on = null)
        {
            using (SqliteCommand command = new SqliteCommand(sql, on ?? ctx.Sqlite))
            {
                command.CommandTimeout = ctx.Timeout;
                if (on == null)
                    foreach (string name in TSqlTokenizer.Tokenize(sql).Where(x => x.Kind == TokenKind.Param && !x.Text.StartsWith("@@")).Select(x => x.Text).Distinct(StringComparer.OrdinalIgnoreCase))
                    {
                        SqlParameter parameter = ctx.Parameters.Find(name);
                        if (parameter == null)
                            throw new SqlException(137, "Must declare the scalar variable \"" + name + "\".");
                        if (parameter.Value == null)
                            throw new SqlException(8178, "The parameterized query expects the parameter '" + parameter.ParameterName + "', which was not supplied.");
                        command.Parameters.Add(new SqliteParameter(name, TSqlType.ToSqlite(parameter.Value)));
                    }
                ResultSet result = null;
                try
                {
                    using (SqliteDataReader reader = command.ExecuteReader())
                    {
                        do
                        {
                            if (result == null && reader.FieldCount > 0)
                            {
                                result = new ResultSet();
                                result.Names = new string[reader.FieldCount];
                                result.Types = new TSqlType[reader.FieldCount];
                                for (int i = 0; i < reader.FieldCount; i++)
                                {
                                    result.Names[i] = reader.GetName(i);
                                    result.Types[i] = TSqlType.Parse(reader.GetDataTypeName(i));
                                }
                                while (reader.Read())
                                {
                                    object[] row = new object[reader.FieldCount];
                                    for (int i = 0; i < row.Length; i++) row[i] = result.Types[i].ToClr(RawValue(reader, i));
                                    result.Rows.Add(row);
                                }
                            }
                        }
                        while (reader.NextResult());
                        result = result ?? new ResultSet();
                        if (Regex.IsMatch(sql, @"^\s*(INSERT|UPDATE|DELETE)\b", RegexOptions.IgnoreCase))
                            result.RecordsAffected = reader.RecordsAffected;
                    }
                }
                catch (SqliteException ex)
                {
                    throw Map(ctx, ex);
                }
                return result;
            }
        }

        static object RawValue(SqliteDataReader reader, int i)
        {
            try
            {
                return reader.GetValue(i);
            }
            catch (FormatException)
            {
                return reader.GetString(i);     // text in a datetime column that is no date
            }
            catch (InvalidCastException)
            {
                return reader.GetString(i);
            }
        }

        /// <summary>SQLite's error as the error SQL Server reports for the same fault.</summary>
        static SqlException Map(Context ctx, SqliteException ex)
        {
            string message = ex.Message.Substring(ex.Message.LastIndexOf('\n') + 1).Trim();
            Match m;
            if ((m = Regex.Match(message, @"^no such table: (?:main\.)?(.+)$")).Success)
                return new SqlException(208, "Invalid object name '" + m.Groups[1].Value + "'.", ex);
            if ((m = Regex.Match(message, @"^(?:no such column: (?:.*\.)?|table .+ has no column named )(.+)$")).Success)
                return new SqlException(207, "Invalid column name '" + m.Groups[1].Value + "'.", ex);
            if ((m = Regex.Match(message, @"^UNIQUE constraint failed: ([^.]+)\.")).Success)
            {
                List<object[]> key = Run(ctx, "SELECT name FROM main.sqlite_master WHERE type = 'index' AND tbl_name = " + TSqlTokenizer.Literal(m.Groups[1].Value) + " AND sql LIKE '%" + PrimaryKeyMark + "%'").Rows;
                // Every UNIQUE failure is reported as the 2627 primary key violation, where SQL
                // Server gives 2601 for a unique index that is not a primary key.
                return new SqlException(2627, "Violation of PRIMARY KEY constraint '" + (key.Count > 0 ? key[0][0] : "PK_" + m.Groups[1].Value)
                    + "'. Cannot insert duplicate key in object 'dbo." + m.Groups[1].Value + "'.", ex);
            }
            if ((m = Regex.Match(message, @"^NOT NULL constraint failed: ([^.]+)\.(.+)$")).Success)
                return new SqlException(515, "Cannot insert the value NULL into column '" + m.Groups[2].Value + "', table '" + ctx.Connection.Database + ".dbo." + m.Groups[1].Value
                    + "'; column does not allow nulls. INSERT fails.", ex);
            if ((m = Regex.Match(message, @"^(?:table|index) (.+) already exists$")).Success)
                return new SqlException(2714, "There is already an object named '" + m.Groups[1].Value.Trim('"') + "' in the database.", ex);
            if ((m = Regex.Match(message, @"^duplicate column name: (.+)$")).Success)
                return new SqlException(2705, "Column names in each table must be unique. Column name '" + m.Groups[1].Value + "' is specified more than once.", ex);
            if ((m = Regex.Match(message, "^near \"(.*)\": syntax error$")).Success)
                return new SqlException(102, "Incorrect syntax near '" + m.Groups[1].Value + "'.", ex);
            if ((m = Regex.Match(message, @"^no such function: (.+)$")).Success)
                return new SqlException(195, "'" + m.Groups[1].Value + "' is not a recognized built-in function name.", ex);
            if (message.Contains("database is locked") || message.Contains("busy"))
                return new SqlException(-2, "Timeout expired.  The timeout period elapsed prior to completion of the operation or the server is not responding.", ex);
            // Other SQLite errors keep SQLite's message under number 50000, not the number SQL
            // Server would give.
            return new SqlException(50000, message, ex);
        }

        #endregion
    }
}
