using System;
using System.Collections.Generic;

namespace RalroVo
{
    internal class CalculateForceIndex
    {
        private decimal lastForceIndex = 0;
        internal decimal LastForceIndex
        {
            get { return lastForceIndex; }
        }
        private decimal lastClose = 0;
        private List<decimal> forceIndexList = new List<decimal>();

        internal void Calculate(int closeCount, decimal close, long volume, int numberOfPeriods)
        {
            try
            {
                // lastClose starts at 0, so the first call has no prior close and uses 0 as the
                // raw value.
                decimal fiValue = 0;
                // Formula: Force Index = (Closing - Prior Closing) x Volume
                if (lastClose != 0)
                    fiValue = (close - lastClose) * volume;

                // The raw value is smoothed into an EMA; lastForceIndex feeds back as the prior
                // EMA.
                lastForceIndex = CalculateEMAs.CalculateDailyEMA(numberOfPeriods,
                    lastForceIndex, forceIndexList, closeCount, fiValue);

                // Stored after use so the next call measures the change from this close.
                lastClose = close;
            }
            catch (Exception forceIndexException)
            { MainForm.SendErrorReport(forceIndexException); }
        }
    } // internal class CalculateForceIndex
}
