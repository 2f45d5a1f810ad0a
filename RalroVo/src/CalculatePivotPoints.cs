/*
 * Computes support and resistance levels from one period's high, low and close using two
 * independent schemes: a standard set with two levels on each side of the pivot and a Fibonacci
 * set with three. Each Calculate method overwrites only its own group of fields. The read-only
 * properties return whatever the latest call of that method stored, or zero if it has not run yet.
 */
using System;

namespace RalroVo
{
    class CalculatePivotPoints
    {
        private decimal lastStandardPivotPoint = 0;
        private decimal lastStandardPivotPointS1 = 0;
        private decimal lastStandardPivotPointS2 = 0;
        private decimal lastStandardPivotPointR1 = 0;
        private decimal lastStandardPivotPointR2 = 0;

        private decimal lastFibonacciPivotPoint = 0;
        private decimal lastFibonacciPivotPointS1 = 0;
        private decimal lastFibonacciPivotPointS2 = 0;
        private decimal lastFibonacciPivotPointS3 = 0;
        private decimal lastFibonacciPivotPointR1 = 0;
        private decimal lastFibonacciPivotPointR2 = 0;
        private decimal lastFibonacciPivotPointR3 = 0;

        internal decimal LastStandardPivotPoint { get { return lastStandardPivotPoint; } }
        internal decimal LastStandardPivotPointS1 { get { return lastStandardPivotPointS1; } }
        internal decimal LastStandardPivotPointS2 { get { return lastStandardPivotPointS2; } }
        internal decimal LastStandardPivotPointR1 { get { return lastStandardPivotPointR1; } }
        internal decimal LastStandardPivotPointR2 { get { return lastStandardPivotPointR2; } }

        internal decimal LastFibonacciPivotPoint { get { return lastFibonacciPivotPoint; } }
        internal decimal LastFibonacciPivotPointS1 { get { return lastFibonacciPivotPointS1; } }
        internal decimal LastFibonacciPivotPointS2 { get { return lastFibonacciPivotPointS2; } }
        internal decimal LastFibonacciPivotPointS3 { get { return lastFibonacciPivotPointS3; } }
        internal decimal LastFibonacciPivotPointR1 { get { return lastFibonacciPivotPointR1; } }
        internal decimal LastFibonacciPivotPointR2 { get { return lastFibonacciPivotPointR2; } }
        internal decimal LastFibonacciPivotPointR3 { get { return lastFibonacciPivotPointR3; } }

        internal void CalculateStandardPivotPoints(decimal high, decimal low, decimal close)
        {
            // The pivot is the mean of high, low and close, rounded to two decimals; for example,
            // 110, 90 and 100 give 100.00. The levels below are built from this rounded value but
            // are not rounded themselves.
            lastStandardPivotPoint = Math.Round(((high + low + close) / 3), 2);

            // With that example, S1 = 200 - 110 = 90 and R1 = 200 - 90 = 110, while S2 and R2 step
            // the full range of 20 away from the pivot, to 80 and 120.
            lastStandardPivotPointS1 = lastStandardPivotPoint * 2 - high;
            lastStandardPivotPointS2 = lastStandardPivotPoint - (high - low);

            lastStandardPivotPointR1 = lastStandardPivotPoint * 2 - low;
            lastStandardPivotPointR2 = lastStandardPivotPoint + (high - low);
        }

        internal void CalculateFibonacciPivotPoints(decimal high, decimal low, decimal close)
        {
            lastFibonacciPivotPoint = Math.Round(((high + low + close) / 3), 2);

            // Each level offsets the pivot by 0.382, 0.618 or 1 times the range. With a range of
            // 20, S1 is 92.36 and R2 is 112.36, and S3/R3 equal the standard S2/R2.
            lastFibonacciPivotPointS1 = lastFibonacciPivotPoint - Convert.ToDecimal(.382) * (high - low);
            lastFibonacciPivotPointS2 = lastFibonacciPivotPoint - Convert.ToDecimal(.618) * (high - low);
            lastFibonacciPivotPointS3 = lastFibonacciPivotPoint - 1 * (high - low);

            lastFibonacciPivotPointR1 = lastFibonacciPivotPoint + Convert.ToDecimal(.382) * (high - low);
            lastFibonacciPivotPointR2 = lastFibonacciPivotPoint + Convert.ToDecimal(.618) * (high - low);
            lastFibonacciPivotPointR3 = lastFibonacciPivotPoint + 1 * (high - low);
        }
    }
}
