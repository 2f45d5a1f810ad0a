using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RalroVo
{
    internal partial class HistoricalPricesDAO
    {
        internal List<HistoricalPriceRow> WriteAndExecuteBulkInsertFile(List<HistoricalPriceRow> historicalPriceRowList)
        {
            throw new NotImplementedException();
        }

        internal void ExportHistoricalPrices(ImportExportForm importExportForm, string ticker, DoWorkEventArgs e, string fileName)
        {
            throw new NotImplementedException();
        }
    }
}
