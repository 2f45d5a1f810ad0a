/*
 * Checks the SQL text that each filter criteria object appends to a StringBuilder when its
 * AddFilterToWhereClause runs. Each test sets fields as the filter tabs would and passes the
 * method to Where. Where runs it on an empty builder, asserts that ErrorReports.Taken is empty,
 * and returns the text. Tests compare the exact text where its layout is fixed, and use Contains
 * where the text includes dates built by DBLayer.AddDateTimeValue. The collection attribute keeps
 * these tests from running alongside the other SQLSERVER_DATA_DIR tests, since one of them changes
 * the thread culture.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Text;
using System.Threading;
using RalroVo;
using Xunit;

namespace Tests
{
    // The screener grid's filter criteria: what each filter-tab value adds to the WHERE clause
    // of MainForm.RefreshTickerDataGridView.
    [Collection("SQLSERVER_DATA_DIR")]
    public class RalroVoFilterCriteriaTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this resets the culture to invariant
        /// before every test. The de-DE test changes the culture, and expected strings such as
        /// 1000.00 depend on the invariant form.
        /// </summary>
        public RalroVoFilterCriteriaTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            ErrorReports.Start();
        }

        /// <summary>
        /// An empty return value is how an unset filter shows itself. The assertion also fails the
        /// test if building the clause put anything into ErrorReports.Taken.
        /// </summary>
        private static string Where(Action<StringBuilder> addFilterToWhereClause)
        {
            StringBuilder whereClause = new StringBuilder();
            addFilterToWhereClause(whereClause);
            Assert.Empty(ErrorReports.Taken);
            return whereClause.ToString();
        }

        [Fact]
        public void UnsetFiltersAddNothing()
        {
            // A new criteria object holds no values, so none of these may add anything, not even a
            // leading AND.
            Assert.Equal(string.Empty, Where(new DividendsFilterCriteria().AddFilterToWhereClause));
            Assert.Equal(string.Empty, Where(new RatingsFilterCriteria().AddFilterToWhereClause));
            Assert.Equal(string.Empty, Where(new StochasticsFilterCriteria().AddFilterToWhereClause));
            Assert.Equal(string.Empty, Where(new SectorFilterCriteria().AddFilterToWhereClause));
            Assert.Equal(string.Empty, Where(new EarningsReportFilterCriteria().AddFilterToWhereClause));
            Assert.Equal(string.Empty, Where(new PriceRangeFilterCriteria().AddFilterToWhereClause));
            Assert.Equal(string.Empty, Where(new PERatioFilterCriteria().AddFilterToWhereClause));
        }

        [Fact]
        public void ComboTextsBecomeInclusiveBounds()
        {
            PriceRangeFilterCriteria price = new PriceRangeFilterCriteria();
            // Read under the invariant culture, the group comma in "1,000.00" drops out and the
            // SQL gets 1000.00. LessThan becomes <= and GreaterThan becomes >=.
            price.LessThan = "1,000.00";
            price.GreaterThan = "5.00";
            Assert.Equal(" AND finvizdata.[Price] <= 1000.00" + Environment.NewLine +
                         " AND finvizdata.[Price] >= 5.00" + Environment.NewLine, Where(price.AddFilterToWhereClause));

            StochasticsFilterCriteria stochastics = new StochasticsFilterCriteria();
            // %K and %D bound separate Prospects columns. Each bound ends with a newline, so the
            // clauses stack one per line.
            stochastics.KValueGreaterThan = "20.00";
            stochastics.DValueLessThan = "80.00";
            Assert.Equal(" AND [Prospects].[Full Stochastics %K] >= 20.00" + Environment.NewLine +
                         " AND [Prospects].[Full Stochastics %D] <= 80.00" + Environment.NewLine, Where(stochastics.AddFilterToWhereClause));

            PERatioFilterCriteria peRatio = new PERatioFilterCriteria();
            // A whole number is written as typed, 40, with no decimals added.
            peRatio.LessThan = "40";
            Assert.Equal(" AND [PE Ratio] <= 40" + Environment.NewLine, Where(peRatio.AddFilterToWhereClause));

            EarningsReportFilterCriteria earnings = new EarningsReportFilterCriteria();
            // WithinDays 7 gives a window from today through today plus seven days. Contains is
            // used because only these two bounds are pinned down.
            earnings.WithinDays = "7";
            string earningsWhere = Where(earnings.AddFilterToWhereClause);
            Assert.Contains(" AND [Next Earnings Date] >= " + DBLayer.AddDateTimeValue(DateTime.Today, false), earningsWhere);
            Assert.Contains(" AND [Next Earnings Date] <= " + DBLayer.AddDateTimeValue(DateTime.Today.AddDays(7), false), earningsWhere);
        }

        [Fact]
        public void BoundsGoIntoTheSqlWithAPointAlsoWhereTheCultureWritesAComma()
        {
            // Under de-DE the decimal separator is a comma, so 0,05 would not read as a single
            // number in SQL.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            MovingAveragesFilterCriteria movingAverages = new MovingAveragesFilterCriteria();
            // Five percent becomes the factor 0.05 on the price, written with a point even here.
            movingAverages.SMA20Percent = "5";
            Assert.Contains("finvizdata.[Price] * 0.05)", Where(movingAverages.AddFilterToWhereClause));

            // What is typed is read in the culture's own way.
            PEGRatioFilterCriteria pegRatio = new PEGRatioFilterCriteria();
            // Read as de-DE, "1,50" is one and a half, and the SQL writes it back as 1.50.
            pegRatio.LessThan = "1,50";
            Assert.Equal(" AND [PEG Ratio] <= 1.50" + Environment.NewLine, Where(pegRatio.AddFilterToWhereClause));
        }

        [Fact]
        public void ListsAndSubqueriesKeepTheChosenRows()
        {
            SectorFilterCriteria sector = new SectorFilterCriteria();
            // Each sector is quoted by DBLayer.AddStringValue. The values are separated by
            // newline, comma, newline inside one pair of parentheses, so two picks give an IN list
            // of two.
            sector.SectorList.Add("Technology");
            sector.SectorList.Add("Energy");
            Assert.Equal(" AND [Sector] IN " + DBLayer.AddParenthesis(DBLayer.AddStringValue("Technology") + Environment.NewLine + "," + Environment.NewLine +
                         DBLayer.AddStringValue("Energy") + Environment.NewLine) + Environment.NewLine, Where(sector.AddFilterToWhereClause));

            RatingsFilterCriteria ratings = new RatingsFilterCriteria();
            // The ratings filter is a subquery returning tickers that have a Ratings row from the
            // chosen analyst dated three days ago or later. With no rating type chosen, no [Type]
            // condition is added.
            ratings.AnalystList.Add("Jefferies");
            ratings.WithinDays = "3";
            string ratingsWhere = Where(ratings.AddFilterToWhereClause);
            Assert.StartsWith(" AND finvizdata.[Ticker] IN ", ratingsWhere);
            Assert.Contains(" FROM [Ratings] WITH (NOLOCK) ", ratingsWhere);
            Assert.Contains(" WHERE [Analyst] IN " + DBLayer.AddParenthesis(DBLayer.AddStringValue("Jefferies") + Environment.NewLine), ratingsWhere);
            Assert.Contains(" AND [Date] >= " + DBLayer.AddDateTimeValue(DateTime.Today.AddDays(-3), false), ratingsWhere);
            Assert.DoesNotContain("[Type]", ratingsWhere);

            // The account and dates count only once "Show Only Dividends" is checked.
            DividendsFilterCriteria dividends = new DividendsFilterCriteria();
            // While ShowOnlyDividends is false, a chosen account adds nothing at all.
            dividends.AccountNameList.Add("IRA");
            Assert.Equal(string.Empty, Where(dividends.AddFilterToWhereClause));
            dividends.ShowOnlyDividends = true;
            // Only a start date is set, so the dividends subquery gets a lower date bound and no
            // upper one.
            dividends.StartDate = new DateTime(2020, 1, 1);
            string dividendsWhere = Where(dividends.AddFilterToWhereClause);
            Assert.Contains(" FROM [Dividends] WITH (NOLOCK) ", dividendsWhere);
            Assert.Contains("[Date] >= " + DBLayer.AddDateTimeValue(new DateTime(2020, 1, 1), false), dividendsWhere);
            Assert.DoesNotContain("[Date] <= ", dividendsWhere);
            Assert.Contains("[Account Name] IN " + DBLayer.AddParenthesis(DBLayer.AddStringValue("IRA") + Environment.NewLine), dividendsWhere);
        }
    }
}
