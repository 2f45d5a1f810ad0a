using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Text.RegularExpressions;
using System.Data.SqlClient;

namespace RalroVo
{
    /// <summary>
    /// Data access object that holds logic for the My Web Pages functionality.
    /// </summary>
    internal class MyWebPagesDAO
    {
        #region Private member variables

        private DBLayer parent;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the MyWebPagesDAO class.
        /// </summary>
        /// <param name="parent">The parent database layer.</param>
        internal MyWebPagesDAO(DBLayer parent)
        {
            this.parent = parent;
        }

        #endregion

        #region Internal methods

        /// <summary>
        /// Retrieves the selected my web page url.
        /// </summary>
        /// <param name="name">The name of my web page.</param>
        /// <returns>The my web page url.</returns>
        internal string RetrieveSelectedMyWebPageURL(string name)
        {
            // Stays empty if the lookup throws, so callers can receive an empty URL.
            string url = string.Empty;
            try
            {
                url = parent.RetrieveString("[My Web Pages]", "[URL]", "[Name]", name);
                // A page name not found in the table falls back to a built-in quote page template
                // with the #ticker# placeholder.
                if (url.Length == 0)
                {
                    url = "http://finviz.com/quote.ashx?t=#ticker#";
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
            return url;
        }

        /// <summary>
        /// Retrieves the my web pages.
        /// </summary>
        /// <returns>The my web pages.</returns>
        internal List<MyWebPagesRow> RetrieveMyWebPages()
        {
            List<MyWebPagesRow> list = new List<MyWebPagesRow>();
            try
            {
                StringBuilder cs = new StringBuilder();

                cs.AppendLine(" SELECT ");
                cs.AppendLine("[Name],");
                cs.AppendLine("[URL]");
                // NOLOCK reads without waiting on locks and may return uncommitted rows.
                cs.AppendLine(" FROM [My Web Pages] WITH (NOLOCK) ");
                cs.AppendLine(" ORDER BY [Name]");

                using (SqlCommand cmd = new SqlCommand(cs.ToString(), parent.GetOpenSQLConnection()))
                {
                    // In seconds.
                    cmd.CommandTimeout = 240;
                    try
                    {
                        using (SqlDataReader row = cmd.ExecuteReader())
                        {
                            while (row.Read())
                            {
                                MyWebPagesRow myWebPagesRow = new MyWebPagesRow();
                                myWebPagesRow.Name = DBLayer.GetReaderValueStringByColumnName(row, "[Name]");
                                myWebPagesRow.URL = DBLayer.GetReaderValueStringByColumnName(row, "[URL]");
                                list.Add(myWebPagesRow);
                            }
                        }
                    }
                    catch (Exception error)
                    {
                        // Reported, not thrown. The list returned holds any rows read before the
                        // failure.
                        MainForm.SendErrorReport(DBLayer.SQLErrorMessage(cs.ToString(), error), error);
                    }
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
            return list;
        }

        /// <summary>
        /// Retrieves the default my web pages and inserts them into the database.
        /// </summary>
        internal void RetrieveDefaultMyWebPages()
        {
            try
            {
                // Keys must be unique. Dictionary.Add throws on a duplicate before the loop runs,
                // so none of the defaults would be inserted.
                Dictionary<string, string> defaultURLs = new Dictionary<string, string>();

                defaultURLs.Add("StockCharts.com (Daily)", "http://stockcharts.com/h-sc/ui?s=#ticker#&p=d&b=5&g=0&id=p22186043677");
                defaultURLs.Add("StockCharts.com (Weekly)", "http://stockcharts.com/h-sc/ui?s=#ticker#&p=w&b=5&g=0&id=p02270090464");
                defaultURLs.Add("Google Finance (Financials)", "http://www.google.com/finance?q=#exchange#:#ticker#&fstype=ii");
                defaultURLs.Add("Free Stock Charts", "http://www.freestockcharts.com/?Symbol=#ticker#");
                defaultURLs.Add("MSN StockScouter", "http://moneycentral.msn.com/investor/StockRating/srsmain.asp?Symbol=#ticker#");
                defaultURLs.Add("TheStreet Rating Summary", "http://www.thestreet.com/r/ratings/reports/summary/#ticker#.html");

                string name;
                string genericURL;
                foreach (KeyValuePair<string, string> pair in defaultURLs)
                {
                    name = pair.Key;
                    genericURL = pair.Value;

                    // Only missing names are inserted, so repeated calls add no duplicates and a
                    // default the user has changed keeps its URL.
                    if (parent.RetrieveCount("[My Web Pages]", "[Name]", name) == 0)
                    {
                        InsertRecord(name, genericURL);
                    }
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        /// <summary>
        /// Replaces the a generic value with a specific value in the my web page url then inserts the record.
        /// </summary>
        /// <param name="myWebPageName">Name of my web page.</param>
        /// <param name="url">The url.</param>
        /// <param name="ticker">The ticker.</param>
        /// <param name="exchange">The exchange.</param>
        internal void ReplaceGenericTextAndInsertRecord(string myWebPageName,
                                                        string url,
                                                        string ticker,
                                                        string exchange)
        {
            try
            {
                string myWebPageURL = url;
                // A URL already holding #ticker# is stored unchanged, and any exchange in it is
                // left as it is.
                if (url.Contains("#ticker#"))
                {
                    myWebPageURL = url;
                }
                else
                {
                    // Ticker first, then exchange, each without case and only where it stands
                    // alone after the host: for ticker F, neither "finance" nor a host such as
                    // "f.example" changes. An empty ticker or exchange is not replaced.
                    string aloneAfterHost = @"(?<=[^/:][/?].*)(?<![a-z0-9]){0}(?![a-z0-9])";
                    if (ticker.Length > 0)
                    {
                        myWebPageURL = Regex.Replace(myWebPageURL, string.Format(aloneAfterHost, Regex.Escape(ticker)), "#ticker#", RegexOptions.IgnoreCase);
                    }
                    if (exchange.Length > 0)
                    {
                        myWebPageURL = Regex.Replace(myWebPageURL, string.Format(aloneAfterHost, Regex.Escape(exchange)), "#exchange#", RegexOptions.IgnoreCase);
                    }
                }
                InsertRecord(myWebPageName, myWebPageURL);
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport("My Web Page Name [" + myWebPageName + "], URL [" + url +
                                         "], Ticker [" + ticker + "], Exchange [" + exchange + "].", error);
            }
        }

        /// <summary>
        /// Insert a new record into the database.
        /// </summary>
        internal void InsertRecord(string myWebPageName,
                                   string genericURL)
        {
            try
            {
                // There is no duplicate-name check here; callers decide. Failures are reported,
                // not thrown, so the caller cannot tell whether the row was written.
                List<FieldNameAndValueRow> insertList = new List<FieldNameAndValueRow>();
                insertList.Add(new FieldNameAndValueRow("[Name]", myWebPageName));
                insertList.Add(new FieldNameAndValueRow("[URL]", genericURL));
                parent.BuildAndExecuteInsertStatement("[My Web Pages]", insertList);
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }
        #endregion
    }
}
