/*
 * Tracks whether successive volume readings are rising or falling and how many readings in a row
 * that direction has held. The previous reading is kept between calls, so Calculate must be called
 * once per reading, in order.
 */
using System;

namespace RalroVo
{
    class CalculateVolumeTrend
    {
        internal const String TREND_UP = "Up";
        internal const String TREND_DOWN = "Down";

        /// <summary>
        /// Starts at 0, so the first call compares against zero: a positive first volume starts an
        /// Up trend with duration 1, while a first volume of 0 sets duration 1 and leaves the
        /// direction empty.
        /// </summary>
        long lastVolume = 0;

        String volumeTrendDirection = String.Empty;
        int volumeTrendDuration = 0;

        internal String VolumeTrendDirection
        {
            get { return this.volumeTrendDirection; }
        }

        internal int VolumeTrendDuration
        {
            get { return this.volumeTrendDuration; }
        }

        /// <summary>
        /// Example: calls with 100, 120, 90, 90 give Up/1, Up/2, Down/1, Down/2. An exception is
        /// passed to MainForm.SendErrorReport and is not rethrown.
        /// </summary>
        internal void Calculate(long volume)
        {
            try
            {
                if (volume > this.lastVolume)
                {
                    if (this.volumeTrendDirection.Length == 0 || this.volumeTrendDirection == TREND_DOWN)
                    {
                        this.volumeTrendDuration = 1;
                        this.volumeTrendDirection = TREND_UP; 
                    }
                    else
                    {
                        this.volumeTrendDuration += 1;
                    }
                }
                else if (volume < this.lastVolume)
                {
                    if (this.volumeTrendDirection.Length == 0 || this.volumeTrendDirection == TREND_UP)
                    {
                        this.volumeTrendDuration = 1;
                        this.volumeTrendDirection = TREND_DOWN;
                    }
                    else
                    {
                        this.volumeTrendDuration += 1;
                    }
                }
                else
                {
                    this.volumeTrendDuration += 1; // Volume is unchanged so continue incrementing trend
                }

                this.lastVolume = volume;
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
    }
}
