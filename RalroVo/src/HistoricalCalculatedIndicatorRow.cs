/*
 * Holds one ticker's indicator values for one date, built in a single constructor call. The values
 * cover stochastics, Bollinger bands, simple, exponential and user-defined moving averages,
 * Keltner channels, MACD, force index, pivot points, CCI, DPO, Aroon, rate of change, ADX,
 * Williams %R, average true range, on-balance-volume trend, Ichimoku, momentum and Darvas box
 * signals. The class computes nothing: every value arrives as a constructor argument and is
 * exposed through an internal property of matching name. Only SenkouSpanA, SenkouSpanB and
 * ChikouSpan can be reassigned after construction.
 */
using System;

namespace RalroVo
{
    /// <summary>
    /// The class and its fields carry no access modifiers. The class is therefore internal to this
    /// assembly and every field is private.
    /// </summary>
    class HistoricalCalculatedIndicatorRow
    {
        // Not for calculation - display purposes only
        string ticker;
        /// <summary>
        /// ticker and date are the first two constructor arguments. The DateTime is kept exactly as
        /// passed, including its Kind and any time part.
        /// </summary>
        DateTime date;

        // Stochastics
        decimal fullStochasticsK;
        /// <summary>
        /// The standard K and D pair is followed by three user-defined pairs numbered 1 to 3. Every
        /// pair is passed to the constructor K first, then D.
        /// </summary>
        decimal fullStochasticsD;

        decimal userDefinedFullStochastics1K;
        decimal userDefinedFullStochastics1D;

        decimal userDefinedFullStochastics2K;
        decimal userDefinedFullStochastics2D;

        decimal userDefinedFullStochastics3K;
        decimal userDefinedFullStochastics3D;

        // Bollinger Bands - SMA
        decimal lowerBollingerBandSMA;
        /// <summary>
        /// Lower is declared and passed before upper for both the SMA and EMA bands. Both are
        /// decimals, so swapping them in a call still compiles and inverts the band.
        /// </summary>
        decimal upperBollingerBandSMA;

        // Bollinger Bands - EMA
        decimal lowerBollingerBandEMA;
        decimal upperBollingerBandEMA;

        // Moving Averages - Standard (SMA)
        decimal sma20Day;
        decimal sma50Day;
        /// <summary>
        /// Three fixed-period averages of each kind, each arriving as its own constructor argument
        /// in 20, 50, 200 order.
        /// </summary>
        decimal sma200Day;

        // Moving Averages - Exponential (EMA)
        decimal ema20Day;
        decimal ema50Day;
        decimal ema200Day;

        // Moving Averages - User-defined (SMA)
        decimal userDefinedMovingAverage1;
        decimal userDefinedMovingAverage2;
        /// <summary>
        /// Three slots numbered 1 to 3. The row does not record their periods, so the mapping from
        /// slot to period must stay consistent between the code that writes rows and the code that
        /// reads them.
        /// </summary>
        decimal userDefinedMovingAverage3;

        // Volume - Average Volume
        long userDefinedAverageVolume;

        // Keltner Channels
        decimal keltnerLowerChannel;
        /// <summary>
        /// Keltner values are passed lower, upper, middle, the same order as declared.
        /// </summary>
        decimal keltnerUpperChannel;
        decimal keltnerMiddleLine;

        // Moving Average Convergence Divergence
        decimal macd;
        decimal macdSignal;
        /// <summary>
        /// The three MACD values are stored as given and are not checked against each other.
        /// </summary>
        decimal macdHistogram;

        // Force Index
        decimal forceIndex;

        // Standard Pivot Points
        decimal standardPivotPoint;
        decimal standardPivotPointS1;
        decimal standardPivotPointS2;
        decimal standardPivotPointR1;
        /// <summary>
        /// Standard pivots have two support (S) and two resistance (R) levels, and the Fibonacci
        /// pivots below have three of each. Both sets are passed as pivot, then supports in
        /// ascending number, then resistances.
        /// </summary>
        decimal standardPivotPointR2;

        // Fibonacci Pivot Points
        decimal fibonacciPivotPoint;
        decimal fibonacciPivotPointS1;
        decimal fibonacciPivotPointS2;
        decimal fibonacciPivotPointS3;
        decimal fibonacciPivotPointR1;
        decimal fibonacciPivotPointR2;
        decimal fibonacciPivotPointR3;

        // Commodity Channel Index
        decimal cci;

        // Detrended Price Oscillator
        decimal dpo;

        // Aroon
        int aroonUp;
        /// <summary>
        /// Aroon values are ints, unlike the decimal indicators around them.
        /// </summary>
        int aroonDown;

        // Rate of Change
        decimal roc;

        // Average Directional Index (ADX) and Plus Directional Indicator (DI+) and Minus Directional Indicator (DI-)
        decimal adx;
        decimal adxDIPlus;
        /// <summary>
        /// ADX and its plus and minus directional lines. In the constructor these three come after
        /// roc and williamsPercentR, although they are declared before them.
        /// </summary>
        decimal adxDIMinus;

        // Williams Percent R
        decimal williamsPercentR;

        // Average True Range
        decimal averageTrueRange;

        // User-defined Williams Percent R
        decimal userDefinedWilliamsPercentR1;
        decimal userDefinedWilliamsPercentR2;
        /// <summary>
        /// Three user-defined Williams %R slots, passed 1 to 3 after the ADX trio.
        /// </summary>
        decimal userDefinedWilliamsPercentR3;

        // On Balance Volume
        string obvTrendDirection;
        /// <summary>
        /// The OBV trend is kept as a direction string and a duration count. A null direction
        /// argument is stored as null, because the later assignment replaces the string.Empty set
        /// first.
        /// </summary>
        int obvTrendDuration;

        // Ichimoku Cloud
        decimal tenkanSen;
        decimal kijunSen;
        decimal senkouSpanA;
        decimal senkouSpanB;
        /// <summary>
        /// Ichimoku lines as passed in. chikouSpan, senkouSpanA and senkouSpanB are the only fields
        /// with setters.
        /// </summary>
        decimal chikouSpan;

        // Momentum
        decimal momentum;

        // Darvas Boxes
        int darvasBoxState;
        bool darvasBoxBuySignal;
        /// <summary>
        /// darvasBoxState is declared first here but is the last constructor parameter, after the
        /// buy and sell flags.
        /// </summary>
        bool darvasBoxSellSignal;

        #region Properties
        /// <summary>
        /// Each property returns its backing field unchanged, with no formatting or rounding.
        /// </summary>
        internal string Ticker
        {
            get { return ticker; }
        }

        /// <summary>
        /// Date has no setter, so a row cannot be moved to another date; a new row must be built
        /// instead.
        /// </summary>
        internal DateTime Date
        {
            get { return date; }
        }

        internal decimal FullStochasticsK
        {
            get { return fullStochasticsK; }
        }

        internal decimal FullStochasticsD
        {
            get { return fullStochasticsD; }
        }

        internal decimal UserDefinedFullStochastics1K
        {
            get { return userDefinedFullStochastics1K; }
        }

        internal decimal UserDefinedFullStochastics1D
        {
            get { return userDefinedFullStochastics1D; }
        }

        internal decimal UserDefinedFullStochastics2K
        {
            get { return userDefinedFullStochastics2K; }
        }

        internal decimal UserDefinedFullStochastics2D
        {
            get { return userDefinedFullStochastics2D; }
        }

        internal decimal UserDefinedFullStochastics3K
        {
            get { return userDefinedFullStochastics3K; }
        }

        internal decimal UserDefinedFullStochastics3D
        {
            get { return userDefinedFullStochastics3D; }
        }

        internal decimal LowerBollingerBandSMA
        {
            get { return lowerBollingerBandSMA; }
        }

        internal decimal UpperBollingerBandSMA
        {
            get { return upperBollingerBandSMA; }
        }

        internal decimal LowerBollingerBandEMA
        {
            get { return lowerBollingerBandEMA; }
        }

        internal decimal UpperBollingerBandEMA
        {
            get { return upperBollingerBandEMA; }
        }

        internal decimal SMA20Day
        {
            get { return sma20Day; }
        }

        internal decimal SMA50Day
        {
            get { return sma50Day; }
        }

        internal decimal SMA200Day
        {
            get { return sma200Day; }
        }

        internal decimal EMA20Day
        {
            get { return ema20Day; }
        }

        internal decimal EMA50Day
        {
            get { return ema50Day; }
        }

        internal decimal EMA200Day
        {
            get { return ema200Day; }
        }

        internal decimal UserDefinedMovingAverage1
        {
            get { return userDefinedMovingAverage1; }
        }

        internal decimal UserDefinedMovingAverage2
        {
            get { return userDefinedMovingAverage2; }
        }

        internal decimal UserDefinedMovingAverage3
        {
            get { return userDefinedMovingAverage3; }
        }

        /// <summary>
        /// The only long property, so an average volume beyond the Int32 range is kept whole.
        /// </summary>
        internal long UserDefinedAverageVolume
        {
            get { return userDefinedAverageVolume; }
        }

        internal decimal KeltnerLowerChannel
        {
            get { return keltnerLowerChannel; }
        }

        internal decimal KeltnerUpperChannel
        {
            get { return keltnerUpperChannel; }
        }

        internal decimal KeltnerMiddleLine
        {
            get { return keltnerMiddleLine; }
        }

        internal decimal MACD
        {
            get { return macd; }
        }

        internal decimal MACDSignal
        {
            get { return macdSignal; }
        }

        internal decimal MACDHistogram
        {
            get { return macdHistogram; }
        }

        internal decimal ForceIndex
        {
            // ForceIndex is a single value with no user-defined variants, unlike stochastics,
            // moving averages and Williams %R.
            get { return forceIndex; }
        }

        internal decimal StandardPivotPoint
        {
            get { return standardPivotPoint; }
        }

        internal decimal StandardPivotPointS1
        {
            get { return standardPivotPointS1; }
        }

        internal decimal StandardPivotPointS2
        {
            get { return standardPivotPointS2; }
        }

        internal decimal StandardPivotPointR1
        {
            get { return standardPivotPointR1; }
        }

        internal decimal StandardPivotPointR2
        {
            get { return standardPivotPointR2; }
        }

        internal decimal FibonacciPivotPoint
        {
            get { return fibonacciPivotPoint; }
        }

        internal decimal FibonacciPivotPointS1
        {
            get { return fibonacciPivotPointS1; }
        }

        internal decimal FibonacciPivotPointS2
        {
            get { return fibonacciPivotPointS2; }
        }

        internal decimal FibonacciPivotPointS3
        {
            get { return fibonacciPivotPointS3; }
        }

        internal decimal FibonacciPivotPointR1
        {
            get { return fibonacciPivotPointR1; }
        }

        internal decimal FibonacciPivotPointR2
        {
            get { return fibonacciPivotPointR2; }
        }

        internal decimal FibonacciPivotPointR3
        {
            get { return fibonacciPivotPointR3; }
        }

        internal decimal CCI
        {
            get { return cci; }
        }

        internal decimal DPO
        {
            get { return dpo; }
        }

        /// <summary>
        /// The Aroon properties return int, unlike the decimal indicator properties.
        /// </summary>
        internal int AroonUp
        {
            get { return aroonUp; }
        }

        internal int AroonDown
        {
            get { return aroonDown; }
        }

        internal decimal ROC
        {
            get { return roc; }
        }

        internal decimal ADX
        {
            get { return adx; }
        }

        internal decimal ADXDIPlus
        {
            get { return adxDIPlus; }
        }

        internal decimal ADXDIMinus
        {
            get { return adxDIMinus; }
        }

        internal decimal WilliamsPercentR
        {
            get { return williamsPercentR; }
        }

        internal decimal AverageTrueRange
        {
            get { return averageTrueRange; }
        }

        internal decimal UserDefinedWilliamsPercentR1
        {
            get { return userDefinedWilliamsPercentR1; }
        }

        internal decimal UserDefinedWilliamsPercentR2
        {
            get { return userDefinedWilliamsPercentR2; }
        }

        internal decimal UserDefinedWilliamsPercentR3
        {
            get { return userDefinedWilliamsPercentR3; }
        }

        /// <summary>
        /// Returns the direction text exactly as passed to the constructor, so it may be null.
        /// </summary>
        internal string OBVTrendDirection
        {
            get { return obvTrendDirection; }
        }

        internal int OBVTrendDuration
        {
            get { return obvTrendDuration; }
        }

        internal decimal TenkanSen
        {
            get { return tenkanSen; }
        }

        internal decimal KijunSen
        {
            get { return kijunSen; }
        }

        internal decimal SenkouSpanA
        {
            get { return senkouSpanA; }
            // This value can be changed after construction by any code holding the row;
            // SenkouSpanB and ChikouSpan below can be changed the same way.
            set { senkouSpanA = value; }
        }

        internal decimal SenkouSpanB
        {
            get { return senkouSpanB; }
            set { senkouSpanB = value; }
        }

        internal decimal ChikouSpan
        {
            get { return chikouSpan; }
            // ChikouSpan is settable too; TenkanSen and KijunSen above are not.
            set { chikouSpan = value; }
        }

        internal decimal Momentum
        {
            // Momentum has only a getter, so its value is fixed at construction.
            get { return momentum; }
        }

        internal int DarvasBoxState
        {
            // Returns the int state exactly as passed; the row gives no meaning to particular
            // numbers.
            get { return darvasBoxState; }
        }

        internal bool DarvasBoxBuySignal
        {
            get { return darvasBoxBuySignal; }
        }

        internal bool DarvasBoxSellSignal
        {
            get { return darvasBoxSellSignal; }
        }
        #endregion

        /// <summary>
        /// Parameter order does not follow field order. roc and williamsPercentR come before the
        /// ADX trio, averageTrueRange and userDefinedAverageVolume come after the OBV pair, and
        /// darvasBoxState comes last. Most neighbouring parameters are decimals, so a misplaced
        /// positional argument compiles and stores a value in the wrong field. Named arguments
        /// avoid this.
        /// </summary>
        internal HistoricalCalculatedIndicatorRow(string ticker, DateTime date,
            decimal fullStochasticsK, decimal fullStochasticsD,
            decimal userDefinedFullStochastics1K, decimal userDefinedFullStochastics1D,
            decimal userDefinedFullStochastics2K, decimal userDefinedFullStochastics2D,
            decimal userDefinedFullStochastics3K, decimal userDefinedFullStochastics3D,
            decimal lowerBollingerBandSMA, decimal upperBollingerBandSMA,
            decimal lowerBollingerBandEMA, decimal upperBollingerBandEMA,
            decimal sma20Day, decimal sma50Day, decimal sma200Day,
            decimal ema20Day, decimal ema50Day, decimal ema200Day,
            decimal userDefinedMovingAverage1, decimal userDefinedMovingAverage2, decimal userDefinedMovingAverage3,
            decimal keltnerLowerChannel, decimal keltnerUpperChannel, decimal keltnerMiddleLine,
            decimal macd, decimal macdSignal, decimal macdHistogram,
            decimal forceIndex,
            decimal standardPivotPoint, decimal standardPivotPointS1, decimal standardPivotPointS2,
                decimal standardPivotPointR1, decimal standardPivotPointR2,
            decimal fibonacciPivotPoint, decimal fibonacciPivotPointS1, decimal fibonacciPivotPointS2, decimal fibonacciPivotPointS3,
                decimal fibonacciPivotPointR1, decimal fibonacciPivotPointR2, decimal fibonacciPivotPointR3,
            decimal cci, decimal dpo,
            int aroonUp, int aroonDown,
            decimal roc, decimal williamsPercentR,
            decimal adx, decimal adxDIPlus, decimal adxDIMinus,
            decimal userDefinedWilliamsPercentR1, decimal userDefinedWilliamsPercentR2, decimal userDefinedWilliamsPercentR3,
            string obvTrendDirection, int obvTrendDuration,
            decimal averageTrueRange, long userDefinedAverageVolume,
            decimal tenkanSen, decimal kijunSen,
            decimal senkouSpanA, decimal senkouSpanB, decimal chikouSpan,
            decimal momentum, bool darvasBoxBuySignal, bool darvasBoxSellSignal, int darvasBoxState)
        {
            // Clear fields on instantiation
            this.ticker = string.Empty;
            // Every field is first set to the lowest value of its type (DateTime.MinValue,
            // decimal.MinValue, Int32.MinValue or Int64.MinValue), with string.Empty for the
            // strings and false for the flags, before the assignment block below.
            this.date = DateTime.MinValue;

            this.fullStochasticsK = decimal.MinValue;
            this.fullStochasticsD = decimal.MinValue;

            this.userDefinedFullStochastics1K = decimal.MinValue;
            this.userDefinedFullStochastics1D = decimal.MinValue;

            this.userDefinedFullStochastics2K = decimal.MinValue;
            this.userDefinedFullStochastics2D = decimal.MinValue;

            this.userDefinedFullStochastics3K = decimal.MinValue;
            this.userDefinedFullStochastics3D = decimal.MinValue;

            this.lowerBollingerBandSMA = decimal.MinValue;
            this.upperBollingerBandSMA = decimal.MinValue;

            this.lowerBollingerBandEMA = decimal.MinValue;
            this.upperBollingerBandEMA = decimal.MinValue;

            this.sma20Day = decimal.MinValue;
            this.sma50Day = decimal.MinValue;
            this.sma200Day = decimal.MinValue;

            this.ema20Day = decimal.MinValue;
            this.ema50Day = decimal.MinValue;
            this.ema200Day = decimal.MinValue;

            this.userDefinedMovingAverage1 = decimal.MinValue;
            this.userDefinedMovingAverage2 = decimal.MinValue;
            this.userDefinedMovingAverage3 = decimal.MinValue;

            // Int64.MinValue matches the long type of this field.
            this.userDefinedAverageVolume = Int64.MinValue;

            this.keltnerLowerChannel = decimal.MinValue;
            this.keltnerUpperChannel = decimal.MinValue;
            this.keltnerMiddleLine = decimal.MinValue;

            this.macd = decimal.MinValue;
            this.macdSignal = decimal.MinValue;
            this.macdHistogram = decimal.MinValue;

            this.forceIndex = decimal.MinValue;

            this.standardPivotPoint = decimal.MinValue;
            this.standardPivotPointS1 = decimal.MinValue;
            this.standardPivotPointS2 = decimal.MinValue;
            this.standardPivotPointR1 = decimal.MinValue;
            this.standardPivotPointR2 = decimal.MinValue;

            this.fibonacciPivotPoint = decimal.MinValue;
            this.fibonacciPivotPointS1 = decimal.MinValue;
            this.fibonacciPivotPointS2 = decimal.MinValue;
            this.fibonacciPivotPointS3 = decimal.MinValue;
            this.fibonacciPivotPointR1 = decimal.MinValue;
            this.fibonacciPivotPointR2 = decimal.MinValue;
            this.fibonacciPivotPointR3 = decimal.MinValue;

            this.cci = decimal.MinValue;

            this.dpo = decimal.MinValue;

            // Aroon and the OBV duration are ints, so they take Int32.MinValue rather than
            // decimal.MinValue.
            this.aroonUp = Int32.MinValue;
            this.aroonDown = Int32.MinValue;

            this.roc = decimal.MinValue;

            this.adx = decimal.MinValue;
            this.adxDIPlus = decimal.MinValue;
            this.adxDIMinus = decimal.MinValue;

            this.williamsPercentR = decimal.MinValue;

            this.averageTrueRange = decimal.MinValue;

            this.userDefinedWilliamsPercentR1 = decimal.MinValue;
            this.userDefinedWilliamsPercentR2 = decimal.MinValue;
            this.userDefinedWilliamsPercentR3 = decimal.MinValue;

            this.obvTrendDirection = string.Empty;
            // Direction and duration start as string.Empty and Int32.MinValue before the arguments
            // replace them.
            this.obvTrendDuration = Int32.MinValue;

            this.tenkanSen = decimal.MinValue;
            this.kijunSen = decimal.MinValue;
            this.senkouSpanA = decimal.MinValue;
            this.senkouSpanB = decimal.MinValue;
            this.chikouSpan = decimal.MinValue;

            this.momentum = decimal.MinValue;

            // The Darvas state is an int; both signal flags start false.
            this.darvasBoxState = Int32.MinValue;
            this.darvasBoxBuySignal = false;
            this.darvasBoxSellSignal = false;

            // Assign variables
            this.ticker = ticker;
            // Each field is then overwritten from the same-named parameter with no validation,
            // rounding or range check, so any value is kept as given.
            this.date = date;

            this.fullStochasticsK = fullStochasticsK;
            this.fullStochasticsD = fullStochasticsD;

            this.userDefinedFullStochastics1K = userDefinedFullStochastics1K;
            this.userDefinedFullStochastics1D = userDefinedFullStochastics1D;

            this.userDefinedFullStochastics2K = userDefinedFullStochastics2K;
            this.userDefinedFullStochastics2D = userDefinedFullStochastics2D;

            this.userDefinedFullStochastics3K = userDefinedFullStochastics3K;
            this.userDefinedFullStochastics3D = userDefinedFullStochastics3D;

            this.lowerBollingerBandSMA = lowerBollingerBandSMA;
            this.upperBollingerBandSMA = upperBollingerBandSMA;

            this.lowerBollingerBandEMA = lowerBollingerBandEMA;
            this.upperBollingerBandEMA = upperBollingerBandEMA;

            this.sma20Day = sma20Day;
            this.sma50Day = sma50Day;
            this.sma200Day = sma200Day;

            this.ema20Day = ema20Day;
            this.ema50Day = ema50Day;
            this.ema200Day = ema200Day;

            this.userDefinedMovingAverage1 = userDefinedMovingAverage1;
            this.userDefinedMovingAverage2 = userDefinedMovingAverage2;
            this.userDefinedMovingAverage3 = userDefinedMovingAverage3;

            this.keltnerLowerChannel = keltnerLowerChannel;
            this.keltnerUpperChannel = keltnerUpperChannel;
            this.keltnerMiddleLine = keltnerMiddleLine;

            this.macd = macd;
            this.macdSignal = macdSignal;
            this.macdHistogram = macdHistogram;

            this.forceIndex = forceIndex;

            this.standardPivotPoint = standardPivotPoint;
            this.standardPivotPointS1 = standardPivotPointS1;
            this.standardPivotPointS2 = standardPivotPointS2;
            this.standardPivotPointR1 = standardPivotPointR1;
            this.standardPivotPointR2 = standardPivotPointR2;

            this.fibonacciPivotPoint = fibonacciPivotPoint;
            this.fibonacciPivotPointS1 = fibonacciPivotPointS1;
            this.fibonacciPivotPointS2 = fibonacciPivotPointS2;
            this.fibonacciPivotPointS3 = fibonacciPivotPointS3;
            this.fibonacciPivotPointR1 = fibonacciPivotPointR1;
            this.fibonacciPivotPointR2 = fibonacciPivotPointR2;
            this.fibonacciPivotPointR3 = fibonacciPivotPointR3;

            this.cci = cci;

            this.dpo = dpo;

            this.aroonUp = aroonUp;
            this.aroonDown = aroonDown;

            // averageTrueRange is assigned between Aroon and roc, and userDefinedAverageVolume
            // near the end. The order of these assignments has no effect, because each statement
            // writes a different field.
            this.averageTrueRange = averageTrueRange;

            this.roc = roc;

            this.adx = adx;
            this.adxDIPlus = adxDIPlus;
            this.adxDIMinus = adxDIMinus;

            this.williamsPercentR = williamsPercentR;

            this.userDefinedWilliamsPercentR1 = userDefinedWilliamsPercentR1;
            this.userDefinedWilliamsPercentR2 = userDefinedWilliamsPercentR2;
            this.userDefinedWilliamsPercentR3 = userDefinedWilliamsPercentR3;

            this.obvTrendDirection = obvTrendDirection;
            this.obvTrendDuration = obvTrendDuration;

            this.userDefinedAverageVolume = userDefinedAverageVolume;

            this.tenkanSen = tenkanSen;
            this.kijunSen = kijunSen;
            this.senkouSpanA = senkouSpanA;
            this.senkouSpanB = senkouSpanB;
            this.chikouSpan = chikouSpan;

            this.momentum = momentum;

            // The state is assigned first to match the field order, although the parameter list
            // gives the two signals first.
            this.darvasBoxState = darvasBoxState;
            this.darvasBoxBuySignal = darvasBoxBuySignal;
            this.darvasBoxSellSignal = darvasBoxSellSignal;
        }
    }
}
