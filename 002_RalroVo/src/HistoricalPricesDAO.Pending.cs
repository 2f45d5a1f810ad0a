using System;
using System.Collections.Generic;

namespace RalroVo
{
    internal partial class HistoricalPricesDAO
    {
        internal List<HistoricalPriceRow> WriteAndExecuteBulkInsertFile(List<HistoricalPriceRow> historicalPriceRowList)
        {
            throw new NotImplementedException();
        }
    }
}
