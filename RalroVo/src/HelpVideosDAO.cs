/*
 * Reads and writes help-video data through a shared DBLayer. One method loads every row of [Help
 * Videos] into HelpVideoRow objects. The other two build field/value lists, which DBLayer turns
 * into INSERT statements for [Help Video Topics] and [Help Videos]. Every method catches its own
 * exceptions and passes them to MainForm.SendErrorReport, so callers never see a throw and get an
 * empty or partial result instead.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

namespace RalroVo
{
    // ~/Help Videos
    internal class HelpVideosDAO
    {
        /// <summary>
        /// DBLayer that supplies open connections and the insert helper; the constructor sets it
        /// once and every method uses it.
        /// </summary>
        private DBLayer parent;
        internal HelpVideosDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Returns one HelpVideoRow per table row. The query has no ORDER BY, so the list follows
        /// whatever order the server returns; the Order value is carried in each row for any
        /// sorting. Rows read before an error stay in the returned list.
        /// </summary>
        internal List<HelpVideoRow> RetrieveExistingHelpVideos()
        {
            List<HelpVideoRow> helpVideoRowList = new List<HelpVideoRow>();
            try
            {
                StringBuilder sqlText = new StringBuilder();
                sqlText.AppendLine(" SELECT ");
                sqlText.AppendLine("[Video Title],");
                sqlText.AppendLine("[Topic],");
                sqlText.AppendLine("[URL],");
                sqlText.AppendLine("[Order]");
                sqlText.AppendLine(" FROM [Help Videos] WITH (NOLOCK) ");

                using (SqlCommand command = new SqlCommand(sqlText.ToString(), parent.GetOpenSQLConnection()))
                {
                    command.CommandTimeout = 240;
                    try
                    {
                        using (SqlDataReader reader = command.ExecuteReader())
                        {
                            while (reader.Read())
                            {
                                // Columns are looked up by name, so the SELECT column order does
                                // not matter here. The constructor takes Topic before Video Title.
                                // Order is read with int.MinValue as the int reader's extra
                                // argument.
                                helpVideoRowList.Add(new HelpVideoRow(
                                    DBLayer.GetReaderValueStringByColumnName(reader, "[Topic]"),
                                    DBLayer.GetReaderValueStringByColumnName(reader, "[Video Title]"),
                                    DBLayer.GetReaderValueStringByColumnName(reader, "[URL]"),
                                    DBLayer.GetReaderValueIntByColumnName(reader, "[Order]", int.MinValue)
                                ));
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        // This inner catch covers executing and reading and reports the SQL text
                        // with the error. The outer catch covers building the command and getting
                        // the connection.
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(sqlText.ToString(), exception), exception);
                    }
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }

            return helpVideoRowList;
        }

        /// <summary>
        /// Inserts a topic only when no [Help Video Topics] row already has that name. A second
        /// call with the same topic changes nothing, even if its order is different.
        /// </summary>
        internal void InsertHelpVideoTopicRecord(string topic, int order)
        {
            try
            {
                if (parent.Parent.DBLayer.RetrieveCount("[Help Video Topics]", "[Topic]", topic) == 0)
                {
                    List<FieldNameAndValueRow> fieldNameAndValueRows = new List<FieldNameAndValueRow>();
                    fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Topic]", topic));
                    fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Order]", order));
                    parent.BuildAndExecuteInsertStatement("[Help Video Topics]", fieldNameAndValueRows);
                }
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }
        }

        /// <summary>
        /// There is no existence check here: each call adds a new [Help Videos] row, so two calls
        /// with the same values store two rows.
        /// </summary>
        internal void InsertHelpVideoRecord(string topic, int order, string videoTitle, string url)
        {
            try
            {
                List<FieldNameAndValueRow> fieldNameAndValueRows = new List<FieldNameAndValueRow>();
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Video Title]", videoTitle));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Order]", order));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[URL]", url));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Topic]", topic));

                parent.BuildAndExecuteInsertStatement("[Help Videos]", fieldNameAndValueRows);
            }
            catch (Exception exception)
            {
                MainForm.SendErrorReport(exception);
            }
        }
    }
}
