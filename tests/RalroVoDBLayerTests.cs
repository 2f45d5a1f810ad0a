/*
 * Tests RalroVo's DBLayer end to end: how values are written as SQL literals under another
 * culture, the insert and update builders with a read-back through DBLayer and straight from the
 * database file, connections kept per thread, and the values its reader helpers give for NULL.
 * xUnit makes a new instance for each test, so the constructor gives each test its own temporary
 * directory, points the process-wide SQLSERVER_DATA_DIR at it and starts ErrorReports. The
 * collection attribute keeps these tests from running in parallel with others that set the same
 * variable. The two database tests call CreateDatabaseWithTestTable first and end by asserting
 * that no error report was taken.
 */
extern alias RalroVoExe;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using Mono.Data.Sqlite;
using RalroVo;
using Xunit;
// Both programs and System.Data have a System.Data.SqlClient; this one is RalroVo's stand-in.
using RalroVoSqlCommand = RalroVoExe::System.Data.SqlClient.SqlCommand;

namespace Tests
{
    // The rules of RalroVo's DBLayer that the start rests on: how values go into SQL text, the
    // insert and update builders, and the reader defaults for NULL, on a database that the SQL
    // Server stand-in holds in a fresh SQLSERVER_DATA_DIR.
    [Collection("SQLSERVER_DATA_DIR")]
    public class RalroVoDBLayerTests : IDisposable
    {
        /// <summary>
        /// Ticker is the primary key, so a second insert with the same ticker would fail. Enabled
        /// is nvarchar(5), just long enough for "False", the longer of the two boolean texts that
        /// AddBooleanValue writes.
        /// </summary>
        private const string TestTable =
            " CREATE TABLE [dbo].[Test Rows] (" +
            "[Ticker] [nvarchar](8) NOT NULL, [Notes] [nvarchar](MAX) NULL, [Type] [nvarchar](50) NULL," +
            "[Price] [decimal](18,2) NULL, [Shares] [int] NULL, [Date] [datetime] NULL, [Enabled] [nvarchar](5) NULL" +
            " CONSTRAINT [PK_Test Rows] PRIMARY KEY CLUSTERED ([Ticker] ASC)" +
            " WITH (PAD_INDEX = OFF, IGNORE_DUP_KEY = OFF) ON [PRIMARY]) ON [PRIMARY]";

        private readonly string dataDir;
        /// <summary>
        /// The 32 hex digits of a new GUID make the name unique for each instance, so
        /// DatabaseExists starts out false in every test.
        /// </summary>
        private readonly string databaseName = "DBLayerTest" + Guid.NewGuid().ToString("N");
        /// <summary>
        /// Set only by CreateDatabaseWithTestTable; it stays null in the culture test, which is why
        /// Dispose checks it.
        /// </summary>
        private DBLayer dbLayer;

        public RalroVoDBLayerTests()
        {
            dataDir = Path.Combine(Path.GetTempPath(), "dblayer-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dataDir);
            // The variable is process-wide, so it is set before anything opens a database and
            // cleared again in Dispose.
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", dataDir);
            ErrorReports.Start();
        }

        public void Dispose()
        {
            if (dbLayer != null)
            {
                // This is done before the directory is deleted below, so that the temporary
                // database is no longer in use.
                dbLayer.DatabaseName = MainForm.DATABASE_NAME;   // closes this thread's connection
            }
            Environment.SetEnvironmentVariable("SQLSERVER_DATA_DIR", null);
            // Delete is recursive. An IOException, such as a file still held, is swallowed and
            // leaves the directory behind rather than failing the test; other exceptions still
            // propagate.
            try { Directory.Delete(dataDir, true); } catch (IOException) { }
        }

        [Fact]
        public void ValuesGoIntoSqlTextTheSameInEveryCulture()
        {
            // The thread's culture is saved here and restored in the finally block, so that de-DE
            // and en-US do not leak into later tests run on this thread.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            try
            {
                // German uses a comma as the decimal separator, so any culture-sensitive
                // formatting would give "1234,5" instead of the "1234.5" expected below.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                // Each single quote is doubled and the whole value is wrapped in quotes: O'Neil's
                // becomes 'O''Neil''s'.
                Assert.Equal("'O''Neil''s'", DBLayer.AddStringValue("O'Neil's"));
                Assert.Equal("CONVERT(datetime,'2009-02-10 15:05:09')", DBLayer.AddDateTimeValue(new DateTime(2009, 2, 10, 15, 5, 9)));
                // With false, the time of day is dropped and only the year-month-day part goes
                // into CONVERT.
                Assert.Equal("CONVERT(datetime,'2009-02-10')", DBLayer.AddDateTimeValue(new DateTime(2009, 2, 10, 15, 5, 9), false));
                Assert.Equal("1234.5", DBLayer.AddDecimalValue(1234.5m));
                Assert.Equal("'True'", DBLayer.AddBooleanValue(true));
                Assert.Equal("'False'", DBLayer.AddBooleanValue(false));
                // Applying AddBrackets twice still gives one pair of brackets, so callers may pass
                // names that are already bracketed.
                Assert.Equal("[Finviz Data]", DBLayer.AddBrackets(DBLayer.AddBrackets("Finviz Data")));

                // A net loss shown by FormatCurrencyString is read back as a number
                // (CreateGainOrLossRecordForm); the defaults "100,000" lose their commas.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
                Assert.Equal("-$1,240.05", DBLayer.FormatCurrencyString(-1240.05m));
                // The round trip returns the same negative amount: the "-$1,240.05" shown above
                // parses back to -1240.05m.
                Assert.Equal(-1240.05m, DBLayer.ConvertFormattedStringToDecimal(DBLayer.FormatCurrencyString(-1240.05m)));
                Assert.Equal("100000", DBLayer.RemoveNumericStringFormatting("100,000"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void InsertAndUpdateBuildersWriteTheRowThatIsReadBack()
        {
            CreateDatabaseWithTestTable();
            DateTime date = new DateTime(2009, 2, 10, 15, 5, 0);

            // The names are mixed on purpose: "Type" has no brackets and the others do. Each value
            // is written by its type: text is quoted, decimal and int are plain numbers, the
            // DateTime goes into CONVERT and the bool becomes quoted text.
            dbLayer.BuildAndExecuteInsertStatement("[Test Rows]", new List<FieldNameAndValueRow>
            {
                new FieldNameAndValueRow("[Ticker]", "ABC"),
                new FieldNameAndValueRow("[Notes]", "O'Neil's pick"),
                new FieldNameAndValueRow("Type", "Portfolio"),
                new FieldNameAndValueRow("[Price]", 12.5m),
                new FieldNameAndValueRow("[Shares]", 100),
                new FieldNameAndValueRow("[Date]", date),
                new FieldNameAndValueRow("[Enabled]", true),
            });
            // The table name is passed without brackets here. The first list becomes the SET part,
            // and the second list matches the row by its ticker.
            dbLayer.BuildAndExecuteUpdateStatement("Test Rows",
                new List<FieldNameAndValueRow>
                {
                    new FieldNameAndValueRow("[Notes]", "it's sold"),
                    new FieldNameAndValueRow("[Type]", " NULL "),
                    new FieldNameAndValueRow("[Enabled]", false),
                },
                new List<FieldNameAndValueRow> { new FieldNameAndValueRow("[Ticker]", "ABC") });

            // The apostrophe comes back intact, which shows that the quote doubling was undone by
            // the database.
            Assert.Equal("it's sold", dbLayer.RetrieveString("[Test Rows]", "[Notes]", "[Ticker]", "ABC"));
            // This overload counts the rows for ticker ABC whose Date equals the inserted value:
            // one row.
            Assert.Equal(1, dbLayer.RetrieveCount("[Test Rows]", "ABC", "[Date]", date));
            Assert.Equal(date, dbLayer.RetrieveMaxValue("[Test Rows]", "[Date]"));
            // The database is opened straight from its file, dataDir plus the database name plus
            // ".db", so these checks do not depend on DBLayer's own reading.
            using (SqliteConnection connection = new SqliteConnection("Data Source=" + Path.Combine(dataDir, databaseName + ".db") + ";Journal Mode=Wal"))
            using (SqliteCommand command = new SqliteCommand("SELECT [Enabled], [Type], [Price], [Shares] FROM [Test Rows]", connection))
            {
                connection.Open();
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    Assert.True(reader.Read());
                    Assert.Equal("False", reader.GetString(0));   // booleans are stored as text
                    Assert.True(reader.IsDBNull(1));              // " NULL " clears the column
                    // The stored numeric may come back as any numeric type, so it is converted
                    // with the invariant culture before it is compared with 12.5m.
                    Assert.Equal(12.5m, Convert.ToDecimal(reader.GetValue(2), CultureInfo.InvariantCulture));
                    Assert.Equal(100, Convert.ToInt32(reader.GetValue(3)));
                }
            }

            // Each thread has its own connection; one disposed by a caller (as GetDatabaseVersion
            // does) is opened again on the next call.
            object otherThreadConnection = null;
            // The other thread stores either the connection or the exception it hit in one object,
            // so a failure there shows up in the assertion below.
            Thread thread = new Thread(() =>
            {
                try { otherThreadConnection = dbLayer.GetOpenSQLConnection(); }
                catch (Exception ex) { otherThreadConnection = ex; }
            });
            thread.Start();
            thread.Join();
            // If the other thread had caught an exception, the type name would be the exception's
            // and this assertion would fail.
            Assert.Equal("SqlConnection", otherThreadConnection.GetType().Name);
            Assert.NotSame(dbLayer.GetOpenSQLConnection(), otherThreadConnection);
            // This disposes the current thread's connection. The RetrieveCount call after it only
            // passes if DBLayer opens a new connection.
            using (dbLayer.GetOpenSQLConnection()) { }
            Assert.Equal(1, dbLayer.RetrieveCount("[Test Rows]"));

            Assert.Empty(ErrorReports.Taken);
        }

        [Fact]
        public void ReaderHelpersGiveTheDefaultForNull()
        {
            CreateDatabaseWithTestTable();
            // Notes is written as NULL, and every column left out is NULL too. This gives each
            // reader helper a NULL to handle.
            dbLayer.BuildAndExecuteInsertStatement("[Test Rows]", new List<FieldNameAndValueRow>
            {
                new FieldNameAndValueRow("[Ticker]", "NUL"),
                new FieldNameAndValueRow("[Notes]", null),
            });

            // The command is RalroVo's SqlCommand, named through the alias, and it runs on
            // DBLayer's open connection for this thread.
            RalroVoSqlCommand command = new RalroVoSqlCommand("SELECT * FROM [Test Rows] WITH (NOLOCK)", dbLayer.GetOpenSQLConnection());
            using (var reader = command.ExecuteReader())
            {
                Assert.True(reader.Read());
                Assert.Equal("NUL", DBLayer.GetReaderValueStringByColumnName(reader, "[Ticker]"));
                // A NULL string comes back as the empty string when no default is given.
                Assert.Equal(string.Empty, DBLayer.GetReaderValueStringByColumnName(reader, "[Notes]"));
                Assert.Equal("CNBC", DBLayer.GetReaderValueStringByColumnName(reader, "[Type]", "CNBC"));
                Assert.Equal(0m, DBLayer.GetReaderValueDecimalByColumnName(reader, "[Price]"));
                // The optional last argument replaces the built-in default of 0 for a NULL
                // decimal.
                Assert.Equal(0.1m, DBLayer.GetReaderValueDecimalByColumnName(reader, "[Price]", 0.1m));
                Assert.Equal(0, DBLayer.GetReaderValueIntByColumnName(reader, "[Shares]"));
                Assert.Equal(int.MinValue, DBLayer.GetReaderValueIntByColumnName(reader, "[Shares]", int.MinValue));
                Assert.Equal(0d, DBLayer.GetReaderValueDoubleByColumnName(reader, "[Price]"));
                Assert.Equal(DateTime.MinValue, DBLayer.GetReaderValueDateTimeByColumnName(reader, "[Date]"));
                // Enabled is NULL, so the given default of true is returned.
                Assert.True(DBLayer.GetReaderValueBooleanByColumnName(reader, "[Enabled]", true));
            }

            Assert.Empty(ErrorReports.Taken);
        }

        // Makes the database as the start does (DatabaseExists, then CREATE DATABASE on master)
        // and a table with the column types the program uses.
        private void CreateDatabaseWithTestTable()
        {
            // A fresh DBLayer is made for each test, and Dispose resets its database name
            // afterwards.
            dbLayer = new DBLayer(null);
            dbLayer.DatabaseName = databaseName;
            Assert.False(dbLayer.DatabaseExists());

            // CREATE DATABASE has to run on master, because the new database cannot be connected
            // to until it exists. The name is switched back to the new database afterwards.
            dbLayer.DatabaseName = MainForm.MASTER_DATABASE_NAME;
            dbLayer.ExecuteDataModificationStatement(new StringBuilder("CREATE DATABASE " + DBLayer.AddBrackets(databaseName)));
            dbLayer.DatabaseName = databaseName;
            Assert.True(dbLayer.DatabaseExists());

            dbLayer.ExecuteDataModificationStatement(new StringBuilder(TestTable));
            // The new table starts empty, which confirms that the DDL ran against the new
            // database.
            Assert.Equal(0, dbLayer.RetrieveCount("[Test Rows]"));
        }

    }
}
