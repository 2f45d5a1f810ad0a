using System;
using System.Collections.Generic;

namespace RalroVo
{
    /// <summary>
    /// Class for calculating Keltner Channels: an EMA middle line with upper and lower channels a
    /// multiple of the average true range away from it.
    /// </summary>
    class CalculateKeltnerChannels
    {
        internal List<decimal> EMAPriceList
        {
            get { return emaPriceList; }
        }
        internal List<decimal> TrueRangeList
        {
            get { return trueRangeList; }
        }
        internal decimal LastEMA
        {
            get { return lastEMA; }
            set { lastEMA = value; }
        }
        internal decimal LastTrueRange
        {
            get { return lastTrueRange; }
            set { lastTrueRange = value; }
        }
        internal decimal LastAverageTrueRange
        {
            get { return lastAverageTrueRange; }
            set { lastAverageTrueRange = value; }
        }
        internal decimal LastUpperChannel
        {
            get { return lastUpperChannel; }
        }
        internal decimal LastMiddleLine
        {
            get { return lastMiddleLine; }
        }
        internal decimal LastLowerChannel
        {
            get { return lastLowerChannel; }
        }

        private List<decimal> emaPriceList = new List<decimal>();
        private List<decimal> trueRangeList = new List<decimal>();
        private decimal lastEMA = 0;
        private decimal lastTrueRange = 0;
        private decimal lastAverageTrueRange = 0;
        private decimal lastUpperChannel = 0;
        private decimal lastMiddleLine = 0;
        private decimal lastLowerChannel = 0;

        /// <summary>
        /// Calculates the channels from the last EMA and the last average true range.
        /// </summary>
        internal void CalculateKeltnerBandValues(decimal multiplier)
        {
            lastMiddleLine = lastEMA;
            lastUpperChannel = lastEMA + (multiplier * lastAverageTrueRange);
            lastLowerChannel = lastEMA - (multiplier * lastAverageTrueRange);
        }
    }
}
