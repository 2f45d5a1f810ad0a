/*
 * Tracks, for open, high and low prices fed one bar at a time through Calculate, which way each of
 * the three series last moved and for how many calls that state has lasted. Each series keeps its
 * own previous value, direction and count. The three private routines share one pattern: compare
 * the new value with the stored one, then restart or extend the run. Calculate saves the new
 * values only after all three have run.
 */
namespace RalroVo
{
    class CalculatePriceTrends
    {
        /// <summary>
        /// These are the two values a direction can take. A direction stays string.Empty until its
        /// series first rises or falls.
        /// </summary>
        internal const string TREND_UP = "Up";
        internal const string TREND_DOWN = "Down";

        /// <summary>
        /// Previous values start at 0, so the first call compares against zero. A first open of 25
        /// counts as a rise and gives Up with duration 1; a first open of exactly 0 gives duration
        /// 1 with no direction.
        /// </summary>
        private decimal lastOpen = 0;
        private string openingPriceTrendDirection = string.Empty;
        private int openingPriceTrendDuration = 0;

        private decimal lastHigh = 0;
        private string highPriceTrendDirection = string.Empty;
        private int highPriceTrendDuration = 0;

        private decimal lastLow = 0;
        private string lowPriceTrendDirection = string.Empty;
        private int lowPriceTrendDuration = 0;

        internal string OpeningPriceTrendDirection
        {
            get { return openingPriceTrendDirection; }
        }

        internal int OpeningPriceTrendDuration
        {
            get { return openingPriceTrendDuration; }
        }

        internal string HighPriceTrendDirection
        {
            get { return highPriceTrendDirection; }
        }

        internal int HighPriceTrendDuration
        {
            get { return highPriceTrendDuration; }
        }

        internal string LowPriceTrendDirection
        {
            get { return lowPriceTrendDirection; }
        }

        internal int LowPriceTrendDuration
        {
            get { return lowPriceTrendDuration; }
        }

        /// <summary>
        /// Expects one call per bar, in time order. The new values must be stored after the trend
        /// routines run; storing them first would make every comparison equal and only lengthen the
        /// durations.
        /// </summary>
        internal void Calculate(decimal open, decimal high, decimal low)
        {
            CalculateOpeningTrend(open);
            CalculateLowTrend(low);
            CalculateHighTrend(high);

            lastOpen = open;
            lastHigh = high;
            lastLow = low;
        }

        /// <summary>
        /// A move in a new direction, or the first move at all, restarts the count at 1; a move in
        /// the same direction or an unchanged value adds 1. Opens 10, 11, 11, 9 give Up 1, Up 2, Up
        /// 3, Down 1.
        /// </summary>
        private void CalculateOpeningTrend(decimal open)
        {
            if (open > lastOpen)
            {
                if (openingPriceTrendDirection.Length == 0 || openingPriceTrendDirection == TREND_DOWN)
                {
                    openingPriceTrendDuration = 1;
                    openingPriceTrendDirection = TREND_UP;
                }
                else
                {
                    openingPriceTrendDuration++;
                }
            }
            else if (open < lastOpen)
            {
                if (openingPriceTrendDirection.Length == 0 || openingPriceTrendDirection == TREND_UP)
                {
                    openingPriceTrendDuration = 1;
                    openingPriceTrendDirection = TREND_DOWN;
                }
                else
                {
                    openingPriceTrendDuration++;
                }
            }
            else
            {
                // An equal value keeps the current direction and still extends the run, even while
                // no direction has been set.
                openingPriceTrendDuration++;
            }
        }

        /// <summary>
        /// Same rules as the opening trend, applied to the high series with its own state.
        /// </summary>
        private void CalculateHighTrend(decimal high)
        {
            if (high > lastHigh)
            {
                if (highPriceTrendDirection.Length == 0 || highPriceTrendDirection == TREND_DOWN)
                {
                    highPriceTrendDuration = 1;
                    highPriceTrendDirection = TREND_UP;
                }
                else
                {
                    highPriceTrendDuration++;
                }
            }
            else if (high < lastHigh)
            {
                if (highPriceTrendDirection.Length == 0 || highPriceTrendDirection == TREND_UP)
                {
                    highPriceTrendDuration = 1;
                    highPriceTrendDirection = TREND_DOWN;
                }
                else
                {
                    highPriceTrendDuration++;
                }
            }
            else
            {
                highPriceTrendDuration++;
            }
        }

        /// <summary>
        /// Same rules for the low series. Calculate runs it before the high trend, which changes
        /// nothing since the series share no state.
        /// </summary>
        private void CalculateLowTrend(decimal low)
        {
            if (low > lastLow)
            {
                if (lowPriceTrendDirection.Length == 0 || lowPriceTrendDirection == TREND_DOWN)
                {
                    lowPriceTrendDuration = 1;
                    lowPriceTrendDirection = TREND_UP;
                }
                else
                {
                    lowPriceTrendDuration++;
                }
            }
            else if (low < lastLow)
            {
                if (lowPriceTrendDirection.Length == 0 || lowPriceTrendDirection == TREND_UP)
                {
                    lowPriceTrendDuration = 1;
                    lowPriceTrendDirection = TREND_DOWN;
                }
                else
                {
                    lowPriceTrendDuration++;
                }
            }
            else
            {
                lowPriceTrendDuration++;
            }
        }

    }
}
