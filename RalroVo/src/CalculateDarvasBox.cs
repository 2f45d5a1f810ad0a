/*
 * Runs a box-breakout state machine over high/low bars, carrying the box top, box bottom and last
 * state between calls. Each Calculate call moves through states 1 (new high), 2 (high holding), 3
 * (new low), 4 (low holding) and 5 (box confirmed), so one instance must get its bars in time
 * order. Leaving state 5 above the top sets BuySignal, and leaving it below the bottom sets
 * SellSignal; the next call clears both. Example: (10,8) gives 1, (9,7) gives 2, (9.5,7) gives 3
 * with bottom 7, (9,7.5) gives 4, (9,7.2) gives 5, then (11,9) gives 1 with a buy.
 */
namespace RalroVo
{
    internal class CalculateDarvasBox
    {
        #region Instance variables
        /// <summary>
        /// Top of the current box; any bar at or above it restarts at state 1 and becomes the new
        /// top.
        /// </summary>
        private decimal trailingHigh;
        private decimal trailingLow;
        private int lastState;
        private bool buySignal;
        private bool sellSignal;
        #endregion

        #region Properties
        internal int LastState
        {
            get { return lastState; }
        }
        internal bool BuySignal
        {
            get { return buySignal; }
        }
        internal bool SellSignal
        {
            get { return sellSignal; }
        }
        #endregion

        #region Methods
        internal void Calculate(decimal high, decimal low)
        {
            try
            {
                // Stays int.MinValue if no branch below matches, so the next call then starts over
                // as on the first call.
                int state = int.MinValue;

                this.buySignal = false;
                this.sellSignal = false;

                // int.MinValue marks the first call; the state-5 clause adds breaks below the
                // bottom, since breaks above are already caught by the high test.
                if (
                    (this.lastState == int.MinValue) ||
                    (high >= this.trailingHigh) ||
                    ((this.lastState == 5) && ((high > this.trailingHigh) || (low < this.trailingLow)))
                    ) // In a new box
                {
                    state = 1;
                    if (this.lastState == 5)
                    {
                        if (high > this.trailingHigh)
                            this.buySignal = true;
                        else
                            if (low < this.trailingLow)
                                this.sellSignal = true;
                        this.trailingLow = 0;
                    }
                    this.trailingHigh = high;
                }
                else if (
                    (this.lastState == 1) &&
                    (high < this.trailingHigh)
                    ) // In high formation
                {
                    state = 2;
                }
                else if (
                    (((this.lastState == 2) && (high < this.trailingHigh)) ||
                    (((this.lastState == 3) || (this.lastState == 4)) && (low < this.trailingLow))) // New low                
                    )
                {
                    state = 3;
                    this.trailingLow = low;
                }
                else if (
                    (this.lastState == 3) &&
                    (high <= this.trailingHigh) &&
                    (low >= this.trailingLow)
                    ) // In low formation
                {
                    state = 4;
                }
                else if (
                    ((this.lastState == 4) || (this.lastState == 5)) &&
                    (high <= this.trailingHigh) &&
                    (low >= this.trailingLow)
                    ) // Box is confirmed
                {
                    state = 5;
                }
                this.lastState = state;
            }
            catch
            {
            }
        }
        #endregion

        #region Constructor(s)
        public CalculateDarvasBox()
        {
            this.trailingHigh = decimal.MinValue;
            this.trailingLow = decimal.MinValue;
            this.lastState = int.MinValue;
            this.buySignal = false;
            this.sellSignal = false;
        }
        #endregion
    }
}
