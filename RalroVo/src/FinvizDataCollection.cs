/*
 * Turns one caret-separated text line of screener data into a FinvizDataRow and stores it at once
 * through the data-access object reached via the owning DataCollection. Each field is taken purely
 * by position: text columns are copied as they are, numeric columns are converted with Convert
 * under the current culture, and the last column used goes through DateFormatInfo. Any failure is
 * reported together with the raw line, and the row is dropped. The failure can come from a short
 * line, a bad number or a failed insert. One bad line never stops the caller from handing over the
 * next.
 */
namespace RalroVo
{
    #region System

    using System;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// Keeps no state beyond its owner, so each ProcessLine call stands on its own.
    /// </summary>
    internal class FinvizDataCollection
    {
        #region Member variables

        /// <summary>
        /// Used only to reach the database layer through its Parent. It is stored as given, so a
        /// null owner shows up as an error report on the first processed line, not in the
        /// constructor.
        /// </summary>
        private DataCollection parent = null;

        #endregion

        #region Constructors

        internal FinvizDataCollection(DataCollection parent)
        {
            this.parent = parent;
        }

        #endregion

        #region Methods

        /// <summary>
        /// Expects at least 66 fields, since index 65 is the highest one read. A line with 60
        /// fields, for example, fills properties up to index 59 and then throws on values[60]. The
        /// catch below takes that exception, so nothing is inserted.
        /// </summary>
        internal void ProcessLine(String line)
        {
            try
            {
                // Split keeps empty fields, so positions stay aligned when a column is blank. A
                // blank numeric column, however, makes Convert.ToDecimal throw a FormatException
                // and loses the whole row.
                String[] values = line.Split("^".ToCharArray());

                FinvizDataRow dataRow = new FinvizDataRow();
                dataRow.Ticker = values[0];
                dataRow.Exchange = values[1];
                dataRow.CompanyName = values[2];
                dataRow.Sector = values[3];
                dataRow.Industry = values[4];
                dataRow.Country = values[5];
                dataRow.MarketCap = Convert.ToDecimal(values[6]);
                dataRow.PERatio = Convert.ToDecimal(values[7]);
                dataRow.ForwardPERatio = Convert.ToDecimal(values[8]);
                dataRow.PEGRatio = Convert.ToDecimal(values[9]);
                dataRow.PSRatio = Convert.ToDecimal(values[10]);
                dataRow.PBRatio = Convert.ToDecimal(values[11]);
                dataRow.PCashRatio = Convert.ToDecimal(values[12]);
                dataRow.PFreeCashFlowRatio = Convert.ToDecimal(values[13]);
                dataRow.DividendYield = Convert.ToDecimal(values[14]);
                dataRow.PayoutRatio = Convert.ToDecimal(values[15]);
                dataRow.EPSTrailing12Months = Convert.ToDecimal(values[16]);
                dataRow.EPSGrowthYTD = Convert.ToDecimal(values[17]);
                dataRow.EPSGrowthNextYear = Convert.ToDecimal(values[18]);
                dataRow.EPSGrowthPast5Years = Convert.ToDecimal(values[19]);
                dataRow.EPSGrowthNext5Years = Convert.ToDecimal(values[20]);
                dataRow.EPSGrowthQuarterOverQuarter = Convert.ToDecimal(values[21]);
                dataRow.SalesGrowthPast5Years = Convert.ToDecimal(values[22]);
                dataRow.SalesGrowthQuarterOverQuarter = Convert.ToDecimal(values[23]);
                dataRow.SharesOutstanding = Convert.ToDecimal(values[24]);
                dataRow.SharesFloat = Convert.ToDecimal(values[25]);
                dataRow.InsiderOwnership = Convert.ToDecimal(values[26]);
                dataRow.InsiderTransactions = Convert.ToDecimal(values[27]);
                dataRow.InstitutionalOwnership = Convert.ToDecimal(values[28]);
                dataRow.InstitutionalTransactions = Convert.ToDecimal(values[29]);
                dataRow.FloatShort = Convert.ToDecimal(values[30]);
                dataRow.ShortRatio = Convert.ToDecimal(values[31]);
                dataRow.ReturnOnAssets = Convert.ToDecimal(values[32]);
                dataRow.ReturnOnEquity = Convert.ToDecimal(values[33]);
                dataRow.ReturnOnInvestment = Convert.ToDecimal(values[34]);
                dataRow.CurrentRatio = Convert.ToDecimal(values[35]);
                dataRow.QuickRatio = Convert.ToDecimal(values[36]);
                dataRow.LongTermDebtToEquity = Convert.ToDecimal(values[37]);
                dataRow.TotalDebtToEquity = Convert.ToDecimal(values[38]);
                dataRow.GrossMargin = Convert.ToDecimal(values[39]);
                dataRow.OperatingMargin = Convert.ToDecimal(values[40]);
                dataRow.ProfitMargin = Convert.ToDecimal(values[41]);
                dataRow.PerformanceWeek = Convert.ToDecimal(values[42]);
                dataRow.PerformanceMonth = Convert.ToDecimal(values[43]);
                dataRow.PerformanceQuarter = Convert.ToDecimal(values[44]);
                dataRow.PerformanceHalfYear = Convert.ToDecimal(values[45]);
                dataRow.PerformanceYTD = Convert.ToDecimal(values[46]);
                dataRow.PerformanceYear = Convert.ToDecimal(values[47]);
                dataRow.Beta = Convert.ToDecimal(values[48]);
                // Index 49 is not read here, nor are 57, 63 and 64 further down. Every property's
                // source column is fixed, so inserting or removing a column in the input shifts
                // all later values into the wrong properties or into conversion failures.
                dataRow.VolatilityWeek = Convert.ToDecimal(values[50]);
                dataRow.VolatilityMonth = Convert.ToDecimal(values[51]);
                dataRow.High50Day = Convert.ToDecimal(values[52]);
                dataRow.Low50Day = Convert.ToDecimal(values[53]);
                dataRow.High52Week = Convert.ToDecimal(values[54]);
                dataRow.Low52Week = Convert.ToDecimal(values[55]);
                dataRow.RelativeStrengthIndex = Convert.ToDecimal(values[56]);
                dataRow.AnalystRecommendation = Convert.ToDecimal(values[58]);
                // Volumes are parsed as Int64, so text with a decimal point fails here, while the
                // same text would be accepted by the Convert.ToDecimal columns.
                dataRow.AverageVolume = Convert.ToInt64(values[59]);
                dataRow.RelativeVolume = Convert.ToDecimal(values[60]);
                dataRow.Volume = Convert.ToInt64(values[61]);
                dataRow.Price = Convert.ToDecimal(values[62]);
                dataRow.NextEarningsDate = DateFormatInfo.ConvertDelimitedDateTimeStringToDate(values[65]);

                // The insert happens per line and inside the try, so a database failure is
                // reported against this line just like a parse failure.
                parent.Parent.DBLayer.FinvizDataDAO.InsertRecord(dataRow);
            }
            catch (Exception exception)
            {
                // The message carries the raw line so the offending input can be found. The
                // exception is swallowed, and the method returns normally.
                MainForm.SendErrorReport("Line [" + line + "].", exception);
            }
        }

        #endregion
    }
}
