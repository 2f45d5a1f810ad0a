/*
 * Reads and inserts rows of the Commission Rate Tiers table through the DBLayer given at
 * construction. The read builds one CommissionRateTier per row and hands it to the
 * BrokerageSettings passed in. The insert passes column and value pairs to the parent's insert
 * builder. Errors are reported through MainForm and never thrown to the caller.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.SqlClient;

namespace RalroVo
{
    /// <summary>
    /// Summary description for CommissionRateTiersDAO.
    /// </summary>
    internal class CommissionRateTiersDAO
    {
        /// <summary>
        /// Supplies the open SQL connection and the shared insert helper.
        /// </summary>
        private DBLayer parent = null;

        /// <param name="parent"></param>
        internal CommissionRateTiersDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Retrieve commission rate tiers.
        /// </summary>
        /// <param name="brokerageSettings"></param>
        internal void RetrieveCommissionRateTiers(BrokerageSettings brokerageSettings)
        {
            try
            {
                System.Text.StringBuilder sql = new System.Text.StringBuilder();
                sql.AppendLine(" SELECT ");
                sql.AppendLine("[Minimum Shares],");
                sql.AppendLine("[Maximum Shares],");
                sql.AppendLine("[Rate]");
                // No ORDER BY, so tiers arrive in whatever order the server returns them.
                sql.AppendLine(" FROM [Commission Rate Tiers] WITH (NOLOCK) ");
                // Disposing the command does not close the connection that parent hands out.
                using (SqlCommand cmd = new SqlCommand(sql.ToString(), parent.GetOpenSQLConnection()))
                {
                    // Timeout in seconds.
                    cmd.CommandTimeout = 240;
                    try
                    {
                        using (SqlDataReader rdr = cmd.ExecuteReader())
                        {
                            while (rdr.Read())
                            {
                                // Each tier is built with a reference to the same
                                // brokerageSettings it is added to.
                                CommissionRateTier commissionRateTier = new CommissionRateTier(brokerageSettings);
                                commissionRateTier.MinimumShares = DBLayer.GetReaderValueIntByColumnName(rdr, "[Minimum Shares]");
                                commissionRateTier.MaximumShares = DBLayer.GetReaderValueIntByColumnName(rdr, "[Maximum Shares]");
                                commissionRateTier.Rate = DBLayer.GetReaderValueDecimalByColumnName(rdr, "[Rate]");
                                // This method does not remove tiers brokerageSettings already
                                // holds; it only appends.
                                brokerageSettings.AddCommissionRateTier(commissionRateTier);
                            } // while
                        } // using SqlDataReader
                    }
                    catch (System.Exception ex)
                    {
                        // Query errors are reported with the SQL text; tiers read before the error
                        // stay added.
                        MainForm.SendErrorReport("Unable to retrieve commission rate tiers.  " + DBLayer.SQLErrorMessage(sql.ToString(), ex), ex);
                    } // catch
                } // using SqlCommand
            }
            catch (System.Exception ex)
            {
                // Catches failures outside the reader, such as opening the connection.
                MainForm.SendErrorReport(ex);
            } // catch
        } // RetrieveCommissionRateTiers


        /// <summary>
        /// Insert commission rate tier.
        /// </summary>
        /// <param name="minShares"></param>
        /// <param name="maxShares"></param>
        /// <param name="rate"></param>
        internal void InsertCommissionRateTiersRow(int minShares, int maxShares, decimal rate)
        {
            try
            {
                // Column names keep their brackets because they contain spaces.
                System.Collections.Generic.List<FieldNameAndValueRow> fieldNameAndValueRows = new System.Collections.Generic.List<FieldNameAndValueRow>();
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Minimum Shares]", minShares));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Maximum Shares]", maxShares));
                fieldNameAndValueRows.Add(new FieldNameAndValueRow("[Rate]", rate));
                parent.BuildAndExecuteInsertStatement("[Commission Rate Tiers]", fieldNameAndValueRows);
            }
            catch (System.Exception ex)
            {
                MainForm.SendErrorReport(ex);
            } // catch
        } // InsertCommissionRateTiersRow
    } // CommissionRateTiersDAO
} // RalroVo namespace
