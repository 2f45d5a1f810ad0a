/*
 * Runs maintenance actions against one SQL Server database, and installs or removes a SQL Server
 * Express instance. When the form loads, the connection settings start as the local machine, the
 * SQLEXPRESS instance and a fixed database name. A database.config file beside the executable can
 * override them, and then a DBLayer is built from the form. Each action picked in the combo box
 * opens a connection through DBLayer, checks sys.databases for the target database, runs DBCC or
 * ALTER/DROP statements, writes results into the results box and closes the connection in a
 * finally block. Long steps show a StatusForm on its own thread, which is torn down through shared
 * static fields, and caught exceptions go to SendErrorReport for an FTP upload.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Threading;
using System.Text;
using System.Net;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;

namespace DatabaseAdministration
{    
    internal partial class MainForm : Form
    {
        #region Data Members
                
        /// <summary>
        /// Hashes of exceptions already uploaded by SendErrorReport. It is static, so a repeat from
        /// any instance is skipped for the life of the process. A hash is added only after its
        /// report bytes are written, so a report whose upload failed is attempted again on its next
        /// occurrence.
        /// </summary>
        private static List<Int64> reportedExceptionList = new List<Int64>();

        /// <summary>
        /// These three settings start from the machine name and the constants below.
        /// CheckForDatabaseConfigurationFile may replace them during Load, before the DBLayer is
        /// created and before any action reads them through the properties.
        /// </summary>
        private string databaseServerName                 = System.Environment.MachineName;
        private string databaseInstanceName               = MainForm.DATABASE_INSTANCE_NAME;        
        private string fenreliaDatabaseName                 = MainForm.DATABASE_NAME;
        /// <summary>
        /// Chosen by the constructor argument; MainForm_Load uses it to decide between showing
        /// UninstallForm and exiting, or showing this window.
        /// </summary>
        private bool uninstalling                         = false;
        /// <summary>
        /// The window shown during long steps. StartStatusForm assigns it on its own thread and
        /// CloseStatusForm clears it, so only the most recently started status window is tracked.
        /// </summary>
        internal static StatusForm statusForm             = null;
        /// <summary>
        /// Raised for 300 ms by SearchAndDestroyStatusFormViaTimer and polled by
        /// closeStatusFormTimer_Tick, which resets it once it has closed a status window.
        /// </summary>
        internal static bool lookForStatusFormToClose     = false;
        internal  const string DATABASE_INSTANCE_NAME     = "SQLEXPRESS";
        internal  const string DATABASE_NAME              = "RalroVo";
        /// <summary>
        /// Delete, repair and the uninstall pre-check connect here instead of to the target
        /// database, so this tool's own session is not using the database it switches to
        /// SINGLE_USER or drops.
        /// </summary>
        internal  const string MASTER_DATABASE_NAME       = "master";
                
        #endregion

        #region Public Properties
        internal string DatabaseServerName  
        {
            get
            {
                return databaseServerName;
            }
        }

        internal string DatabaseInstanceName 
        {
            get
            {
                return databaseInstanceName;
            }
        }       

        internal string FENRELIADatabaseName
        {
            get
            {
                return fenreliaDatabaseName;
            }
        }

        /// <summary>
        /// Null until MainForm_Load creates it from this form; every action method dereferences it,
        /// so none may run before Load.
        /// </summary>
        private DBLayer dbLayer = null;
        internal DBLayer DBLayer
        {
            get
            {
                return this.dbLayer;
            }
            set
            {
                this.dbLayer = value;
            }
        }

        internal bool Uninstalling
        {
            get { return uninstalling; }
            set { uninstalling = value; }            
        }
        #endregion
                        
        #region Constructors
        /// <summary>
        /// The flag is stored after InitializeComponent and read later in MainForm_Load, which is
        /// where the uninstall or normal path is actually chosen.
        /// </summary>
        internal MainForm(bool uninstalling)
        {
            InitializeComponent();

            this.uninstalling = uninstalling;
        }
        #endregion
                                              
        #region Events
        /// <summary>
        /// Builds the settings and the DBLayer, then either runs the uninstall dialog and exits, or
        /// reveals the main window. Any failure here shows a message, sends a report and ends the
        /// application, because no action can work without the DBLayer.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            try
            {
                // Hidden first so that, on the uninstall path, only the modal UninstallForm is
                // ever seen before the application exits.
                this.Visible = false;

                // Must run before the DBLayer is built so the overridden server, instance and
                // database names are in place for every later connection.
                CheckForDatabaseConfigurationFile();

                this.dbLayer                  = new DBLayer(this);
                
                if (uninstalling)
                {
                    // ShowDialog blocks until the uninstall dialog closes; only then does
                    // Application.Exit end the process.
                    UninstallForm uf = new UninstallForm(this);
                    uf.ShowDialog();
                    
                    Application.Exit();
                }
                else
                {
                    this.Opacity = 100;
                    this.Visible = true;                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to start Database Administration.  Please re-install or contact support@product-support.example", "System Error");
                MainForm.SendErrorReport(ex);
                Application.Exit();
            }
        }

        /// <summary>
        /// Reads database.config line by line and takes the text after the first '=' as the value
        /// for whichever key the line contains, compared case-insensitively as a substring. For
        /// example, "DatabaseName = Sales" sets the database name to "Sales". A missing file keeps
        /// the defaults, and so does an empty value such as "ServerName=". A value holding another
        /// '=' is cut at it, so "DatabaseName=a=b" yields "a". A read error is reported, and values
        /// already read are kept.
        /// </summary>
        private void CheckForDatabaseConfigurationFile()
        {
            try
            {
                // The path is built with a backslash separator next to the running executable.
                string path     = Path.GetDirectoryName(Application.ExecutablePath) + @"\database.config";

                if (File.Exists(path))
                {
                    using (StreamReader reader = File.OpenText(path))
                    {
                        string s;
                        while ((s = reader.ReadLine()) != null)
                        {
                            // SERVERNAME is tested first, then INSTANCENAME, then DATABASENAME, so
                            // a line containing more than one of these words sets only the first
                            // matching setting.
                            if (s.ToUpper().Contains("SERVERNAME"))
                            {
                                string[] iniParts = s.Split('=');
                                if (iniParts.Length > 1 &&
                                    iniParts[1].Trim().Length > 0)
                                {
                                    this.databaseServerName = iniParts[1].Trim();
                                }
                            }
                            else if (s.ToUpper().Contains("INSTANCENAME"))
                            {
                                string[] iniParts = s.Split('=');
                                if (iniParts.Length > 1 &&
                                    iniParts[1].Trim().Length > 0)
                                {
                                    this.databaseInstanceName = iniParts[1].Trim();
                                }
                            }
                            else if (s.ToUpper().Contains("DATABASENAME"))
                            {
                                string[] iniParts = s.Split('=');
                                if (iniParts.Length > 1 &&
                                    iniParts[1].Trim().Length > 0)
                                {
                                    this.fenreliaDatabaseName = iniParts[1].Trim();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Clearing the output on a new selection keeps results from one action from being read as
        /// results of another.
        /// </summary>
        private void actionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            resultsTextBox.Text = string.Empty;
        }

        /// <summary>
        /// Connects to the target database itself and runs DBCC CHECKDB WITH TABLERESULTS, which
        /// returns findings as rows. The MessageText column of each row is appended to the results
        /// box. DATA_PURITY adds checks that stored column values are valid for their types. A
        /// missing database only produces a message, and the connection and status window are
        /// always closed in the finally block.
        /// </summary>
        private void CheckDatabaseIntegrity()
        {
            try
            {
                this.DBLayer.OpenDatabaseConnection(this.DatabaseServerName, this.DatabaseInstanceName, this.fenreliaDatabaseName);
                if (this.BelleRoTradePlanningDatabaseExists)
                {
                    // The status window starts only after the existence check passes, so a missing
                    // database never shows one.
                    Thread statusFormThread = new Thread(new ParameterizedThreadStart(StartStatusForm));
                    statusFormThread.Start("Checking Database Integrity...");

                    StringBuilder execBuilder = new StringBuilder();
                    // Inner double quotes are doubled so the name stays one quoted identifier; for
                    // example a"b becomes "a""b".
                    execBuilder.AppendLine("DBCC CHECKDB(\"" + this.fenreliaDatabaseName.Replace("\"", "\"\"") + "\") WITH TABLERESULTS, DATA_PURITY");
                    using (SqlCommand command = new SqlCommand(execBuilder.ToString(), this.DBLayer.SqlConnection))
                    {
                        // 240 seconds, since a full integrity check can take far longer than the
                        // default command timeout.
                        command.CommandTimeout = 240;
                        try
                        {
                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    string messageText = DBLayer.GetReaderValueStringByColumnName(reader, "MessageText");
                                    AddMessageToResults(messageText);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            // SQL failures are reported together with the statement text that was
                            // sent; the method then carries on to close the status window.
                            MainForm.SendErrorReport(DBLayer.SQLErrorMessage(execBuilder.ToString(), ex), ex);
                        }
                    }
                    MainForm.SearchAndDestroyStatusFormViaTimer();
                }
                else
                {
                    AddMessageToResults("Database does not exist.");
                }              
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
            finally
            {
                this.dbLayer.CloseDatabaseConnection();
                // Repeats the close so the status window also disappears when an exception skipped
                // the earlier close; CloseStatusForm does nothing once statusForm is null.
                MainForm.SearchAndDestroyStatusFormViaTimer();
            }
        }

        /// <summary>
        /// True when sys.databases has a row whose name equals the configured database name, passed
        /// as a parameter. sys.databases is server-wide, so the check gives the same answer from
        /// master or from the target database. It returns false without querying when the DBLayer
        /// connection is not open, and returns false after reporting when the query fails.
        /// </summary>
        private bool BelleRoTradePlanningDatabaseExists
        {
            get
            {
                bool exists = false;

                try
                {
                    if (this.dbLayer.SqlConnection.State == System.Data.ConnectionState.Open)
                    {
                        StringBuilder sqlBuilder = new StringBuilder();
                        sqlBuilder.AppendLine(@"select * from sys.databases where name = @databaseName");

                        using (SqlCommand command = new SqlCommand(sqlBuilder.ToString(), this.DBLayer.SqlConnection))
                        {
                            command.CommandTimeout = 240;
                            command.Parameters.AddWithValue("@databaseName", this.fenreliaDatabaseName);
                            try
                            {
                                using (SqlDataReader reader = command.ExecuteReader())
                                {
                                    while (reader.Read())
                                    {
                                        // Any returned row is enough; the loop only drains the
                                        // reader.
                                        exists = true;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sqlBuilder.ToString(), ex), ex);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    MainForm.SendErrorReport(ex);
                }

                return exists;
            }
        }

        /// <summary>
        /// Drops the target database while connected to master. First CheckForUsers must return
        /// false, then the database is set to SINGLE_USER and dropped. The silent flag suppresses
        /// only the result messages, not error reports. If the database still exists afterward, the
        /// finally block sets it back to MULTI_USER so it is not left locked to one session.
        /// </summary>
        internal void DeleteDatabase(bool silent)
        {
            try
            {
                this.DBLayer.OpenDatabaseConnection(this.DatabaseServerName, this.DatabaseInstanceName, MainForm.MASTER_DATABASE_NAME);                
                if (this.BelleRoTradePlanningDatabaseExists)
                {
                    Thread statusFormThread = new Thread(new ParameterizedThreadStart(StartStatusForm));
                    statusFormThread.Start("Deleting Database...");

                    StringBuilder sqlBuilder = new StringBuilder();

                    // Returning here still runs the finally block, which restores MULTI_USER,
                    // closes the connection and closes the status window already started above.
                    if (this.dbLayer.CheckForUsers()) return;

                    // SINGLE_USER makes the server end other sessions' hold on the database, since
                    // DROP DATABASE fails while the database is in use.
                    sqlBuilder.AppendLine(@"alter database """ + this.fenreliaDatabaseName.Replace("\"", "\"\"") + "\" set SINGLE_USER");
                    DBLayer.ExecuteDataModificationStatementWithoutTransaction(sqlBuilder, this.DBLayer.SqlConnection);

                    sqlBuilder = new StringBuilder();
                    // Bracket quoting doubles any closing bracket; for example a]b becomes [a]]b].
                    sqlBuilder.AppendLine(@"DROP DATABASE [" + this.fenreliaDatabaseName.Replace("]", "]]") + "]");
                    DBLayer.ExecuteDataModificationStatementWithoutTransaction(sqlBuilder, this.DBLayer.SqlConnection);
                    MainForm.SearchAndDestroyStatusFormViaTimer();                   
                    if (!silent) AddMessageToResults("Database successfully dropped from Microsoft SQL Server.");
                }
                else
                {
                    if (!silent) AddMessageToResults("Database does not exist.");
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
            finally
            {
                // After a successful drop this check is false and nothing more runs. When the
                // delete stopped early or DROP failed, the database still exists and MULTI_USER is
                // restored, with the connection reopened to master first if needed.
                if (this.BelleRoTradePlanningDatabaseExists)
                {
                    StringBuilder sqlBuilder = new StringBuilder();

                    if (this.DBLayer.SqlConnection == null || this.DBLayer.SqlConnection.State != System.Data.ConnectionState.Open)
                    {
                        this.DBLayer.OpenDatabaseConnection(this.DatabaseServerName, this.DatabaseInstanceName, MASTER_DATABASE_NAME);
                    }

                    sqlBuilder.AppendLine(@"alter database """ + this.fenreliaDatabaseName.Replace("\"", "\"\"") + "\" set MULTI_USER");

                    DBLayer.ExecuteDataModificationStatementWithoutTransaction(sqlBuilder, this.DBLayer.SqlConnection);
                }
                
                this.dbLayer.CloseDatabaseConnection();
                MainForm.SearchAndDestroyStatusFormViaTimer();
            }
        }

        /// <summary>
        /// Sends a report with an empty message; the exception text carries the details.
        /// </summary>
        internal static void SendErrorReport(Exception ex)
        {
            SendErrorReport(string.Empty, ex); 
        }        

        /// <summary>
        /// Builds a plain-text report and uploads it over FTP, skipping any exception whose hash is
        /// already in reportedExceptionList. The hash is the type's hash code plus the throwing
        /// method's hash code, summed as Int64 so the two Int32 values cannot overflow. Two throws
        /// of the same type from the same method share a key, so only the first is uploaded. A null
        /// exception uses Int64.MinValue, so after one such report later null-exception reports are
        /// skipped. Every failure inside is swallowed.
        /// </summary>
        internal static void SendErrorReport(string errorMessage, Exception ex)
        {
            try
            {
                Int64 exceptionHash = Int64.MinValue;
                if (ex != null)
                {
                    exceptionHash = ex.GetType().GetHashCode() + ex.TargetSite.GetHashCode();
                }

                if (!reportedExceptionList.Contains(exceptionHash))
                {
                    StringBuilder exceptionBuilder = new StringBuilder();                    
                    exceptionBuilder.AppendLine("Database Administration");
                    exceptionBuilder.AppendLine("Machine Name: " + System.Environment.MachineName.ToString());
                    exceptionBuilder.AppendLine("User Name: " + System.Environment.UserName.ToString());                    
                    exceptionBuilder.AppendLine("Culture: " + System.Globalization.CultureInfo.CurrentCulture.Name);
                    exceptionBuilder.AppendLine("====================================================================================================");

                    exceptionBuilder.AppendLine("Message: " + errorMessage);

                    if (ex != null)
                    {
                        exceptionBuilder.AppendLine("====================================================================================================");
                        exceptionBuilder.AppendLine(ex.ToString());
                    }
                    
                    exceptionBuilder.AppendLine("====================================================================================================");
                    exceptionBuilder.AppendLine("Stack Trace:");
                    exceptionBuilder.AppendLine("====================================================================================================");

                    // This is the stack of the code calling SendErrorReport, not of the exception;
                    // only method names are listed, one per frame. The exception's own trace is
                    // already included by ex.ToString above.
                    StackTrace st  = new StackTrace();
                    StackFrame[] sf = st.GetFrames();
                    foreach (StackFrame frame in sf)
                    {
                        exceptionBuilder.AppendLine("  " + frame.GetMethod().Name);
                    }

                    // A new Guid keeps file names unique, and the local time parts follow it
                    // without zero padding; for example 9 hours 5 minutes appears as ".9.5."
                    // instead of ".09.05.".
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://ftp.product-support.example/error_reports/" + Guid.NewGuid() + " - " + DateTime.Now.Year + "." + DateTime.Now.Month + "." + DateTime.Now.Day + "." + DateTime.Now.Hour + "." + DateTime.Now.Minute + "." + DateTime.Now.Second + "." + DateTime.Now.Millisecond + ".txt");
                    request.Method = WebRequestMethods.Ftp.UploadFile;                    
                    request.Credentials = new NetworkCredential("<ftp-user>", "<ftp-password>");
                    // Passive mode has the client open the data connection, and binary mode sends
                    // the UTF-8 bytes unchanged.
                    request.UsePassive = true;
                    request.UseBinary = true;
                    request.KeepAlive = false;
                    byte[] fileBytes = new UTF8Encoding().GetBytes(exceptionBuilder.ToString());                   
                    using (Stream writer = request.GetRequestStream())
                    {
                        writer.Write(fileBytes, 0, fileBytes.Length);
                        // The hash is recorded once the bytes are written, just before the request
                        // stream is disposed.
                        reportedExceptionList.Add(exceptionHash);
                    }                    
                }            
            }
            catch(Exception)
            {
                //  Eat it.  Nothing is left to report an error from the error reporting itself.
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs the repair that does not allow data loss (REPAIR_REBUILD).
        /// </summary>
        private void RepairDatabase()
        {
            RepairDatabase(false);
        }

        /// <summary>
        /// Runs the repair that may remove damaged data (REPAIR_ALLOW_DATA_LOSS).
        /// </summary>
        private void RepairDatabaseAllowDataLoss()
        {
            RepairDatabase(true);
        }

        /// <summary>
        /// Repairs the target database while connected to master. When CheckForUsers returns false,
        /// the database is set to SINGLE_USER, which DBCC CHECKDB repair options require. It then
        /// runs CHECKDB with REPAIR_REBUILD, or with REPAIR_ALLOW_DATA_LOSS when allowDataLoss is
        /// true, and streams the MessageText rows into the results box. The finally block restores
        /// MULTI_USER whenever the database still exists, then closes the connection and the status
        /// window.
        /// </summary>
        private void RepairDatabase(bool allowDataLoss)
        {
            StringBuilder sqlBuilder;

            try
            {
                this.DBLayer.OpenDatabaseConnection(this.DatabaseServerName, this.DatabaseInstanceName, MASTER_DATABASE_NAME);
                if (this.BelleRoTradePlanningDatabaseExists)
                {
                    sqlBuilder                              = new StringBuilder();
                    // Checked before the status window starts, so returning here leaves no status
                    // window open; the finally block still restores MULTI_USER and closes the
                    // connection.
                    if (this.dbLayer.CheckForUsers()) return;

                    Thread statusFormThread = new Thread(new ParameterizedThreadStart(StartStatusForm));
                    statusFormThread.Start("Repairing Database...");

                    sqlBuilder.AppendLine(@"alter database """ + this.fenreliaDatabaseName.Replace("\"", "\"\"") + "\" set SINGLE_USER");
                    DBLayer.ExecuteDataModificationStatementWithoutTransaction(sqlBuilder, this.DBLayer.SqlConnection);

                    sqlBuilder = new StringBuilder();                    
                    if (allowDataLoss)
                    {
                        sqlBuilder.AppendLine(@"DBCC CHECKDB(""" + this.fenreliaDatabaseName.Replace("\"", "\"\"") + "\",REPAIR_ALLOW_DATA_LOSS) WITH TABLERESULTS");                        
                    }
                    else
                    {
                        sqlBuilder.AppendLine(@"DBCC CHECKDB(""" + this.fenreliaDatabaseName.Replace("\"", "\"\"") + "\",REPAIR_REBUILD) WITH TABLERESULTS");
                    }                   

                    using (SqlCommand command = new SqlCommand(sqlBuilder.ToString(), this.DBLayer.SqlConnection))
                    {
                        command.CommandTimeout = 240;
                        try
                        {
                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    string messageText              = DBLayer.GetReaderValueStringByColumnName(reader, "MessageText");
                                    AddMessageToResults(messageText);    
                                }
                            }
                        }
                        catch (Exception ex)
                        {                            
                            MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sqlBuilder.ToString(), ex), ex);                            
                        }
                    }                        
                                       
                    MainForm.SearchAndDestroyStatusFormViaTimer();                   
                }
                else
                {
                    AddMessageToResults("Database does not exist.");
                }              
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
            finally
            {
                if (this.BelleRoTradePlanningDatabaseExists)
                {
                    sqlBuilder = new StringBuilder();

                    if (this.DBLayer.SqlConnection == null || this.DBLayer.SqlConnection.State != System.Data.ConnectionState.Open)
                    {
                        this.DBLayer.OpenDatabaseConnection(this.DatabaseServerName, this.DatabaseInstanceName, MASTER_DATABASE_NAME);
                    }

                    sqlBuilder.AppendLine(@"alter database """ + this.fenreliaDatabaseName.Replace("\"", "\"\"") + "\" set MULTI_USER");
                    DBLayer.ExecuteDataModificationStatementWithoutTransaction(sqlBuilder, this.DBLayer.SqlConnection);
                }
                this.dbLayer.CloseDatabaseConnection();
                MainForm.SearchAndDestroyStatusFormViaTimer();
            }
        }
        
        /// <summary>
        /// Adds Ctrl+A select-all to the results box. SuppressKeyPress keeps the key from also
        /// reaching the box as a character.
        /// </summary>
        private void resultsTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                TextBox box = (TextBox)sender;
                // Both operands are bool, so the non-short-circuit & gives the same result as &&.
                if(e.Control & e.KeyCode == Keys.A)
                {
                    box.SelectAll();                    
                    e.SuppressKeyPress = true;
                }
            }
            catch(Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Rebuilds the whole text as the old text plus the new message, each through AppendLine,
        /// then moves the caret to the end and scrolls to it. The old text already ends in a line
        /// break, so messages are separated by a blank line. For example, "A\r\n" plus "B" gives
        /// "A\r\n\r\nB\r\n". Empty existing text adds no leading line.
        /// </summary>
        internal void AddMessageToResults(string message)
        {
            try
            {
                StringBuilder builder = new StringBuilder();
                if(this.resultsTextBox.Text.Length > 0)
                {
                    builder.AppendLine(this.resultsTextBox.Text);
                }                
                builder.AppendLine(message);
                this.resultsTextBox.Text = builder.ToString();
                this.resultsTextBox.SelectionStart = this.resultsTextBox.Text.Length;
                this.resultsTextBox.ScrollToCaret();
            }
            catch(Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Clears the output, requires a selection, then dispatches on the displayed text of the
        /// selected item. The case labels must match the combo box item strings character for
        /// character, spelling included. Text that matches no case does nothing and shows no
        /// message.
        /// </summary>
        private void runButton_Click(object sender, EventArgs e)
        {
            try
            {
                resultsTextBox.Text = string.Empty;
                if (actionComboBox.SelectedIndex == -1)
                {                    
                    AddMessageToResults("Please select an item from the Action List.");
                    return;
                }

                switch (actionComboBox.Items[actionComboBox.SelectedIndex].ToString())
                {                    
                    case "Add User to SQL Server Adminsitrative Role":
                        LaunchSQLServerSurfaceAreaConfiguration();
                        break;
                    case "Delete BelleRo Trade Planning Database":
                        DeleteDatabase(false);
                        break;
                    case "Install Microsoft SQL Server":
                        InstallSQLServer();
                        break;
                    case "Uninstall Microsoft SQL Server":
                        UninstallSQLServer(false);
                        break;
                    case "Shrink Transaction Log File":
                        ShrinkTransactionLogFile();
                        break;
                    case "Shrink Database":
                        ShrinkDatabase();
                        break;
                    case "Check Databae Integrity":
                        CheckDatabaseIntegrity();
                        break;
                    case "Update Usage":
                        UpdateUsage();
                        break;
                    case "Repair Database":
                        RepairDatabase();
                        break;
                    case "Repair Database (Allow Data Loss)":
                        RepairDatabaseAllowDataLoss();
                        break;
                }                
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Connects to the target database, because DBCC SHRINKFILE acts on files of the current
        /// database. It shrinks the log file to a target of 1 MB. The logical log file name is
        /// taken to be the database name plus "_log"; for example database Sales gives "Sales_log".
        /// </summary>
        private void ShrinkTransactionLogFile()
        {
            try
            {
                this.DBLayer.OpenDatabaseConnection(this.DatabaseServerName, this.DatabaseInstanceName, this.fenreliaDatabaseName);
                if (this.BelleRoTradePlanningDatabaseExists)
                {
                    Thread statusFormThread = new Thread(new ParameterizedThreadStart(StartStatusForm));
                    statusFormThread.Start("Shrinking Log File...");

                    StringBuilder execBuilder = new StringBuilder();
                    execBuilder.AppendLine("DBCC SHRINKFILE(\"" + this.fenreliaDatabaseName.Replace("\"", "\"\"") + "_log\", 1)");
                    DBLayer.ExecuteDataModificationStatementWithoutTransaction(execBuilder, this.DBLayer.SqlConnection);

                    MainForm.SearchAndDestroyStatusFormViaTimer();
                    AddMessageToResults("Shrink Transaction Log File Action completed successfully.");
                }
                else
                {
                    AddMessageToResults("Database does not exist.");
                }
            }
            catch(Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
            finally
            {
                this.dbLayer.CloseDatabaseConnection();
                MainForm.SearchAndDestroyStatusFormViaTimer();
            }                      
        }

        /// <summary>
        /// Connects to the target database and runs DBCC SHRINKDATABASE on it. NO_INFOMSGS
        /// suppresses informational messages, and a fixed success line is shown once the statement
        /// returns.
        /// </summary>
        private void ShrinkDatabase()
        {
            try
            {
                this.DBLayer.OpenDatabaseConnection(this.DatabaseServerName, this.DatabaseInstanceName, this.fenreliaDatabaseName);
                if (this.BelleRoTradePlanningDatabaseExists)
                {
                    Thread statusFormThread = new Thread(new ParameterizedThreadStart(StartStatusForm));
                    statusFormThread.Start("Shrinking Database...");

                    StringBuilder execBuilder = new StringBuilder();
                    execBuilder.AppendLine("DBCC SHRINKDATABASE(\"" + this.fenreliaDatabaseName.Replace("\"", "\"\"") + "\") WITH NO_INFOMSGS");
                    DBLayer.ExecuteDataModificationStatementWithoutTransaction(execBuilder, this.DBLayer.SqlConnection);                    

                    MainForm.SearchAndDestroyStatusFormViaTimer();
                    AddMessageToResults("Shrink Database Action completed successfully.");
                }
                else
                {
                    AddMessageToResults("Database does not exist.");
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
            finally
            {
                this.dbLayer.CloseDatabaseConnection();
                MainForm.SearchAndDestroyStatusFormViaTimer();
            }
        }

        /// <summary>
        /// After making sure the setup file is in the temp folder, starts it through cmd with /qb
        /// (basic progress UI). ADDUSERASADMIN=1 adds the current user as an administrator,
        /// ADDLOCAL lists the components, and the configured instance name is passed. Only a
        /// failure of Process.Start itself is retried, up to 10 more times with 500 ms between
        /// tries, so at most 11 starts. The method does not wait for setup to finish, and any other
        /// failure is swallowed.
        /// </summary>
        private void InstallSQLServer()
        {
            try            
            {
                if (DownloadSQLServerSetup())
                {                                        
                    int runAttempts = 0;   
                    StringBuilder messageBuilder = new StringBuilder();
                    messageBuilder.AppendLine("The Microsoft SQL Server install has started.");
                    messageBuilder.AppendLine();
                    messageBuilder.AppendLine(@"Windows may ask for permission to run the setup.  Please be sure to watch for any flashing items in your Windows Taskbar at the bottom of the screen.  If prompted, click Allow or Continue to run Microsoft SQL Server.");
                    messageBuilder.AppendLine();
                    messageBuilder.AppendLine("The Microsoft SQL Server Setup will automatically close when it is finished.");
                    AddMessageToResults(messageBuilder.ToString());

                    while (true)
                    {
                        try
                        {
                            // The setup path is wrapped in quotes because the temp file name
                            // contains spaces.
                            string args                             = @"/c """ + sqlServerSetupFileName + @""" /qb ADDUSERASADMIN=1 ADDLOCAL=SQL_Engine,Connectivity instancename=" + this.databaseInstanceName;
                            ProcessStartInfo processInfo            = new ProcessStartInfo(@"cmd", args);
                            processInfo.CreateNoWindow              = true;
                            processInfo.UseShellExecute             = false;
                            processInfo.RedirectStandardError       = true;
                            processInfo.RedirectStandardOutput      = true;
                            // Leaving the using block disposes only the Process handle; the
                            // started setup keeps running on its own.
                            using(Process p = Process.Start(processInfo))
                            {
                                break;
                            }                                                                            
                        }
                        catch
                        {                            
                            if (runAttempts < 10)
                            {
                                runAttempts++;
                                AddMessageToResults("Unable to run the Microsoft SQL Server Setup.");
                                AddMessageToResults("The two most common reasons are as follows:");
                                AddMessageToResults(@"  1) Antivirus software is preventing it from running.");
                                AddMessageToResults(@"  2) Windows is currently asking permission to run the file.  Please be sure to watch for any flashing items in your Windows Taskbar at the bottom of the screen.  If prompted, click Allow or Continue to run Microsoft SQL Server.");
                                Thread.Sleep(500);
                            }
                            else
                            {
                                AddMessageToResults("Unable to run install after 10 attempts.");
                                break;
                            }
                        }
                    }
                }                
            }
            catch
            {
            }
        }

        /// <summary>
        /// Removes the configured instance with its setup program using REMOVE=ALL. When not silent
        /// and the target database still exists, it stops with a message so the database is deleted
        /// first. Connection errors during that check are swallowed, so uninstall can go on when
        /// the server is not reachable. The user is sent to the Services console to stop the
        /// service, setup is started with the same 10-retry rule as install, and this form closes
        /// (or the application exits when silent) once setup is running.
        /// </summary>
        internal void UninstallSQLServer(bool silent)
        {
            try
            {
                try
                {                    
                    this.DBLayer.OpenDatabaseConnection(this.DatabaseServerName, this.DatabaseInstanceName, MASTER_DATABASE_NAME);
                    if(this.BelleRoTradePlanningDatabaseExists)
                    {
                        if (!silent)
                        {
                            AddMessageToResults("Please delete the BelleRo Trade Planning Database before attempting to uninstalling Microsoft SQL Server.");
                            this.dbLayer.CloseDatabaseConnection();
                            return;
                        }                        
                    }
                    this.dbLayer.CloseDatabaseConnection();
                }
                catch
                {

                }
                if (DownloadSQLServerSetup())
                {                    
                    // Opens the Services console so the user can stop the SQL Server service as
                    // the next message box describes; the box is modal, so setup starts only after
                    // OK.
                    Process.Start("services.msc");

                    StringBuilder messageBuilder = new StringBuilder();
                    messageBuilder.AppendLine("Please follow these instructions to stop the 'SQL Server (SQLEXPRESS)' Service:");
                    messageBuilder.AppendLine();
                    messageBuilder.AppendLine(@"   1) Locate 'SQL Server (SQLEXPRESS)' in the Services screen that just opened.");
                    messageBuilder.AppendLine(@"   2) Right-click on it and select Stop from the menu that appears.");
                    messageBuilder.AppendLine(@"   3) Return to this screen and press the OK Button.");
                    MessageBox.Show(messageBuilder.ToString(), "Microsoft SQL Server Uninstall (Manual Step Required)");
                    // Closes any status window still open from the download before setup is
                    // launched.
                    MainForm.SearchAndDestroyStatusFormViaTimer();
                    
                    int runAttempts = 0;   
                 
                    while (true)
                    {
                        try
                        {
                            string args                         = @"/c """ + sqlServerSetupFileName + @""" /qb REMOVE=ALL instancename=" + this.databaseInstanceName;
                            ProcessStartInfo processInfo        = new ProcessStartInfo(@"cmd", args);
                            processInfo.CreateNoWindow          = true;
                            processInfo.UseShellExecute         = false;
                            processInfo.RedirectStandardError   = true;
                            processInfo.RedirectStandardOutput  = true;
                            using (Process p = Process.Start(processInfo))
                            {  
                                StringBuilder honestDude            = new StringBuilder();
                                honestDude.AppendLine("The Microsoft SQL Server uninstall has started.");
                                honestDude.AppendLine();
                                // Only the non-silent path closes this form, so only that wording
                                // says the tool will exit; the silent path ends the whole
                                // application below.
                                if (!silent)
                                {
                                    honestDude.AppendLine("Database Administration will exit once you click the OK button on this screen to prevent any conflicts while Microsoft SQL Server is uninstalling.");
                                    honestDude.AppendLine();
                                }
                                honestDude.AppendLine(@"Windows may ask for permission to run the setup.  Please be sure to watch for any flashing items in your Windows Taskbar at the bottom of the screen.  If prompted, click Allow or Continue to run Microsoft SQL Server.");
                                honestDude.AppendLine();
                                honestDude.AppendLine("The Microsoft SQL Server Setup will automatically close when it is finished.");
                                MessageBox.Show(honestDude.ToString(), "Microsoft SQL Server Uninstall");
                                if (!silent)
                                {
                                    this.Close();
                                }
                                else
                                {
                                    Application.Exit();
                                }                                                               
                                break;
                            }                                                                            
                        }
                        catch
                        {                            
                            if (runAttempts < 10)
                            {
                                runAttempts++;
                                if (!silent)
                                {
                                    AddMessageToResults("Unable to run the Microsoft SQL Server Setup.");                                    
                                }
                                Thread.Sleep(500);
                            }
                            else
                            {
                                if (!silent)
                                {
                                    AddMessageToResults("Unable to run Microsoft SQL Server 2005 Express Setup after 10 attempts.");                                    
                                }
                                else
                                {
                                    // In silent mode the failure is shown as a message box because
                                    // no results box is being watched, and the method ends without
                                    // closing the application.
                                    MessageBox.Show("Unable to run the Microsoft SQL Server Setup.", "Notification");
                                    return;
                                }                                
                                break;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
        }
                
        /// <summary>
        /// A fixed file name in the user's temp folder; GetTempPath ends with a separator, so plain
        /// concatenation gives a valid path. Install, uninstall and download all use this one path.
        /// </summary>
        private static string sqlServerSetupFileName
        {
            get
            {
                string tempDir = Path.GetTempPath();
                string setupFileName = tempDir + @"SQL Server 2005 Express Setup.exe";
                return setupFileName;
            }
        }

        /// <summary>
        /// Returns true at once when the setup file already exists in the temp folder, without
        /// checking its contents. Otherwise it downloads the file while a status window shows. On
        /// any error it asks whether to retry and deletes the partial file. Answering No rethrows
        /// to an empty catch, so the method returns false. The status window is closed in every
        /// case.
        /// </summary>
        private bool DownloadSQLServerSetup()
        {
            bool success = false;
            
            try
            {
                if (File.Exists(sqlServerSetupFileName))
                {
                    success = true;
                }
                else
                {                    
                    try
                    {
                        Thread statusFormThread = new Thread(new ParameterizedThreadStart(StartStatusForm));
                        statusFormThread.Start("Downloading Microsoft SQL Server...");

                        while (true)
                        {
                            try
                            {
                                string url                              = @"https://www.microsoft.com/downloads/info.aspx?na=41&srcfamilyid=26435597-b28e-4568-9d16-017bdf47abdc&srcdisplaylang=en&u=https%3a%2f%2fdownload.microsoft.com%2fdownload%2f8%2f4%2fD%2f84DFA98B-CA99-4D53-81C5-CECFF9D20A38%2fSQLEXPR.EXE";
                                HttpWebRequest req                      = (HttpWebRequest)WebRequest.Create(url);
                                req.KeepAlive                           = false;
                                // Both timeouts are 1,200,000 ms, which is 20 minutes, to allow
                                // for a large download on a slow link.
                                req.ReadWriteTimeout                    = 1200000;
                                req.Timeout                             = 1200000;

                                // The file is created before the request is sent, so a failed
                                // response leaves an empty file; the catch below deletes it once
                                // this using block has closed it.
                                using (FileStream f = new FileStream(sqlServerSetupFileName, FileMode.Create))
                                {
                                    using (HttpWebResponse res = (HttpWebResponse)req.GetResponse())
                                    {
                                        using (Stream ReadStream = res.GetResponseStream())
                                        {
                                            int bufferSize = 2048;
                                            int getLength;
                                            Byte[] BytesRead = new Byte[2048];
                                            do
                                            {
                                                // Copies in 2048-byte chunks until Read returns 0 at
                                                // the end of the stream; that last Write of 0 bytes
                                                // changes nothing.
                                                getLength = ReadStream.Read(BytesRead, 0, bufferSize);
                                                f.Write(BytesRead, 0, getLength);
                                            }
                                            while (getLength > 0);
                                            success = true;
                                            // Leaves the retry loop only after the whole body has
                                            // been copied; success is set just before.
                                            break;
                                        }
                                    }
                                }
                            }
                            catch
                            {
                                DialogResult tryAgainResult = MessageBox.Show(@"Unable to download the Microsoft SQL Server Setup.  Would you like to retry?", "Confirmation", MessageBoxButtons.YesNo);
                                File.Delete(sqlServerSetupFileName);
                                if (tryAgainResult == DialogResult.No)
                                {
                                    throw;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                    finally
                    {
                        MainForm.SearchAndDestroyStatusFormViaTimer();
                    }
                }
            }
            catch(Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            return success;
        }
                
        /// <summary>
        /// Shows step-by-step instructions in the results box, then launches the first SqlSAC.exe
        /// found in the two Program Files locations. If neither exists, nothing is launched and no
        /// further message is shown.
        /// </summary>
        private void LaunchSQLServerSurfaceAreaConfiguration()
        {
            try
            {
                StringBuilder messageBuilder = new StringBuilder();
                messageBuilder.AppendLine(@"SQL Server 2005 Surface Area Configuration tool will now be launched.");
                messageBuilder.AppendLine(@"Please read the following instructions on how to add your Windows User as an Administrator in Microsoft SQL Server:");
                messageBuilder.AppendLine();
                messageBuilder.AppendLine(@"1)  Click the 'Add New Administrator' link in SQL Server 2005 Surface Area Configuration.");
                messageBuilder.AppendLine(@"2)  Click the '>>' button in the middle of the screen.");
                messageBuilder.AppendLine(@"3)  Click the OK Button at the bottom of the SQL Server User Provisioning Screen.");
                this.AddMessageToResults(messageBuilder.ToString());

                List<string> sqlSACFileNames = new List<string>();
                sqlSACFileNames.Add(@"c:\\Program Files\\Microsoft SQL Server\\90\\Shared\\SqlSAC.exe");
                sqlSACFileNames.Add(@"c:\\Program Files (x86)\\Microsoft SQL Server\\90\\Shared\\SqlSAC.exe");

                foreach (string f in sqlSACFileNames)
                {
                    if (File.Exists(f))
                    {
                        Process.Start(f);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Runs on its own thread: Application.Run gives that thread a message loop, so the status
        /// window keeps painting while the UI thread is blocked in a long SQL command or download.
        /// It returns only when that window closes, which ends the thread.
        /// </summary>
        internal void StartStatusForm(object text)
        {
            try
            {
                MainForm.statusForm = new StatusForm((string)text);                
                Application.Run(MainForm.statusForm);
            }
            catch(Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// The status window belongs to the status thread, so KillMe is marshalled there with
        /// Invoke, which waits for it to return. The reference is then disposed and cleared.
        /// Calling this with no status window open does nothing.
        /// </summary>
        internal static void CloseStatusForm()
        {
            try
            {
                if (MainForm.statusForm != null)
                {                    
                    MainForm.statusForm.Invoke(new EventHandler(MainForm.statusForm.KillMe));
                    MainForm.statusForm.Dispose();
                    MainForm.statusForm = null;
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        internal delegate void CloseDelagate();

        /// <summary>
        /// Raises the flag the timer polls, waits 300 ms, lowers it and then closes the status
        /// window directly. The pause also gives a status thread that was just started time to
        /// assign statusForm, so the direct close can find it.
        /// </summary>
        internal static void SearchAndDestroyStatusFormViaTimer()
        {
            try
            {
                MainForm.lookForStatusFormToClose = true;
                Thread.Sleep(300);
                MainForm.lookForStatusFormToClose = false;
                MainForm.CloseStatusForm();
            }
            catch(Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Acts only while the flag is raised and a status window exists; the flag is reset after a
        /// close so later ticks do nothing.
        /// </summary>
        private void closeStatusFormTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                if (MainForm.lookForStatusFormToClose)
                {
                    if (MainForm.statusForm != null)
                    {
                        MainForm.CloseStatusForm();
                        MainForm.lookForStatusFormToClose = false;
                    }                    
                }
            }
            catch(Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Connects to the target database and runs DBCC UPDATEUSAGE, which corrects page and row
        /// counts in catalog views. Of the returned rows, only messages containing "ERROR" in any
        /// letter case are shown, and a fixed success line is added afterward. The finally block
        /// closes the status window and then the connection.
        /// </summary>
        private void UpdateUsage()
        {
            try
            {
                this.DBLayer.OpenDatabaseConnection(this.DatabaseServerName, this.DatabaseInstanceName, this.fenreliaDatabaseName);
                if (this.BelleRoTradePlanningDatabaseExists)
                {
                    Thread statusFormThread = new Thread(new ParameterizedThreadStart(StartStatusForm));
                    statusFormThread.Start("Updating Usage...");

                    StringBuilder execBuilder = new StringBuilder();
                    execBuilder.AppendLine("DBCC UPDATEUSAGE(\"" + this.fenreliaDatabaseName.Replace("\"", "\"\"") + "\")");

                    using (SqlCommand command = new SqlCommand(execBuilder.ToString(), this.DBLayer.SqlConnection))
                    {
                        command.CommandTimeout = 240;
                        try
                        {
                            using (SqlDataReader reader = command.ExecuteReader())
                            {
                                while (reader.Read())
                                {
                                    string messageText = DBLayer.GetReaderValueStringByColumnName(reader, "MessageText");
                                    if (messageText.ToUpper().Contains("ERROR"))
                                    {
                                        AddMessageToResults(messageText); 
                                    }
                                }
                            }
                        }
                        catch (Exception ex)                        
                        {                                                        
                            MainForm.SendErrorReport(DBLayer.SQLErrorMessage(execBuilder.ToString(), ex), ex);
                        }
                    }
                    DBLayer.ExecuteDataModificationStatementWithoutTransaction(execBuilder, this.DBLayer.SqlConnection);

                    MainForm.SearchAndDestroyStatusFormViaTimer();
                    AddMessageToResults("Usage has been updated successfully.");                   
                }
                else
                {
                    AddMessageToResults("Database does not exist.");
                }              
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
            finally
            {
                MainForm.SearchAndDestroyStatusFormViaTimer();
                this.dbLayer.CloseDatabaseConnection();
            }
        }
        #endregion                
    }
}
