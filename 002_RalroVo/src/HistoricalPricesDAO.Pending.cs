using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace RalroVo
{
    internal partial class HistoricalPricesDAO
    {
        internal void ExportHistoricalPrices(ImportExportForm importExportForm, string ticker, DoWorkEventArgs e, string fileName)
        {
            throw new NotImplementedException();
        }
    }
}
