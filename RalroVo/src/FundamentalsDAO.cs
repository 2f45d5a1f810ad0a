using System;
using System.Collections.Generic;

namespace RalroVo
{
    /// <summary>
    /// Data access for annual and quarterly financial data.
    /// </summary>
    internal partial class FundamentalsDAO
    {
        private DBLayer parent = null;

        internal FundamentalsDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Inserts the year's figures, or updates them when the ticker already has a row for
        /// that date.
        /// </summary>
        internal void UpsertAnnualFinancialDataRecord(AnnualFinancialDataRow annualFinancialDataRow)
        {
            UpsertFinancialDataRecord("[Annual Financial Data]", annualFinancialDataRow.Ticker, annualFinancialDataRow.Date,
                annualFinancialDataRow.Sales, annualFinancialDataRow.NetIncome, annualFinancialDataRow.TotalDebt, annualFinancialDataRow.Cash);
        }

        /// <summary>
        /// Inserts the quarter's figures, or updates them when the ticker already has a row for
        /// that date.
        /// </summary>
        internal void UpsertQuarterlyFinancialDataRecord(QuarterlyFinancialDataRow quarterlyFinancialDataRow)
        {
            UpsertFinancialDataRecord("[Quarterly Financial Data]", quarterlyFinancialDataRow.Ticker, quarterlyFinancialDataRow.Date,
                quarterlyFinancialDataRow.Sales, quarterlyFinancialDataRow.NetIncome, quarterlyFinancialDataRow.TotalDebt, quarterlyFinancialDataRow.Cash);
        }

        /// <summary>
        /// Bulk-loads the years; returns the rows still missing when the load failed on a
        /// primary-key violation, else an empty list.
        /// </summary>
        internal List<AnnualFinancialDataRow> WriteAndExecuteAnnualFinaicialDataBulkInsertFile(List<AnnualFinancialDataRow> annualFinancialDataRowList)
        {
            return parent.WriteAndExecuteBulkInsertFile("[Annual Financial Data]", annualFinancialDataRowList, row => row.Ticker, row => row.Date,
                row => BulkInsertFields(row.Sales, row.NetIncome, row.TotalDebt, row.Cash));
        }

        /// <summary>
        /// Bulk-loads the quarters; returns the rows still missing when the load failed on a
        /// primary-key violation, else an empty list.
        /// </summary>
        internal List<QuarterlyFinancialDataRow> WriteAndExecuteQuarterlyFinaicialDataBulkInsertFile(List<QuarterlyFinancialDataRow> quarterlyFinancialDataRowList)
        {
            return parent.WriteAndExecuteBulkInsertFile("[Quarterly Financial Data]", quarterlyFinancialDataRowList, row => row.Ticker, row => row.Date,
                row => BulkInsertFields(row.Sales, row.NetIncome, row.TotalDebt, row.Cash));
        }

        /// <summary>
        /// Both tables have the same columns: [Ticker], [Date], [Sales], [Net Income], [Total Debt]
        /// and [Cash]; a row is keyed by its ticker and date.
        /// </summary>
        private void UpsertFinancialDataRecord(string tableName, string ticker, DateTime date, decimal sales, decimal netIncome, decimal totalDebt, decimal cash)
        {
            try
            {
                List<FieldNameAndValueRow> fieldNameAndValueList = new List<FieldNameAndValueRow>();
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Sales]", sales));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Net Income]", netIncome));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Total Debt]", totalDebt));
                fieldNameAndValueList.Add(new FieldNameAndValueRow("[Cash]", cash));

                List<FieldNameAndValueRow> primaryKeyList = new List<FieldNameAndValueRow>();
                primaryKeyList.Add(new FieldNameAndValueRow("[Ticker]", ticker));
                primaryKeyList.Add(new FieldNameAndValueRow("[Date]", date));

                if (parent.RetrieveCount(tableName, ticker, "[Date]", date) == 0)
                {
                    fieldNameAndValueList.AddRange(primaryKeyList);
                    parent.BuildAndExecuteInsertStatement(tableName, fieldNameAndValueList);
                }
                else
                {
                    parent.BuildAndExecuteUpdateStatement(tableName, fieldNameAndValueList, primaryKeyList);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport("Ticker [" + ticker + "].", ex);
            }
        }

        private static string BulkInsertFields(decimal sales, decimal netIncome, decimal totalDebt, decimal cash)
        {
            return DBLayer.AddDecimalValue(sales) + "," + DBLayer.AddDecimalValue(netIncome) + "," +
                DBLayer.AddDecimalValue(totalDebt) + "," + DBLayer.AddDecimalValue(cash);
        }
    }
}
