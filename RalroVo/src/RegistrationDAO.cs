/*
 * Reads and writes the email address and registration code kept in the Registration table, using
 * the DBLayer passed in for connections and for building inserts. Neither method throws: failures
 * go to MainForm.SendErrorReport, so a failed read returns empty strings and a failed insert goes
 * unnoticed by the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace RalroVo
{
    class RegistrationDAO
    {
        private DBLayer parent;

        internal RegistrationDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Returns a RegistrationRow whose fields start as empty strings, so callers get empty
        /// values when the table has no rows or the query fails.
        /// </summary>
        internal RegistrationRow RetrieveRegistrationRow()
        {
            RegistrationRow r = new RegistrationRow();
            StringBuilder sb;
            Exception ex;
            SqlDataReader r2;

            try
            {
                r.EmailAddress = string.Empty;
                r.RegistrationCode = string.Empty;

                sb = new StringBuilder();

                sb.AppendLine(" SELECT ");
                sb.AppendLine("[Email Address],");
                sb.AppendLine("[Registration Code]");
                // NOLOCK reads without taking shared locks, so the query can see uncommitted data.
                sb.AppendLine(" FROM [Registration] WITH (NOLOCK) ");

                using (SqlCommand cmd = new SqlCommand(sb.ToString(), this.parent.GetOpenSQLConnection()))
                {
                    cmd.CommandTimeout = 240;

                    try
                    {
                        using (r2 = cmd.ExecuteReader())
                        {
                            // Each row overwrites both fields, so with several rows the last one
                            // read is returned.
                            while (r2.Read())
                            {
                                r.EmailAddress = DBLayer.GetReaderValueStringByColumnName(r2, "[Email Address]");
                                r.RegistrationCode = DBLayer.GetReaderValueStringByColumnName(r2, "[Registration Code]");
                            }
                        }
                    }
                    catch (Exception ex2) { ex = ex2; MainForm.SendErrorReport("Unable to retrieve registration row.  " + DBLayer.SQLErrorMessage(sb.ToString(), ex), ex); }
                }
            }
            catch (Exception ex2) { ex = ex2; MainForm.SendErrorReport(ex); }

            return r;
        }

        /// <summary>
        /// Adds one row through the parent's generic insert builder; the column names are bracketed
        /// because they contain spaces.
        /// </summary>
        internal void InsertRecord(string emailAddress, string registrationCode)
        {
            try
            {
                List<FieldNameAndValueRow> valuesList = new List<FieldNameAndValueRow>();
                valuesList.Add(new FieldNameAndValueRow("[Email Address]", emailAddress));
                valuesList.Add(new FieldNameAndValueRow("[Registration Code]", registrationCode));

                this.parent.BuildAndExecuteInsertStatement("[Registration]", valuesList);
            }
            catch (Exception ex) { MainForm.SendErrorReport(ex); }
        }
    }
}
