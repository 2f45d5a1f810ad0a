/*
 * Downloads a ratings web page and reads four sections from it: upgrades, downgrades, initiated
 * and reiterated. Each usable table row becomes a RatingRow dated today, which is upserted through
 * the ratings DAO reached via the parent. After all sections are parsed, it sets pending-refresh
 * flags for the ratings list box, the ratings grid and the ticker tape.
 */
using System;

namespace RalroVo
{
	internal class RatingsAutoRefresh
	{
		DataCollection parent = null;

		internal RatingsAutoRefresh(DataCollection parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// A failed download or other error in this method is reported, and the refresh flags are
		/// then left unset. Parse failures within one section are caught in
		/// ExtractRatingsRecordsFromWebPage, so they do not stop the flags from being set.
		/// </summary>
		internal void Run()
		{
			try
			{
				string webPageURL = "http://www.briefing.com/investor/calendars/upgrades-downgrades/";
				string webPageData = DataCollection.GetWebPage(webPageURL);
				ExtractUpgradesAndDowngradesFromWebPage(webPageData);

				// Set only after all four sections have been processed.
				parent.Parent.PendingRatingsListBoxRefresh = true;
				parent.Parent.PendingRatingsDataGridViewRefresh = true;
				RapidFireTickerTape.PendingRefresh = true;
			}
			catch (Exception ex)
			{
				MainForm.SendErrorReport(ex);
			}
		}

		private void ExtractUpgradesAndDowngradesFromWebPage(string page)
		{
			ExtractRatingsRecordsFromWebPage(page, "/Investor/Calendars/Upgrades-Downgrades/Upgrades");
			ExtractRatingsRecordsFromWebPage(page, "/Investor/Calendars/Upgrades-Downgrades/Downgrades");
			ExtractRatingsRecordsFromWebPage(page, "/Investor/Calendars/Upgrades-Downgrades/Initiated");
			ExtractRatingsRecordsFromWebPage(page, "/Investor/Calendars/Upgrades-Downgrades/Reiterated");
		}

		/// <summary>
		/// Takes the text from the first case-insensitive match of the start text up to the next
		/// &lt;/table&gt;, splits it into rows and cells, and upserts one record per usable row.
		/// </summary>
		private void ExtractRatingsRecordsFromWebPage(string page, string sectionStartText)
		{
            try
            {
                string searchEndText = "</table>";
                // A section whose start text this ordinal, case-sensitive check cannot find is
                // skipped without error.
                if (page.Contains(sectionStartText))
                {
                    int sectionStart = page.IndexOf(sectionStartText, StringComparison.OrdinalIgnoreCase);
                    string section = page.Substring(sectionStart, page.Length - sectionStart);
                    // If no </table> follows the start text, IndexOf returns -1 and Substring
                    // throws; the catch then reports the error and nothing from this section is
                    // stored.
                    section = section.Substring(0, section.IndexOf(searchEndText, StringComparison.OrdinalIgnoreCase));

                    string[] rowSeparators = new string[] { "<tr", "</thead>" };
                    string[] cellSeparators = new string[] { "</td>" };
                    // Line breaks are removed before splitting. Because both '<tr' and '</thead>'
                    // act as separators, the loop treats only pieces from index 2 onward as data
                    // rows.
                    string[] recordsInSection = section.Replace("\r\n", string.Empty).Split(rowSeparators, StringSplitOptions.None);

                    for (int indx = 2; indx < recordsInSection.Length; indx++)
                    {
                        string[] currentRecord = recordsInSection[indx].Split(cellSeparators, StringSplitOptions.None);
                        // Rows with fewer than five cells are skipped. Cell 0 is unused, and cells
                        // 1 to 4 supply the ticker, firm, rating and price target.
                        if (currentRecord.Length >= 5)
                        {
                            string ticker = RemoveExtraCharacters(currentRecord[1]);
                            // Takes the text between the first '>' and the first '<'. Example:
                            // 'q>ABC</a' has '>' at 1 and '<' at 5, giving Substring(2, 3) =
                            // "ABC".
                            ticker = ticker.Substring(ticker.IndexOf(">") + 1,
                                ticker.IndexOf("<") - ticker.IndexOf(">") - 1);
                            // The page supplies no date here, so every record is stamped with
                            // today's date.
                            DateTime date = DateTime.Today;
                            string firm = RemoveExtraCharacters(currentRecord[2]).Replace(">", string.Empty);
                            string rating = RemoveExtraCharacters(currentRecord[3]).Trim();
                            string priceTarget = RemoveExtraCharacters(currentRecord[4]);

                            parent.Parent.DBLayer.RatingsDAO.UpsertRecord(new RatingRow(ticker, date, firm, rating, priceTarget));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport("Unable to extract Ratings from Web Page.", ex);
            }
		}

		/// <summary>
		/// Removes fixed markup fragments first and double quotes after them; reversing that order
		/// would strip the quotes inside those fragments so they no longer match. It also turns
		/// '&amp;amp;' into '&amp;' and '&amp;#187;' into a hyphen.
		/// </summary>
		private static string RemoveExtraCharacters(string stringToStrip)
		{
			stringToStrip = stringToStrip.Replace("<td class=\"td-dot-border\"", string.Empty);
			stringToStrip = stringToStrip.Replace("><a class=\"ticker\" href=\"/investor/search/search.aspx?ticker=", string.Empty);
			stringToStrip = stringToStrip.Replace("style=\\\"width:200px;\\", string.Empty);
			stringToStrip = stringToStrip.Replace("style=\"width:200px;", string.Empty);
			stringToStrip = stringToStrip.Replace("nowrap>", string.Empty);
			stringToStrip = stringToStrip.Replace("<b>", string.Empty);
			stringToStrip = stringToStrip.Replace("<br>", string.Empty);
			stringToStrip = stringToStrip.Replace("</b>", string.Empty);
			stringToStrip = stringToStrip.Replace("<td class=\"padding-left5\" style=\"width:60px;\">", string.Empty);
			stringToStrip = stringToStrip.Replace("\"", string.Empty);
            stringToStrip = stringToStrip.Replace("&amp;", "&");
            stringToStrip = stringToStrip.Replace("&#187;", "-");
			return stringToStrip.Trim();
		}
	}
}
