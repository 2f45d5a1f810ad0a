// Stand-in for Microsoft SQL Server: System.Data.SqlClient.SqlConnection. A database is the
// SQLite file <name>.db in the folder named by SQLSERVER_DATA_DIR (else the program's folder);
// "Initial Catalog"/"Database" names it, and master (or no catalog) is that folder itself.
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Unlike the real SqlConnection, which derives from DbConnection, this class implements only
    /// IDisposable, and it opens no pooled connections.
    /// </summary>
    public sealed class SqlConnection : IDisposable
    {
        internal const string MasterDatabase = "master";

        static readonly List<WeakReference> openConnections = new List<WeakReference>();
        static int lastSpid = 50;

        string connectionString = string.Empty;
        string database = MasterDatabase;
        SqliteConnection sqlite;

        internal readonly object SyncRoot = new object();
        internal SqlTransaction ActiveTransaction;
        internal int Spid;

        static SqlConnection()
        {
            SqliteFunction.RegisterFunction(typeof(CharIndexFunction));
            SqliteFunction.RegisterFunction(typeof(TypeInfoFunction));
        }

        public SqlConnection()
        {
        }

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString
        {
            get { return connectionString; }
            set
            {
                if (sqlite != null)
                    throw new InvalidOperationException("Not allowed to change the 'ConnectionString' property. The connection's current state is open.");
                connectionString = value ?? string.Empty;
                DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
                builder.ConnectionString = connectionString;
                object name;
                // DbConnectionStringBuilder accepts any keyword, so an unknown or misspelled
                // keyword is ignored here. The real class throws ArgumentException for it.
                if (!builder.TryGetValue("Initial Catalog", out name) && !builder.TryGetValue("Database", out name))
                    name = null;
                database = string.IsNullOrEmpty(name as string) ? MasterDatabase : (string)name;
            }
        }

        public string Database
        {
            get { return database; }
        }

        public ConnectionState State
        {
            get { return sqlite != null ? ConnectionState.Open : ConnectionState.Closed; }
        }

        public void Open()
        {
            if (sqlite != null)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            if (IsMaster)
                sqlite = OpenFile(":memory:");
            else if (File.Exists(DatabaseFile(database)))
                sqlite = OpenFile(DatabaseFile(database));
            else
                throw new SqlException(4060, "Cannot open database \"" + database + "\" requested by the login. The login failed.");
            lock (openConnections)
            {
                Spid = ++lastSpid;
                openConnections.Add(new WeakReference(this));
            }
        }

        public void Close()
        {
            if (sqlite == null) return;
            lock (SyncRoot)
            {
                if (ActiveTransaction != null) ActiveTransaction.Rollback();
                sqlite.Dispose();
                sqlite = null;
            }
            lock (openConnections)
                openConnections.RemoveAll(r => r.Target == null || r.Target == this);
        }

        public void Dispose()
        {
            Close();
        }

        public SqlTransaction BeginTransaction()
        {
            return BeginTransaction(IsolationLevel.Serializable);
        }

        /// <summary>
        /// The isolationLevel argument is ignored and Serializable is always used. The real class
        /// uses the level it is given, and the parameterless overload uses the server's default
        /// (ReadCommitted).
        /// </summary>
        public SqlTransaction BeginTransaction(IsolationLevel isolationLevel)
        {
            if (sqlite == null)
                throw new InvalidOperationException("Invalid operation. The connection is closed.");
            if (ActiveTransaction != null)
                throw new InvalidOperationException("SqlConnection does not support parallel transactions.");
            lock (SyncRoot)
                // Serializable makes SQLite take the write lock at once (BEGIN IMMEDIATE).
                ActiveTransaction = new SqlTransaction(this, sqlite.BeginTransaction(IsolationLevel.Serializable));
            return ActiveTransaction;
        }

        internal SqliteConnection Sqlite
        {
            get { return sqlite; }
        }

        internal bool IsMaster
        {
            get { return string.Equals(database, MasterDatabase, StringComparison.OrdinalIgnoreCase); }
        }

        /// <summary>The data folder, ending in the directory separator.</summary>
        internal static string DataDirectory
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("SQLSERVER_DATA_DIR");
                folder = Path.GetFullPath(string.IsNullOrEmpty(folder) ? AppDomain.CurrentDomain.BaseDirectory : folder);
                return folder.EndsWith(Path.DirectorySeparatorChar.ToString()) ? folder : folder + Path.DirectorySeparatorChar;
            }
        }

        internal static string DatabaseFile(string name)
        {
            return DataDirectory + name + ".db";
        }

        /// <summary>Opens a SQLite file that waits for other writers instead of failing as locked.</summary>
        internal static SqliteConnection OpenFile(string path)
        {
            // Journal Mode=Default: Mono's provider would otherwise set journal_mode=Delete on every
            // Open, which fails as locked on a WAL file that another connection holds open. WAL is
            // set below, once the busy timeout is in force.
            SqliteConnection connection = new SqliteConnection("Data Source=" + path + ";Pooling=False;Journal Mode=Default");
            connection.Open();
            using (SqliteCommand command = new SqliteCommand("PRAGMA busy_timeout = 240000", connection))
                command.ExecuteNonQuery();
            if (path != ":memory:")
                using (SqliteCommand command = new SqliteCommand("PRAGMA journal_mode = WAL", connection))
                    command.ExecuteNonQuery();
            return connection;
        }

        /// <summary>The open connections of this process (sys.sysprocesses).</summary>
        internal static List<SqlConnection> OpenConnections()
        {
            List<SqlConnection> list = new List<SqlConnection>();
            lock (openConnections)
            {
                openConnections.RemoveAll(r => r.Target == null);
                foreach (WeakReference r in openConnections)
                {
                    SqlConnection c = r.Target as SqlConnection;
                    if (c != null && c.sqlite != null) list.Add(c);
                }
            }
            return list;
        }

        /// <summary>
        /// The connections of other clients (sys.sysprocesses): each other process of this machine that
        /// holds a database's file open (Linux: the links in /proc/&lt;pid&gt;/fd), as its pid and that database.
        /// </summary>
        internal static List<KeyValuePair<int, string>> OtherProcessConnections()
        {
            List<KeyValuePair<int, string>> list = new List<KeyValuePair<int, string>>();
            if (!Directory.Exists("/proc")) return list;
            string folder = DataDirectory;
            int self = Process.GetCurrentProcess().Id;
            byte[] buffer = new byte[4096];
            foreach (string process in Directory.GetDirectories("/proc"))
            {
                int pid;
                if (!int.TryParse(Path.GetFileName(process), out pid) || pid == self) continue;
                string[] links;
                try { links = Directory.GetFiles(process + "/fd"); }
                catch (IOException) { continue; }                   // the process has ended
                catch (UnauthorizedAccessException) { continue; }   // another user's process
                foreach (string link in links)
                {
                    int length = readlink(link, buffer, buffer.Length);
                    if (length <= 0) continue;
                    string file = Encoding.UTF8.GetString(buffer, 0, length);
                    foreach (string suffix in new[] { "-wal", "-shm" })     // the write-ahead log and its shared memory
                        if (file.EndsWith(suffix, StringComparison.Ordinal)) file = file.Substring(0, file.Length - suffix.Length);
                    if (Path.GetDirectoryName(file) + Path.DirectorySeparatorChar != folder || Path.GetExtension(file) != ".db") continue;
                    KeyValuePair<int, string> connection = new KeyValuePair<int, string>(pid, Path.GetFileNameWithoutExtension(file));
                    if (!list.Contains(connection)) list.Add(connection);
                }
            }
            return list;
        }

        [DllImport("libc", SetLastError = true)]
        static extern int readlink(string path, byte[] buffer, int size);
    }
}
