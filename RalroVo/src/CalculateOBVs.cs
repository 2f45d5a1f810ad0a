using System;

namespace RalroVo
{
    /// <summary>
    /// Class CalculateOBV to calculate OBV.
    /// </summary>
    internal class CalculateOBVs
    {
        /// <summary>
        /// Fields.
        /// </summary>
        internal const string TREND_UP = "Up";
        internal const string TREND_DOWN = "Down";
       
        /// <summary>
        /// Running totals from the previous call. Calls must come in date order for one symbol, and
        /// a new instance is needed for each symbol.
        /// </summary>
        private long lastOBV = 0;
        /// <summary>
        /// Empty until the first move is seen, then either TREND_UP or TREND_DOWN.
        /// </summary>
        private string obvTrendDirection = String.Empty;        
        /// <summary>
        /// Number of consecutive bars the current direction has lasted, counting the bar that
        /// started it as 1.
        /// </summary>
        private int obvTrendDuration = 0;

        private decimal lastClose = 0;
        private string closingPriceTrendDirection = String.Empty;
        private int closingPriceTrendDuration = 0;

        /// <summary>
        /// Properties.
        /// </summary>
        internal string OBVTrendDirection
        {
            get
            {
                return this.obvTrendDirection;
            }
        }

        internal int OBVTrendDuration
        {
            get
            {
                return this.obvTrendDuration;
            }
        }

        internal string ClosingPriceTrendDirection
        {
            get
            {
                return this.closingPriceTrendDirection;
            }
        }

        internal int ClosingPriceTrendDuration
        {
            get
            {
                return this.closingPriceTrendDuration;
            }
        }

        /// <summary>
        /// Constructors.
        /// </summary>
        public CalculateOBVs()
        {

        }

        /// <summary>
        /// Methods.
        /// </summary>
        /// <param name="closeCount"></param>
        /// <param name="close"></param>
        /// <param name="volume"></param>
        internal void CalculateOBV(int closeCount, decimal close, long volume)
        {
            // Formula: http://www.onlinetradingconcepts.com/TechnicalAnalysis/OBV.html
            // OBV = OBV + Sgn (Change)*Volume
            long currentOBV = 0;

            // First close
            if (closeCount == 1)
            {
                // OBV starts at the first bar's volume. For example, with volume 1000 on bar 1, a
                // rise on bar 2 with volume 500 gives 1500, and a fall on bar 3 with volume 200
                // gives 1300.
                currentOBV = volume;
            }
            else
            {
                // Closing price is up
                if (close > this.lastClose)
                {
                    // A direction change restarts the count at 1, while the same direction adds to
                    // it. For example, closes of 10, 11, 12 give Up with a duration of 2.
                    currentOBV = this.lastOBV + volume;

                    // Store the parameters that we're going to keep track of
                    // Active Down to Active Up
                    if (this.closingPriceTrendDirection.Length == 0 || this.closingPriceTrendDirection == TREND_DOWN)
                    {
                        this.closingPriceTrendDuration = 1;
                        this.closingPriceTrendDirection = TREND_UP;
                    }
                    else
                    {
                        this.closingPriceTrendDuration++;
                    }
                }
                // Closing price is down
                else if (close < this.lastClose)
                {
                    currentOBV = this.lastOBV - volume;

                    // Store the parameters that we're going to keep track of
                    // Active Up to Active Down
                    if (this.closingPriceTrendDirection.Length == 0 || this.closingPriceTrendDirection == TREND_UP)
                    {
                        this.closingPriceTrendDuration = 1;
                        this.closingPriceTrendDirection = TREND_DOWN;
                    }
                    else
                    {
                        this.closingPriceTrendDuration++;
                    }
                }
                // Closing price is unchanged
                else
                {
                    currentOBV = this.lastOBV;
                    this.closingPriceTrendDuration++;
                }

                // OBV up
                if (currentOBV > this.lastOBV)
                {
                    // Store the parameters that we're going to keep track of
                    // Active Down to Active Up
                    if (this.obvTrendDirection.Length == 0 || this.obvTrendDirection == TREND_DOWN)
                    {
                        this.obvTrendDuration = 1;
                        this.obvTrendDirection = TREND_UP;
                    }
                    else
                    {
                        this.obvTrendDuration++;
                    }
                }
                // OBV down
                else if (currentOBV < this.lastOBV)
                {
                    // Store the parameters that we're going to keep track of
                    // Active Up to Active Down
                    if (this.obvTrendDirection.Length == 0 || this.obvTrendDirection == TREND_UP)
                    {
                        this.obvTrendDuration = 1;
                        this.obvTrendDirection = TREND_DOWN;
                    }
                    else
                    {
                        this.obvTrendDuration++;
                    }
                }
                // OBV unchanged
                else
                {
                    this.obvTrendDuration++;
                }
            }
            
            
            // Save the OBV to use in next calculation
            this.lastOBV = currentOBV;
            // Stored after both trends are updated, because the comparisons above need the
            // previous bar's close.
            this.lastClose = close;
        }
    }
}
