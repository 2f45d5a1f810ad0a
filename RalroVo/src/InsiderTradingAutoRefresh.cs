/*
 * Downloads an insider-transactions web page for each ticker, scrapes the recent transaction rows
 * out of its HTML table, and upserts them through the database layer reached via the owning
 * collection. Run drives the loop and then sets the screen refresh flags,
 * ExtractInsiderTransactionsFromWebPage parses one page, and RemoveExtraCharacters strips leftover
 * markup from each cell before it is parsed.
 */
using System;
using System.Collections.Generic;

namespace RalroVo {
    class InsiderTradingAutoRefresh {

        /// <summary>
        /// Owning collection, used to reach the database layer and the grid refresh flag.
        /// </summary>
        DataCollection parent;

        internal InsiderTradingAutoRefresh(DataCollection parent) {
            this.parent = parent;
        }

        /// <summary>
        /// Tickers are fetched one after another; an exception thrown outside the page parser ends
        /// the loop early, skips the refresh flags below and is reported once.
        /// </summary>
        internal void Run(List<string> tickerList) {
            try {

                foreach (string ticker in tickerList) {

                    string url = "http://finance.yahoo.com/q/it?s=" + ticker + "+Insider+Transactions";

                    string webPage = DataCollection.GetWebPage(url);

                    ExtractInsiderTransactionsFromWebPage(ticker, webPage);
                }

                //refresh screen
                parent.Parent.PendingInsiderTradingDataGridViewRefresh = true;
                RapidFireTickerTape.PendingRefresh = true;
            } catch (Exception ex) {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// A parse failure is caught here, so it abandons the rest of this ticker's rows but not
        /// the remaining tickers.
        /// </summary>
        void ExtractInsiderTransactionsFromWebPage(string ticker, string page) {
            try {
                string trimString = @"Insider Transactions Reported - Last Two Years";
                string searchString1 = "html\">";

                // Pages without the heading are ignored. The heading is found case-sensitively, so
                // the case-insensitive IndexOf below always finds a position.
                if (page.Contains(trimString)) {
                    string trimmedPage = page.Substring(page.IndexOf(trimString, StringComparison.OrdinalIgnoreCase),
                        page.Length - page.IndexOf(trimString, StringComparison.OrdinalIgnoreCase));

                    string[] stringSeparators1 = new string[] { @"<tr valign=" };
                    string[] stringSeparators2 = new string[] { @"</td>" };
                    string searchString2 = "<span style=\"font-size:90%; display:block;\">";

                    // Each piece after the first starts one table row; piece 0 is the text before
                    // the first row, so the loop starts at 1.
                    string[] rowArray = trimmedPage.Split(stringSeparators1, StringSplitOptions.None);
                    for (int i = 1; i < rowArray.Length; i++) {

                        // Cells used by position: 0 date, 1 insider, 2 share count, 4 transaction
                        // text, 5 price. Rows with fewer than six cells or a price of N/A are
                        // skipped.
                        string[] recordArray = rowArray[i].Split(stringSeparators2, StringSplitOptions.None);

                        if (recordArray.Length > 5 && !recordArray[5].Contains("N/A")) {

                            string dateString = RemoveExtraCharacters(recordArray[0].ToString());

                            DateTime date = DateFormatInfo.ConvertDelimitedDateTimeStringToDate(dateString);

                            // Only the last 30 days are kept; the first older row ends the loop,
                            // so any rows after it are never examined.
                            if (date >= DateTime.Today.AddDays(-30)) {

                                // Takes the text after the first html"> marker, which holds the
                                // name, a styled span, then the title.
                                string insider = recordArray[1].Substring(recordArray[1].IndexOf(searchString1, StringComparison.OrdinalIgnoreCase) + searchString1.Length, recordArray[1].Length - (recordArray[1].IndexOf(searchString1, StringComparison.OrdinalIgnoreCase) + searchString1.Length));
                                // The name is the text before the span marker and the title is the
                                // text after it; if the marker is absent, Substring throws and the
                                // catch below ends this ticker.
                                string insiderName = RemoveExtraCharacters(insider.Substring(0, insider.IndexOf(searchString2, StringComparison.OrdinalIgnoreCase)));
                                string insiderTitle = RemoveExtraCharacters(insider.Substring(insider.IndexOf(searchString2, StringComparison.OrdinalIgnoreCase) + searchString2.Length, insider.Length - (insider.IndexOf(searchString2, StringComparison.OrdinalIgnoreCase) + searchString2.Length)));

                                string tradeType = String.Empty;
                                // Checks run in order, so text containing both Exercise and Sale
                                // counts as Option Exercise. Reinvestment rows are skipped, and
                                // unmatched text leaves the type empty.
                                if (recordArray[4].ToUpper().Contains("EXERCISE")) {
                                    tradeType = "Option Exercise";
                                } else if (recordArray[4].ToUpper().Contains("SALE") || recordArray[4].ToUpper().Contains("DISPOSITION")) {
                                    tradeType = "Sale";
                                } else if (recordArray[4].ToUpper().Contains("ACQUISITION") || recordArray[4].ToUpper().Contains("PURCHASE")) {
                                    tradeType = "Buy";
                                } else if (recordArray[4].ToUpper().Contains("REINVESTMENT")) {
                                    continue; //dripp
                                }

                                // Thousands separators are removed first, so "12,500" parses as
                                // 12500; non-numeric text throws into the catch.
                                long volume = Convert.ToInt64(RemoveExtraCharacters(recordArray[2].Replace(",", String.Empty)));

                                decimal price = Convert.ToDecimal(RemoveExtraCharacters(recordArray[5].Replace(",", String.Empty)));

                                if (tradeType.Trim().Length == 0) {
                                    MainForm.SendErrorReport("Unable to extract transaction type on Yahoo Finance for Ticker [" + ticker + "] Date [" + date + "] value [" + recordArray[4] + "].");
                                } else {

                                    InsiderTradingRow itr = new InsiderTradingRow(
                                        ticker,
                                        insiderName,
                                        insiderTitle,
                                        date,
                                        tradeType,
                                        volume,
                                        price);

                                    parent.Parent.DBLayer.InsiderTradingDAO.UpsertRecord(itr);
                                }
                            } else {
                                break; //Stop record processing when End Date reached
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                MainForm.SendErrorReport("Unable to extract Insider Transactions from Web Page.  Ticker [" + ticker + "].", ex);
            }
        }

        /// <summary>
        /// Applies fixed literal replacements in order, removing cell-opening tags, closing tags
        /// and footnote markers so a cell such as "45.10&lt;sup&gt;1&lt;/sup&gt;" becomes "45.10".
        /// </summary>
        static string RemoveExtraCharacters(string stringToStrip) {
            stringToStrip = stringToStrip.Replace("\"top\"><td nowrap bgcolor=\"white\" class=\"yfnc_tabledata1\">", String.Empty);
            stringToStrip = stringToStrip.Replace("<td align=\"left\" bgcolor=\"white\" class=\"yfnc_tabledata1\">", String.Empty);
            stringToStrip = stringToStrip.Replace("<td align=\"right\" bgcolor=\"white\" class=\"yfnc_tabledata1\">", String.Empty);
            stringToStrip = stringToStrip.Replace("<td align=\"center\" bgcolor=\"white\" class=\"yfnc_tabledata1\">", String.Empty);
            stringToStrip = stringToStrip.Replace("</span>", String.Empty);
            stringToStrip = stringToStrip.Replace("</a>", String.Empty);
            stringToStrip = stringToStrip.Replace("</a><span style=\"font-size:90%; display:block;\">", String.Empty);
            stringToStrip = stringToStrip.Replace("<sup>1</sup>", String.Empty);
            stringToStrip = stringToStrip.Replace("<sup>2</sup>", String.Empty);
            stringToStrip = stringToStrip.Replace("<sup>3</sup>", String.Empty);
            stringToStrip = stringToStrip.Replace("<sup>*</sup>", String.Empty);
            return stringToStrip;
        }

    }
}
