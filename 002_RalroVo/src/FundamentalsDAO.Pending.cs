using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RalroVo
{
    internal partial class FundamentalsDAO
    {
        internal void UpsertAnnualFinancialDataRecord(AnnualFinancialDataRow annualFinancialDataRow)
        {
            throw new NotImplementedException();
        }

        internal void UpsertQuarterlyFinancialDataRecord(QuarterlyFinancialDataRow quarterlyFinancialDataRow)
        {
            throw new NotImplementedException();
        }

        internal List<AnnualFinancialDataRow> WriteAndExecuteAnnualFinaicialDataBulkInsertFile(List<AnnualFinancialDataRow> annualFinancialDataRowList)
        {
            throw new NotImplementedException();
        }

        internal List<QuarterlyFinancialDataRow> WriteAndExecuteQuarterlyFinaicialDataBulkInsertFile(List<QuarterlyFinancialDataRow> quarterlyFinancialDataRowList)
        {
            throw new NotImplementedException();
        }
    }
}
