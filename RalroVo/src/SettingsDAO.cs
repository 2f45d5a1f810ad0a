/*
 * Moves the application's settings between one SQL Server table and the in-memory Settings object,
 * in both directions. RetrieveRecord selects every settings column, walks the reader and copies
 * each value by column name into the object it is given, using a typed DBLayer reader helper per
 * column. UpsertSettingsRecord goes the other way: it collects column name and value pairs from
 * the Settings instance reached through the owning DBLayer's Parent, then inserts when the table
 * has no rows and updates otherwise. Both methods catch exceptions, report them through
 * MainForm.SendErrorReport and return normally. Column names in the SELECT list, the read mapping
 * and the write list must be kept in step by hand.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
using System.Collections.Generic;
using System.Text;

namespace RalroVo
{
	/// <summary>
	/// Holds no settings of its own. It relies on the DBLayer given at construction for the
	/// connection, the statement builders and the settings instance to save.
	/// </summary>
	internal class SettingsDAO
	{
		/// <summary>
		/// RetrieveRecord uses this only for GetOpenSQLConnection. UpsertSettingsRecord uses it for
		/// the row count, the insert and update builders and, through Parent.Settings, the values
		/// to write.
		/// </summary>
		DBLayer parent;

		/// <summary>
		/// The reference is stored without a check. A null parent shows up only when a method first
		/// dereferences it, and both methods then catch the resulting exception and report it.
		/// </summary>
		internal SettingsDAO(DBLayer parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Fills the caller's Settings object from the [Settings] table; properties with no read
		/// below keep their current values. With no rows, Read returns false at once and the object
		/// is left as it was. With several rows, each row overwrites the one before, so the last
		/// row the server returns wins.
		/// </summary>
		internal void RetrieveRecord(Settings settings)
		{
			// Declared outside both try blocks so the inner catch can hand the full query text to
			// DBLayer.SQLErrorMessage.
			StringBuilder SB;

			// Covers steps outside the inner try, such as an exception from GetOpenSQLConnection
			// or the SqlCommand constructor. These are reported without the SQL text.
			try
			{
				SB = new StringBuilder();
				// Every name is bracketed because most contain spaces, &, % or /. If any column
				// named here is missing from the table, the server rejects the whole query. The
				// inner catch then reports it, and no property is assigned. The order here need
				// not match the assignments below, because each value is fetched by name.
				SB.AppendLine(" SELECT ");
				SB.AppendLine("[Commission Rate],");
				SB.AppendLine("[Commission Rate Basis],");
				SB.AppendLine("[Additional Fees],");
				SB.AppendLine("[Additional Fees Basis],");
				SB.AppendLine("[Default Gains & Losses Filter Start Date],");
				SB.AppendLine("[Default My Web Pages Name],");
				SB.AppendLine("[Price Increment],");
				SB.AppendLine("[Shares Increment],");
				SB.AppendLine("[Default Position Size Type],");
				SB.AppendLine("[Default Position Size],");
				SB.AppendLine("[Rapid Fire Ticker Tape Enabled],");
				SB.AppendLine("[Rapid Fire Ticker Tape Interval],");
				SB.AppendLine("[Rapid Fire Ticker Tape Include Next Earnings Date],");
				SB.AppendLine("[Rapid Fire Ticker Tape Include Next Earnings Date Days],");
				SB.AppendLine("[Rapid Fire Ticker Tape Include Ratings],");
				SB.AppendLine("[Rapid Fire Ticker Tape Include Ratings Days],");
				SB.AppendLine("[Rapid Fire Ticker Tape Include Insider Trading],");
				SB.AppendLine("[Rapid Fire Ticker Tape Include Insider Trading Days],");
				SB.AppendLine("[Auto Refresh Data Interval],");
				SB.AppendLine("[New Educational Videos Notification],");
				SB.AppendLine("[Software Updates Notification],");
				SB.AppendLine("[Entry Price Notification],");
				SB.AppendLine("[Entry Price Notification %],");
				SB.AppendLine("[Stop Loss Notification],");
				SB.AppendLine("[Stop Loss Notification %],");
				SB.AppendLine("[Objective 1 Notification],");
				SB.AppendLine("[Objective 1 Notification %],");
				SB.AppendLine("[Objective 2 Notification],");
				SB.AppendLine("[Objective 2 Notification %],");
				SB.AppendLine("[User Defined Moving Average 1 Type],");
				SB.AppendLine("[User Defined Moving Average 2 Type],");
				SB.AppendLine("[User Defined Moving Average 3 Type],");
				SB.AppendLine("[User Defined Moving Average 1 Days],");
				SB.AppendLine("[User Defined Moving Average 2 Days],");
				SB.AppendLine("[User Defined Moving Average 3 Days],");
				SB.AppendLine("[User Defined Williams %R 1 Days],");
				SB.AppendLine("[User Defined Williams %R 2 Days],");
				SB.AppendLine("[User Defined Williams %R 3 Days],");
				SB.AppendLine("[User Defined Stochastics 1 Type],");
				SB.AppendLine("[User Defined Stochastics 2 Type],");
				SB.AppendLine("[User Defined Stochastics 3 Type],");
				SB.AppendLine("[User Defined Stochastics 1 K Days],");
				SB.AppendLine("[User Defined Stochastics 2 K Days],");
				SB.AppendLine("[User Defined Stochastics 3 K Days],");
				SB.AppendLine("[User Defined Stochastics 1 D Days],");
				SB.AppendLine("[User Defined Stochastics 2 D Days],");
				SB.AppendLine("[User Defined Stochastics 3 D Days],");
				SB.AppendLine("[User Defined Stochastics 1 Smoothing Factor],");
				SB.AppendLine("[User Defined Stochastics 2 Smoothing Factor],");
				SB.AppendLine("[User Defined Stochastics 3 Smoothing Factor],");
				SB.AppendLine("[MACD Fast],");
				SB.AppendLine("[MACD Slow],");
				SB.AppendLine("[MACD Smoothing],");
				SB.AppendLine("[CCI Days],");
				SB.AppendLine("[DPO Days],");
				SB.AppendLine("[Aroon Days],");
				SB.AppendLine("[ROC Days],");
				SB.AppendLine("[Keltner Channel EMA Days],");
				SB.AppendLine("[Keltner Channel Multiplier],");
				SB.AppendLine("[Keltner Channel ATR Days],");
				SB.AppendLine("[Force Index Days],");
				SB.AppendLine("[Ticker Data Grid View Slide Show Interval],");
				SB.AppendLine("[My Web Pages Slide Show Interval],");
				SB.AppendLine("[Calculate Gains & Losses Enabled],");
				SB.AppendLine("[Calculate Opening & Closing Net Amounts Enabled],");
				SB.AppendLine("[Font Size],");
				SB.AppendLine("[Main Screen Fore Color],");
				SB.AppendLine("[Main Screen Back Color],");
				SB.AppendLine("[Filter Tabs Fore Color],");
				SB.AppendLine("[Filter Tabs Back Color],");
				SB.AppendLine("[Dialog Screens Fore Color],");
				SB.AppendLine("[Dialog Screens Back Color],");
				SB.AppendLine("[Detached Screens Fore Color],");
				SB.AppendLine("[Detached Screens Back Color],");
				SB.AppendLine("[Show Row Numbers],");
				SB.AppendLine("[News Video Source],");
				SB.AppendLine("[Show Detached Forms In Task Bar],");
				SB.AppendLine("[Dashboard Detached],");
				SB.AppendLine("[Fundamentals Detached],");
				SB.AppendLine("[EPS Trends Detached],");
				SB.AppendLine("[Pivot Points Detached],");
				SB.AppendLine("[Observations & Timing Detached],");
				SB.AppendLine("[Notes Detached],");
				SB.AppendLine("[Help Videos Detached],");
				SB.AppendLine("[Data Collection Detached],");
				SB.AppendLine("[Web Browser Detached],");
				SB.AppendLine("[Sector/Industry Analysis Detached],");
				SB.AppendLine("[Ratings Detached],");
				SB.AppendLine("[Notifications Detached],");
				SB.AppendLine("[Insider Trading Detached],");
				SB.AppendLine("[Stock Buybacks Detached],");
				SB.AppendLine("[Industry Peers Detached],");
				SB.AppendLine("[Historical Prices Detached],");
				SB.AppendLine("[Gains & Losses Detached],");
				SB.AppendLine("[Dividends Detached],");
				// The last column has no trailing comma. A column added after it needs a comma
				// here, or the statement becomes invalid.
				SB.AppendLine("[CNBC Video Detached]");
				// WITH (NOLOCK) is the SQL Server table hint that reads without taking shared
				// locks. The read does not wait on a concurrent writer, but it can see uncommitted
				// changes. With no WHERE clause, every row in the table is returned.
				SB.AppendLine(" FROM [Settings] WITH (NOLOCK) ");

				// Only the SqlCommand is disposed at the end of this block. Disposing a command
				// does not close the connection it was given, so the connection's lifetime stays
				// with DBLayer.
				using (SqlCommand SQLcommand = new SqlCommand(SB.ToString(), parent.GetOpenSQLConnection()))
				{
					// The timeout is in seconds, so a slow server can hold this call for up to
					// four minutes before the command times out and the inner catch reports the
					// resulting SqlException.
					SQLcommand.CommandTimeout = 240;

					// Covers execution and the whole column mapping. An exception from any reader
					// helper, such as a failed conversion, stops the mapping partway. Properties
					// assigned before the failing line keep their new values, and the rest keep
					// their old ones.
					try
					{
						// The reader is in a using block so it is closed even when a mapping line
						// throws.
						using (SqlDataReader SQLdataReader = SQLcommand.ExecuteReader())
						{
							// Each statement in the body reads only the current row, so each pass
							// replaces all the mapped properties together.
							while (SQLdataReader.Read())
							{
								// settings.BrokerageSettings must already be non-null, or this
								// first assignment throws into the inner catch. Renaming a column
								// means changing the SELECT list, this string and the matching
								// entry in UpsertSettingsRecord together. Both amounts go through
								// the decimal helper and both bases through the string helper,
								// with no extra argument.
								settings.BrokerageSettings.CommissionRate = DBLayer.GetReaderValueDecimalByColumnName(SQLdataReader, "[Commission Rate]");
								settings.BrokerageSettings.CommissionRateBasis = DBLayer.GetReaderValueStringByColumnName(SQLdataReader, "[Commission Rate Basis]");
								settings.BrokerageSettings.AdditionalFees = DBLayer.GetReaderValueDecimalByColumnName(SQLdataReader, "[Additional Fees]");
								settings.BrokerageSettings.AdditionalFeesBasis = DBLayer.GetReaderValueStringByColumnName(SQLdataReader, "[Additional Fees Basis]");

								// The ticker tape values live on a nested object, which must be
								// non-null here as well. Each call passes an extra argument to its
								// helper: true for the flags and 5 for the interval and day
								// counts. [Auto Refresh Data Interval] is stored on this nested
								// object even though its column name lacks the ticker tape prefix.
								settings.RapidFireTickerTapeSettings.Enabled = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Rapid Fire Ticker Tape Enabled]", true);
								settings.RapidFireTickerTapeSettings.Interval = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Rapid Fire Ticker Tape Interval]", 5);
								settings.RapidFireTickerTapeSettings.IncludeNextEarningsDate = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Rapid Fire Ticker Tape Include Next Earnings Date]", true);
								settings.RapidFireTickerTapeSettings.IncludeNumberOfNextEarningsDateDays = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Rapid Fire Ticker Tape Include Next Earnings Date Days]", 5);
								settings.RapidFireTickerTapeSettings.IncludeRatings = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Rapid Fire Ticker Tape Include Ratings]", true);
								settings.RapidFireTickerTapeSettings.IncludeNumberOfRatingsDays = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Rapid Fire Ticker Tape Include Ratings Days]", 5);
								settings.RapidFireTickerTapeSettings.IncludeInsiderTrading = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Rapid Fire Ticker Tape Include Insider Trading]", true);
								settings.RapidFireTickerTapeSettings.IncludeNumberOfInsiderTradingDays = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Rapid Fire Ticker Tape Include Insider Trading Days]", 5);
								settings.RapidFireTickerTapeSettings.AutoRefreshInterval = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Auto Refresh Data Interval]", 5);

								// The two general notifications pass true as the extra argument.
								// The four price notifications pass false, and each pairs with an
								// integer percentage column that passes 5.
								// NewHelpVideosNotification reads [New Educational Videos
								// Notification], so trace these values by column text rather than
								// by property name.
								settings.NewHelpVideosNotification = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[New Educational Videos Notification]", true);
								settings.SoftwareUpdatesNotification = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Software Updates Notification]", true);
								settings.EntryPriceNotification = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Entry Price Notification]", false);
								settings.EntryPriceNotificationPercentage = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Entry Price Notification %]", 5);
								settings.StopLossNotification = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Stop Loss Notification]", false);
								settings.StopLossNotificationPercentage = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Stop Loss Notification %]", 5);
								settings.Objective1Notification = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Objective 1 Notification]", false);
								settings.Objective1NotificationPercentage = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Objective 1 Notification %]", 5);
								settings.Objective2Notification = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Objective 2 Notification]", false);
								settings.Objective2NotificationPercentage = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Objective 2 Notification %]", 5);

								// The three user-defined moving averages read their type as a
								// string and their period as an int. Neither passes an extra
								// argument, unlike the fixed indicator periods further down.
								settings.UserDefinedMovingAverage1Type = DBLayer.GetReaderValueStringByColumnName(SQLdataReader, "[User Defined Moving Average 1 Type]");
								settings.UserDefinedMovingAverage2Type = DBLayer.GetReaderValueStringByColumnName(SQLdataReader, "[User Defined Moving Average 2 Type]");
								settings.UserDefinedMovingAverage3Type = DBLayer.GetReaderValueStringByColumnName(SQLdataReader, "[User Defined Moving Average 3 Type]");
								settings.UserDefinedMovingAverage1Days = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[User Defined Moving Average 1 Days]");
								settings.UserDefinedMovingAverage2Days = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[User Defined Moving Average 2 Days]");
								settings.UserDefinedMovingAverage3Days = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[User Defined Moving Average 3 Days]");

								// The Williams %R periods for the three user-defined slots are
								// read through the int helper with no extra argument.
								settings.UserDefinedWilliamsPercentR1Days = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[User Defined Williams %R 1 Days]");
								settings.UserDefinedWilliamsPercentR2Days = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[User Defined Williams %R 2 Days]");
								settings.UserDefinedWilliamsPercentR3Days = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[User Defined Williams %R 3 Days]");

								// Each of the three stochastics slots spans four columns: a type
								// string, plus K days, D days and smoothing factor as ints. The
								// slot number in each column name matches the number in the
								// property name.
								settings.UserDefinedStochastics1Type = DBLayer.GetReaderValueStringByColumnName(SQLdataReader, "[User Defined Stochastics 1 Type]");
								settings.UserDefinedStochastics2Type = DBLayer.GetReaderValueStringByColumnName(SQLdataReader, "[User Defined Stochastics 2 Type]");
								settings.UserDefinedStochastics3Type = DBLayer.GetReaderValueStringByColumnName(SQLdataReader, "[User Defined Stochastics 3 Type]");
								settings.UserDefinedStochastics1KDays = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[User Defined Stochastics 1 K Days]");
								settings.UserDefinedStochastics2KDays = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[User Defined Stochastics 2 K Days]");
								settings.UserDefinedStochastics3KDays = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[User Defined Stochastics 3 K Days]");
								settings.UserDefinedStochastics1DDays = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[User Defined Stochastics 1 D Days]");
								settings.UserDefinedStochastics2DDays = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[User Defined Stochastics 2 D Days]");
								settings.UserDefinedStochastics3DDays = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[User Defined Stochastics 3 D Days]");
								settings.UserDefinedStochastics1SmoothingFactor = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[User Defined Stochastics 1 Smoothing Factor]");
								settings.UserDefinedStochastics2SmoothingFactor = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[User Defined Stochastics 2 Smoothing Factor]");
								settings.UserDefinedStochastics3SmoothingFactor = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[User Defined Stochastics 3 Smoothing Factor]");

								// The MACD reads pass 12, 26 and 9 as extra arguments, the usual
								// fast, slow and signal periods for that indicator.
								settings.UserDefinedMACDFast = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[MACD Fast]", 12);
								settings.UserDefinedMACDSlow = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[MACD Slow]", 26);
								settings.UserDefinedMACDSmoothing = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[MACD Smoothing]", 9);

								// CCI, DPO and Aroon pass 20, Force Index passes 13 and ROC passes
								// 12. Force Index sits after the Keltner columns in the SELECT
								// list, but order does not matter because each value is fetched by
								// name.
								settings.CCIDays = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[CCI Days]", 20);
								settings.DPODays = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[DPO Days]", 20);
								settings.AroonDays = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Aroon Days]", 20);
								settings.UserDefinedForceIndexDays = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Force Index Days]", 13);
								settings.ROCDays = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[ROC Days]", 12);

								// The multiplier goes through the same int helper as the day
								// counts, with 2 as its extra argument. The EMA period passes 20
								// and the ATR period passes 10.
								settings.UserDefinedKeltnerChannelEMADays = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Keltner Channel EMA Days]", 20);
								settings.UserDefinedKeltnerChannelMultiplier = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Keltner Channel Multiplier]", 2);
								settings.UserDefinedKeltnerChannelATRDays = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Keltner Channel ATR Days]", 10);

								// The extra argument is built at call time from the local clock:
								// January 1 of the year that DateTime.Today falls in, at 00:00.
								// For example, any day in year Y yields 1 January Y.
								settings.DefaultGainsAndLossesFilterStartDate = DBLayer.GetReaderValueDateTimeByColumnName(SQLdataReader, "[Default Gains & Losses Filter Start Date]", new DateTime(DateTime.Today.Year, 1, 1));

								settings.DefaultMyWebPagesName = DBLayer.GetReaderValueStringByColumnName(SQLdataReader, "[Default My Web Pages Name]");
								// Convert.ToDecimal(.1) turns the double literal into the decimal
								// 0.1 for the decimal helper. Shares increment passes 10. Default
								// position size, a few lines down, passes no extra argument.
								settings.PriceIncrement = DBLayer.GetReaderValueDecimalByColumnName(SQLdataReader, "[Price Increment]", Convert.ToDecimal(.1));
								settings.SharesIncrement = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Shares Increment]", 10);
								settings.DefaultPositionSizeType = DBLayer.GetReaderValueStringByColumnName(SQLdataReader, "[Default Position Size Type]");
								settings.DefaultPositionSize = DBLayer.GetReaderValueDecimalByColumnName(SQLdataReader, "[Default Position Size]");
								// News video source and font size are the only string reads in
								// this method that pass an extra argument, "CNBC" and "Large".
								// Both slide-show intervals pass 5, and both Calculate flags pass
								// true.
								settings.NewsVideoSource = DBLayer.GetReaderValueStringByColumnName(SQLdataReader, "[News Video Source]", "CNBC");
								settings.TickerDataGridViewSlideShowInterval = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Ticker Data Grid View Slide Show Interval]", 5);
								settings.MyWebPagesSlideShowInterval = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[My Web Pages Slide Show Interval]", 5);
								settings.CalculateGainsAndLossesEnabled = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Calculate Gains & Losses Enabled]", true);
								settings.CalculateOpeningAndClosingNetAmountsEnabled = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Calculate Opening & Closing Net Amounts Enabled]", true);
								settings.FontSize = DBLayer.GetReaderValueStringByColumnName(SQLdataReader, "[Font Size]", "Large");

								// Colors are read through the int helper. Only the Filter Tabs and
								// Detached Screens back colors pass an extra argument,
								// SystemColors.ScrollBar.ToArgb(). That value is taken from the
								// current system color each time the method runs. The other six
								// color reads pass none.
								settings.MainScreenForeColor = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Main Screen Fore Color]");
								settings.MainScreenBackColor = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Main Screen Back Color]");
								settings.FilterTabsForeColor = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Filter Tabs Fore Color]");
								settings.FilterTabsBackColor = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Filter Tabs Back Color]", SystemColors.ScrollBar.ToArgb());
								settings.DialogScreensForeColor = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Dialog Screens Fore Color]");
								settings.DialogScreensBackColor = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Dialog Screens Back Color]");
								settings.DetachedScreensForeColor = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Detached Screens Fore Color]");
								settings.DetachedScreensBackColor = DBLayer.GetReaderValueIntByColumnName(SQLdataReader, "[Detached Screens Back Color]", SystemColors.ScrollBar.ToArgb());

								// Row numbers pass false as the extra argument.
								settings.ShowRowNumbers = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Show Row Numbers]", false);

								// The taskbar flag passes true, while each Detached flag below
								// passes false. The property ShowDetachedWindowsInTaskBar reads
								// the column [Show Detached Forms In Task Bar].
								settings.ShowDetachedWindowsInTaskBar = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Show Detached Forms In Task Bar]", true);
								// Each panel has its own flag column. Adding a panel means adding
								// its column to the table, the SELECT list, this block and the
								// write list in UpsertSettingsRecord.
								settings.DashboardDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Dashboard Detached]", false);
								settings.FundamentalsDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Fundamentals Detached]", false);
								settings.EPSTrendsDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[EPS Trends Detached]", false);
								settings.PivotPointsDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Pivot Points Detached]", false);
								settings.ObservationsAndTimingDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Observations & Timing Detached]", false);
								settings.NotesDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Notes Detached]", false);
								settings.HelpVideosDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Help Videos Detached]", false);
								settings.DataCollectionDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Data Collection Detached]", false);
								settings.WebBrowserDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Web Browser Detached]", false);
								settings.SectorIndustryAnalysisDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Sector/Industry Analysis Detached]", false);
								settings.RatingsDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Ratings Detached]", false);
								settings.NotificationsDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Notifications Detached]", false);
								settings.InsiderTradingDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Insider Trading Detached]", false);
								settings.StockBuybacksDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Stock Buybacks Detached]", false);
								settings.IndustryPeersDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Industry Peers Detached]", false);
								settings.HistoricalPricesDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Historical Prices Detached]", false);
								settings.GainsAndLossesDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Gains & Losses Detached]", false);
								settings.DividendsDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[Dividends Detached]", false);
								settings.CNBCVideoDetached = DBLayer.GetReaderValueBooleanByColumnName(SQLdataReader, "[CNBC Video Detached]", false);
							}
						}
					}
					catch (Exception ex)
					{
						// Reports query and mapping failures together with the SQL text built by
						// DBLayer.SQLErrorMessage, then leaves the method. The caller is not told
						// the load failed and carries on with whatever values the object now
						// holds.
						MainForm.SendErrorReport(DBLayer.SQLErrorMessage(SB.ToString(), ex), ex);
					}
				}
			}
			catch (Exception ex)
			{
				// Failures reported here carry no SQL text, unlike the inner catch.
				MainForm.SendErrorReport(ex);
			}
		}

		/// <summary>
		/// Saves the settings instance held by parent.Parent, not an object passed in, so callers
		/// must update that instance before calling. The outcome is one write: an insert when the
		/// table is empty, otherwise an update.
		/// </summary>
		internal void UpsertSettingsRecord()
		{
			// Ordered pairs of bracketed column name and value, handed to DBLayer's statement
			// builders.
			List<FieldNameAndValueRow> List;

			try
			{
				// Every column that RetrieveRecord reads appears here too. There is one extra, [DB
				// Version], which this class writes but never reads back.
				List = new List<FieldNameAndValueRow>();

				// This is the first dereference of parent.Parent.Settings. If Parent or Settings
				// is null, it throws before any statement is built, and the catch at the end
				// reports it.
				List.Add(new FieldNameAndValueRow("[DB Version]", parent.Parent.Settings.DbVersion));
				// Values are passed as they are, with no range or null checks. An unset string,
				// such as a basis, reaches the builder unchanged.
				List.Add(new FieldNameAndValueRow("[Commission Rate]", parent.Parent.Settings.BrokerageSettings.CommissionRate));
				List.Add(new FieldNameAndValueRow("[Commission Rate Basis]", parent.Parent.Settings.BrokerageSettings.CommissionRateBasis));
				List.Add(new FieldNameAndValueRow("[Additional Fees]", parent.Parent.Settings.BrokerageSettings.AdditionalFees));
				List.Add(new FieldNameAndValueRow("[Additional Fees Basis]", parent.Parent.Settings.BrokerageSettings.AdditionalFeesBasis));
				List.Add(new FieldNameAndValueRow("[Default Gains & Losses Filter Start Date]", parent.Parent.Settings.DefaultGainsAndLossesFilterStartDate));
				List.Add(new FieldNameAndValueRow("[Default My Web Pages Name]", parent.Parent.Settings.DefaultMyWebPagesName));
				List.Add(new FieldNameAndValueRow("[Price Increment]", parent.Parent.Settings.PriceIncrement));
				List.Add(new FieldNameAndValueRow("[Shares Increment]", parent.Parent.Settings.SharesIncrement));
				List.Add(new FieldNameAndValueRow("[Default Position Size Type]", parent.Parent.Settings.DefaultPositionSizeType));
				List.Add(new FieldNameAndValueRow("[Default Position Size]", parent.Parent.Settings.DefaultPositionSize));
				List.Add(new FieldNameAndValueRow("[News Video Source]", parent.Parent.Settings.NewsVideoSource));

				// The property-to-column pairing here mirrors the mapping in RetrieveRecord; for
				// example, ShowDetachedWindowsInTaskBar writes [Show Detached Forms In Task Bar].
				// A rename on either side must be made in both places.
				List.Add(new FieldNameAndValueRow("[Show Detached Forms In Task Bar]", parent.Parent.Settings.ShowDetachedWindowsInTaskBar));				
				List.Add(new FieldNameAndValueRow("[Dashboard Detached]", parent.Parent.Settings.DashboardDetached));				
				List.Add(new FieldNameAndValueRow("[Fundamentals Detached]", parent.Parent.Settings.FundamentalsDetached));
				List.Add(new FieldNameAndValueRow("[EPS Trends Detached]", parent.Parent.Settings.EPSTrendsDetached));
				List.Add(new FieldNameAndValueRow("[Pivot Points Detached]", parent.Parent.Settings.PivotPointsDetached));
				List.Add(new FieldNameAndValueRow("[Observations & Timing Detached]", parent.Parent.Settings.ObservationsAndTimingDetached));
				List.Add(new FieldNameAndValueRow("[Notes Detached]", parent.Parent.Settings.NotesDetached));
				List.Add(new FieldNameAndValueRow("[Help Videos Detached]", parent.Parent.Settings.HelpVideosDetached));
				List.Add(new FieldNameAndValueRow("[Data Collection Detached]", parent.Parent.Settings.DataCollectionDetached));
				List.Add(new FieldNameAndValueRow("[Web Browser Detached]", parent.Parent.Settings.WebBrowserDetached));
				List.Add(new FieldNameAndValueRow("[Sector/Industry Analysis Detached]", parent.Parent.Settings.SectorIndustryAnalysisDetached));
				List.Add(new FieldNameAndValueRow("[Ratings Detached]", parent.Parent.Settings.RatingsDetached));
				List.Add(new FieldNameAndValueRow("[Notifications Detached]", parent.Parent.Settings.NotificationsDetached));
				List.Add(new FieldNameAndValueRow("[Insider Trading Detached]", parent.Parent.Settings.InsiderTradingDetached));
				List.Add(new FieldNameAndValueRow("[Stock Buybacks Detached]", parent.Parent.Settings.StockBuybacksDetached));
				List.Add(new FieldNameAndValueRow("[Industry Peers Detached]", parent.Parent.Settings.IndustryPeersDetached));
				List.Add(new FieldNameAndValueRow("[Historical Prices Detached]", parent.Parent.Settings.HistoricalPricesDetached));
				List.Add(new FieldNameAndValueRow("[Gains & Losses Detached]", parent.Parent.Settings.GainsAndLossesDetached));
				List.Add(new FieldNameAndValueRow("[Dividends Detached]", parent.Parent.Settings.DividendsDetached));
				List.Add(new FieldNameAndValueRow("[CNBC Video Detached]", parent.Parent.Settings.CNBCVideoDetached));

				// Font size is written as a string, the same form the string helper reads back.
				List.Add(new FieldNameAndValueRow("[Font Size]", parent.Parent.Settings.FontSize));
				// Colors are written as the ints that RetrieveRecord reads back through its int
				// helper.
				List.Add(new FieldNameAndValueRow("[Main Screen Fore Color]", parent.Parent.Settings.MainScreenForeColor));
				List.Add(new FieldNameAndValueRow("[Main Screen Back Color]", parent.Parent.Settings.MainScreenBackColor));
				List.Add(new FieldNameAndValueRow("[Filter Tabs Fore Color]", parent.Parent.Settings.FilterTabsForeColor));
				List.Add(new FieldNameAndValueRow("[Filter Tabs Back Color]", parent.Parent.Settings.FilterTabsBackColor));
				List.Add(new FieldNameAndValueRow("[Dialog Screens Fore Color]", parent.Parent.Settings.DialogScreensForeColor));
				List.Add(new FieldNameAndValueRow("[Dialog Screens Back Color]", parent.Parent.Settings.DialogScreensBackColor));
				List.Add(new FieldNameAndValueRow("[Detached Screens Fore Color]", parent.Parent.Settings.DetachedScreensForeColor));
				List.Add(new FieldNameAndValueRow("[Detached Screens Back Color]", parent.Parent.Settings.DetachedScreensBackColor));
				List.Add(new FieldNameAndValueRow("[Show Row Numbers]", parent.Parent.Settings.ShowRowNumbers));

				// These values come from the nested RapidFireTickerTapeSettings object, which must
				// be non-null here as well. Its AutoRefreshInterval is written to [Auto Refresh
				// Data Interval].
				List.Add(new FieldNameAndValueRow("[Rapid Fire Ticker Tape Enabled]", parent.Parent.Settings.RapidFireTickerTapeSettings.Enabled));
				List.Add(new FieldNameAndValueRow("[Rapid Fire Ticker Tape Interval]", parent.Parent.Settings.RapidFireTickerTapeSettings.Interval));
				List.Add(new FieldNameAndValueRow("[Rapid Fire Ticker Tape Include Next Earnings Date]", parent.Parent.Settings.RapidFireTickerTapeSettings.IncludeNextEarningsDate));
				List.Add(new FieldNameAndValueRow("[Rapid Fire Ticker Tape Include Next Earnings Date Days]", parent.Parent.Settings.RapidFireTickerTapeSettings.IncludeNumberOfNextEarningsDateDays));
				List.Add(new FieldNameAndValueRow("[Rapid Fire Ticker Tape Include Ratings]", parent.Parent.Settings.RapidFireTickerTapeSettings.IncludeRatings));
				List.Add(new FieldNameAndValueRow("[Rapid Fire Ticker Tape Include Ratings Days]", parent.Parent.Settings.RapidFireTickerTapeSettings.IncludeNumberOfRatingsDays));
				List.Add(new FieldNameAndValueRow("[Rapid Fire Ticker Tape Include Insider Trading]", parent.Parent.Settings.RapidFireTickerTapeSettings.IncludeInsiderTrading));
				List.Add(new FieldNameAndValueRow("[Rapid Fire Ticker Tape Include Insider Trading Days]", parent.Parent.Settings.RapidFireTickerTapeSettings.IncludeNumberOfInsiderTradingDays));
				List.Add(new FieldNameAndValueRow("[Auto Refresh Data Interval]", parent.Parent.Settings.RapidFireTickerTapeSettings.AutoRefreshInterval));

				// NewHelpVideosNotification is written to [New Educational Videos Notification],
				// matching the read in RetrieveRecord.
				List.Add(new FieldNameAndValueRow("[New Educational Videos Notification]", parent.Parent.Settings.NewHelpVideosNotification));
				List.Add(new FieldNameAndValueRow("[Software Updates Notification]", parent.Parent.Settings.SoftwareUpdatesNotification));
				List.Add(new FieldNameAndValueRow("[Entry Price Notification]", parent.Parent.Settings.EntryPriceNotification));
				List.Add(new FieldNameAndValueRow("[Entry Price Notification %]", parent.Parent.Settings.EntryPriceNotificationPercentage));
				List.Add(new FieldNameAndValueRow("[Stop Loss Notification]", parent.Parent.Settings.StopLossNotification));
				List.Add(new FieldNameAndValueRow("[Stop Loss Notification %]", parent.Parent.Settings.StopLossNotificationPercentage));
				List.Add(new FieldNameAndValueRow("[Objective 1 Notification]", parent.Parent.Settings.Objective1Notification));
				List.Add(new FieldNameAndValueRow("[Objective 1 Notification %]", parent.Parent.Settings.Objective1NotificationPercentage));
				List.Add(new FieldNameAndValueRow("[Objective 2 Notification]", parent.Parent.Settings.Objective2Notification));
				List.Add(new FieldNameAndValueRow("[Objective 2 Notification %]", parent.Parent.Settings.Objective2NotificationPercentage));

				List.Add(new FieldNameAndValueRow("[User Defined Moving Average 1 Type]", parent.Parent.Settings.UserDefinedMovingAverage1Type));
				List.Add(new FieldNameAndValueRow("[User Defined Moving Average 2 Type]", parent.Parent.Settings.UserDefinedMovingAverage2Type));
				List.Add(new FieldNameAndValueRow("[User Defined Moving Average 3 Type]", parent.Parent.Settings.UserDefinedMovingAverage3Type));
				List.Add(new FieldNameAndValueRow("[User Defined Moving Average 1 Days]", parent.Parent.Settings.UserDefinedMovingAverage1Days));
				List.Add(new FieldNameAndValueRow("[User Defined Moving Average 2 Days]", parent.Parent.Settings.UserDefinedMovingAverage2Days));
				List.Add(new FieldNameAndValueRow("[User Defined Moving Average 3 Days]", parent.Parent.Settings.UserDefinedMovingAverage3Days));

				List.Add(new FieldNameAndValueRow("[User Defined Williams %R 1 Days]", parent.Parent.Settings.UserDefinedWilliamsPercentR1Days));
				List.Add(new FieldNameAndValueRow("[User Defined Williams %R 2 Days]", parent.Parent.Settings.UserDefinedWilliamsPercentR2Days));
				List.Add(new FieldNameAndValueRow("[User Defined Williams %R 3 Days]", parent.Parent.Settings.UserDefinedWilliamsPercentR3Days));

				List.Add(new FieldNameAndValueRow("[User Defined Stochastics 1 Type]", parent.Parent.Settings.UserDefinedStochastics1Type));
				List.Add(new FieldNameAndValueRow("[User Defined Stochastics 2 Type]", parent.Parent.Settings.UserDefinedStochastics2Type));
				List.Add(new FieldNameAndValueRow("[User Defined Stochastics 3 Type]", parent.Parent.Settings.UserDefinedStochastics3Type));
				List.Add(new FieldNameAndValueRow("[User Defined Stochastics 1 K Days]", parent.Parent.Settings.UserDefinedStochastics1KDays));
				List.Add(new FieldNameAndValueRow("[User Defined Stochastics 2 K Days]", parent.Parent.Settings.UserDefinedStochastics2KDays));
				List.Add(new FieldNameAndValueRow("[User Defined Stochastics 3 K Days]", parent.Parent.Settings.UserDefinedStochastics3KDays));
				List.Add(new FieldNameAndValueRow("[User Defined Stochastics 1 D Days]", parent.Parent.Settings.UserDefinedStochastics1DDays));
				List.Add(new FieldNameAndValueRow("[User Defined Stochastics 2 D Days]", parent.Parent.Settings.UserDefinedStochastics2DDays));
				List.Add(new FieldNameAndValueRow("[User Defined Stochastics 3 D Days]", parent.Parent.Settings.UserDefinedStochastics3DDays));
				List.Add(new FieldNameAndValueRow("[User Defined Stochastics 1 Smoothing Factor]", parent.Parent.Settings.UserDefinedStochastics1SmoothingFactor));
				List.Add(new FieldNameAndValueRow("[User Defined Stochastics 2 Smoothing Factor]", parent.Parent.Settings.UserDefinedStochastics2SmoothingFactor));
				List.Add(new FieldNameAndValueRow("[User Defined Stochastics 3 Smoothing Factor]", parent.Parent.Settings.UserDefinedStochastics3SmoothingFactor));

				// Indicator periods are written as currently held. The extra arguments used when
				// reading, such as 12, 26 and 9, play no part on this side.
				List.Add(new FieldNameAndValueRow("[MACD Fast]", parent.Parent.Settings.UserDefinedMACDFast));
				List.Add(new FieldNameAndValueRow("[MACD Slow]", parent.Parent.Settings.UserDefinedMACDSlow));
				List.Add(new FieldNameAndValueRow("[MACD Smoothing]", parent.Parent.Settings.UserDefinedMACDSmoothing));
				List.Add(new FieldNameAndValueRow("[CCI Days]", parent.Parent.Settings.CCIDays));
				List.Add(new FieldNameAndValueRow("[DPO Days]", parent.Parent.Settings.DPODays));
				List.Add(new FieldNameAndValueRow("[Aroon Days]", parent.Parent.Settings.AroonDays));
				List.Add(new FieldNameAndValueRow("[Force Index Days]", parent.Parent.Settings.UserDefinedForceIndexDays));
				List.Add(new FieldNameAndValueRow("[ROC Days]", parent.Parent.Settings.ROCDays));

				List.Add(new FieldNameAndValueRow("[Keltner Channel EMA Days]", parent.Parent.Settings.UserDefinedKeltnerChannelEMADays));
				List.Add(new FieldNameAndValueRow("[Keltner Channel Multiplier]", parent.Parent.Settings.UserDefinedKeltnerChannelMultiplier));
				List.Add(new FieldNameAndValueRow("[Keltner Channel ATR Days]", parent.Parent.Settings.UserDefinedKeltnerChannelATRDays));

				List.Add(new FieldNameAndValueRow("[Ticker Data Grid View Slide Show Interval]", parent.Parent.Settings.TickerDataGridViewSlideShowInterval));
				List.Add(new FieldNameAndValueRow("[My Web Pages Slide Show Interval]", parent.Parent.Settings.MyWebPagesSlideShowInterval));
				List.Add(new FieldNameAndValueRow("[Calculate Gains & Losses Enabled]", parent.Parent.Settings.CalculateGainsAndLossesEnabled));
				List.Add(new FieldNameAndValueRow("[Calculate Opening & Closing Net Amounts Enabled]", parent.Parent.Settings.CalculateOpeningAndClosingNetAmountsEnabled));

				// RetrieveCount on the whole table decides between insert and update. The count
				// and the write are separate calls, so the choice rests on the count at the moment
				// it was taken. For example, the first save on an empty table inserts one row, and
				// every later save takes the update branch.
				if (parent.RetrieveCount("[Settings]") == 0)
				{
					// Creates the settings row from all the pairs in List.
					parent.BuildAndExecuteInsertStatement("[Settings]", List);
				}
				else
				{
					// The values come from List, and a new empty list goes in as the third
					// argument, so the builder receives no pairs in that position.
					parent.BuildAndExecuteUpdateStatement("[Settings]", List, new List<FieldNameAndValueRow>());
				}
			}
			catch (Exception ex)
			{
				// Failures in building the list, counting or writing are reported here and not
				// rethrown, so the caller cannot tell whether the save reached the database.
				MainForm.SendErrorReport(ex);
			}
		}
	}
}
