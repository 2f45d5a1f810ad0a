/*
 * Reads rapid-fire ticker tape data from SQL Server and turns the rows into display messages or
 * plain lists. RetrieveRapidFireTickerTapeMessages clears the static
 * RapidFireTickerTape.MessageList and builds a comma-separated list of prospect types from the
 * settings' view inclusion list with AddProspectTypes. It then runs the earnings, insider trading
 * and ratings queries in that order, and each one appends rows to the shared list only when its
 * settings flag is on. Every query uses the open connection from the parent DBLayer and checks the
 * background worker's CancellationPending before each row. Errors go to MainForm.SendErrorReport
 * and are swallowed, so callers may get partial or empty results but never an exception.
 */
namespace RalroVo {
internal class RapidFireTickerTapeDAO { // Class: Begin
   /// <summary>
   /// Supplies the open SQL connection, and through parent.Parent also the settings and the
   /// rapidFireMessagesBackgroundWorker that every query method reads.
   /// </summary>
   private DBLayer parent;

   internal RapidFireTickerTapeDAO(DBLayer parent) {
      this.parent = parent;
   }

   /// <summary>
   /// Returns each [Type] stored in the view list table after mapping it through
   /// MainForm.GetProspectType. If any step fails, the list holds only the rows read before the
   /// failure and may be empty.
   /// </summary>
   internal System.Collections.Generic.List<string> RetrieveRapidFireTickerTapeIncludedViews() {
      var stringList = new System.Collections.Generic.List<string>();
      try {
         var stringBuilder = new System.Text.StringBuilder();
         stringBuilder.AppendLine(" SELECT [Type]");
         stringBuilder.AppendLine(" FROM [Rapid Fire Ticker Tape View List] WITH (NOLOCK) ");
         // The inner try reports query failures together with the SQL text. The outer try catches
         // failures in building the command or opening the connection.
         using (var sqlCommand = new System.Data.SqlClient.SqlCommand(stringBuilder.ToString(), parent.GetOpenSQLConnection())) {
            sqlCommand.CommandTimeout = 240;
            try {
               using (var sqlDataReader = sqlCommand.ExecuteReader()) {
                  while (sqlDataReader.Read()) {
                     stringList.Add(
                        MainForm.GetProspectType(DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Type]"))
                     );
                  }
               }
            } catch (System.Exception exception) {
               // The exception is reported and not rethrown, so reading stops and the rows already
               // added are still returned.
               MainForm.SendErrorReport(DBLayer.SQLErrorMessage(stringBuilder.ToString(), exception), exception);
            }
         }
      } catch (System.Exception exception) {
         MainForm.SendErrorReport(exception);
      }
      return stringList;
   }

   /// <summary>
   /// Fills the static RapidFireTickerTape.MessageList on the background worker thread. e carries
   /// the cancel flag that each query sets when CancellationPending is seen.
   /// </summary>
   internal void RetrieveRapidFireTickerTapeMessages(System.ComponentModel.DoWorkEventArgs e) {
      try {
         // The list is cleared before refilling so that running this again does not keep messages
         // from the last run.
         RapidFireTickerTape.MessageList.Clear();
         // The cancellation flag is passed by value, so AddProspectTypes sees its state at the
         // moment of this call.
         var prospectTypes = AddProspectTypes(
            parent.Parent.Settings.RapidFireTickerTapeSettings.ViewNameInclusionList, 
            parent.Parent.rapidFireMessagesBackgroundWorker.CancellationPending, 
            e
         );
         // An empty string means either no views are configured or the build was cancelled before
         // the first entry. Skipping the queries avoids sending an IN clause with nothing inside
         // the parentheses.
         if (prospectTypes.Length > 0) {
            // The call order sets the message order in the list: earnings first, then insider
            // trades, then ratings, each group sorted by ticker.
            RetrieveNextEarningsDates(prospectTypes, e);
            RetrieveInsiderTrading(prospectTypes, e);
            RetrieveRatings(prospectTypes, e);
         }
      } catch (System.Exception exception) {
         MainForm.SendErrorReport(exception);
      }
   }

   /// <summary>
   /// Appends one message per rating dated within the last IncludeNumberOfRatingsDays days up to
   /// today, restricted to the given prospect types. prospectTypes is inserted into the SQL text as
   /// given.
   /// </summary>
   internal void RetrieveRatings(string prospectTypes, System.ComponentModel.DoWorkEventArgs e) {
      try {
         // When the ratings setting is off, nothing is queried and the list is left unchanged.
         if (parent.Parent.Settings.RapidFireTickerTapeSettings.IncludeRatings) {
            var stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(" SELECT ");
            stringBuilder.AppendLine("[Ratings].[Ticker],");
            stringBuilder.AppendLine("[Prospects].[Type],");
            stringBuilder.AppendLine("[Ratings].[Type] AS [Rating Type],");
            stringBuilder.AppendLine("[Analyst],");
            stringBuilder.AppendLine("[Range],");
            stringBuilder.AppendLine("[Date]");

            // The [Ratings].[Type] column is aliased as [Rating Type] so it does not clash with
            // [Prospects].[Type] when read by name.
            stringBuilder.AppendLine(" FROM [Ratings],[Prospects] WITH (NOLOCK) ");
            stringBuilder.AppendLine(" WHERE [Ratings].[Ticker] = [Prospects].[Ticker]");
            stringBuilder.AppendLine(" AND [Prospects].[Type] IN ");
            stringBuilder.AppendLine("  (");
            stringBuilder.AppendLine(prospectTypes);
            stringBuilder.AppendLine("  ) ");
            // The lower bound looks back from today. For example, with IncludeNumberOfRatingsDays
            // = 7 and today the 10th, ratings from the 3rd through the 10th are included.
            stringBuilder.AppendLine(" AND [Date] >= " + DBLayer.AddDateTimeValue(
               System.DateTime.Today.AddDays(-parent.Parent.Settings.RapidFireTickerTapeSettings.IncludeNumberOfRatingsDays), false)
            );
            stringBuilder.AppendLine(" AND [Date] <= " + DBLayer.AddDateTimeValue(System.DateTime.Today, false));
            stringBuilder.AppendLine(" ORDER BY [Ticker]");

            using (var sqlCommand = new System.Data.SqlClient.SqlCommand(stringBuilder.ToString(), parent.GetOpenSQLConnection())) {
               sqlCommand.CommandTimeout = 240;
               try {
                  using (var sqlDataReader = sqlCommand.ExecuteReader()) {
                     while (sqlDataReader.Read()) {
                        // Checking before each row lets a cancel stop the loop part way through.
                        // Messages added before the break stay in the list.
                        if (parent.Parent.rapidFireMessagesBackgroundWorker.CancellationPending) {
                           e.Cancel = true;
                           break;
                        }

                        var ticker = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Ticker]");
                        var type = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Type]");
                        var ratingType = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Rating Type]");
                        var analyst = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Analyst]");
                        var ratingRange = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Range]");
                        var ratingDate = DBLayer.GetReaderValueDateTimeByColumnName(sqlDataReader, "[Date]");

                        var rapidFireTickerTapeMessageRow = new RapidFireTickerTapeMessageRow();
                        rapidFireTickerTapeMessageRow.Ticker = ticker;

                        var message = new System.Text.StringBuilder();
                        // Builds text such as "[XYZ] - RATING UPGRADE ISSUED BY SOME ANALYST
                        // [10-12] ON 1/2/2000". The rating type and analyst are upper-cased.
                        message.Append("[" + ticker + "] - RATING " + ratingType.ToUpper() + " ISSUED BY " + analyst.ToUpper());
                        // The bracketed range appears only when the [Range] column is non-empty.
                        if (ratingRange.Length > 0)
                           message.Append(" [" + ratingRange.ToString() + "]");
                        message.Append(" ON " + ratingDate.ToShortDateString());
                        rapidFireTickerTapeMessageRow.Message = message.ToString();
                        // Type keeps the row's prospect type, so each message can be tied back to
                        // the view it came from.
                        rapidFireTickerTapeMessageRow.Type = type;
                        RapidFireTickerTape.MessageList.Add(rapidFireTickerTapeMessageRow);
                     }
                  }
               } catch (System.Exception exception) {
                  MainForm.SendErrorReport(DBLayer.SQLErrorMessage(stringBuilder.ToString(), exception), exception);
               }
            }
         }      
      } catch (System.Exception exception) {
         MainForm.SendErrorReport(exception);
      }
   }

   /// <summary>
   /// Appends one message per ticker whose next earnings date falls from today up to
   /// IncludeNumberOfNextEarningsDateDays days ahead. The window looks forward, unlike the ratings
   /// and insider windows, which look back.
   /// </summary>
   internal void RetrieveNextEarningsDates(string prospectTypes, System.ComponentModel.DoWorkEventArgs e) {
      try {
         if (parent.Parent.Settings.RapidFireTickerTapeSettings.IncludeNextEarningsDate) {
            var stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(" SELECT ");
            stringBuilder.AppendLine("[Finviz Data].[Ticker],");
            stringBuilder.AppendLine("[Prospects].[Type],");
            stringBuilder.AppendLine("[Next Earnings Date]");

            stringBuilder.AppendLine(" FROM [Finviz Data],[Prospects] WITH (NOLOCK) ");
            stringBuilder.AppendLine(" WHERE [Finviz Data].[Ticker] = [Prospects].[Ticker]");
            stringBuilder.AppendLine(" AND [Prospects].[Type] IN ");
            stringBuilder.AppendLine("  (");
            stringBuilder.AppendLine(prospectTypes);
            stringBuilder.AppendLine("  ) ");
            stringBuilder.AppendLine(" AND [Next Earnings Date] >= " + DBLayer.AddDateTimeValue(System.DateTime.Today, false));
            // For example, with the setting at 14 and today the 1st, earnings dates from the 1st
            // through the 15th are included.
            stringBuilder.AppendLine(" AND [Next Earnings Date] <= " + DBLayer.AddDateTimeValue(
               System.DateTime.Today.AddDays(parent.Parent.Settings.RapidFireTickerTapeSettings.IncludeNumberOfNextEarningsDateDays), false)
            );
            stringBuilder.AppendLine(" ORDER BY [Ticker]");

            using (var sqlCommand = new System.Data.SqlClient.SqlCommand(stringBuilder.ToString(), parent.GetOpenSQLConnection())) {
               sqlCommand.CommandTimeout = 240;
               try {
                  using (var sqlDataReader = sqlCommand.ExecuteReader()) {
                     while (sqlDataReader.Read()) {
                        if (parent.Parent.rapidFireMessagesBackgroundWorker.CancellationPending) {
                           e.Cancel = true;
                           break;
                        }

                        var ticker = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Ticker]");
                        var type = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Type]");
                        var nextEarningsDate = DBLayer.GetReaderValueDateTimeByColumnName(sqlDataReader, "[Next Earnings Date]");

                        var rapidFireTickerTapeMessageRow = new RapidFireTickerTapeMessageRow();
                        rapidFireTickerTapeMessageRow.Ticker = ticker;
                        // Unlike the other messages, the date here uses DateTime.ToString(), so
                        // the text includes the time part as well as the date.
                        rapidFireTickerTapeMessageRow.Message = "[" + ticker + "] - EARNINGS " + nextEarningsDate.ToString();
                        rapidFireTickerTapeMessageRow.Type = type;
                        RapidFireTickerTape.MessageList.Add(rapidFireTickerTapeMessageRow);
                     }
                  }
               } catch (System.Exception exception) {
                  MainForm.SendErrorReport(DBLayer.SQLErrorMessage(stringBuilder.ToString(), exception), exception);
               }
            }
         }
      } catch (System.Exception exception) {
         MainForm.SendErrorReport(exception);
      }
   }

   /// <summary>
   /// Appends one message per insider trade dated within the last IncludeNumberOfInsiderTradingDays
   /// days up to today, for the given prospect types.
   /// </summary>
   internal void RetrieveInsiderTrading(string prospectTypes, System.ComponentModel.DoWorkEventArgs e) {
      try {
         if (parent.Parent.Settings.RapidFireTickerTapeSettings.IncludeInsiderTrading) {
            var stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(" SELECT ");
            stringBuilder.AppendLine("[Insider Trading].[Ticker],");
            stringBuilder.AppendLine("[Prospects].[Type],");
            stringBuilder.AppendLine("[Transaction],");
            stringBuilder.AppendLine("[Value],");
            stringBuilder.AppendLine("[Relationship],");
            stringBuilder.AppendLine("[Owner],");
            stringBuilder.AppendLine("[Date]");

            // Unqualified columns such as [Transaction] and [Owner] resolve by name across the two
            // joined tables. Only [Ticker] and [Type] are prefixed with a table name.
            stringBuilder.AppendLine(" FROM [Insider Trading],[Prospects] WITH (NOLOCK) ");
            stringBuilder.AppendLine(" WHERE [Insider Trading].[Ticker] = [Prospects].[Ticker]");
            stringBuilder.AppendLine(" AND [Prospects].[Type] IN ");
            stringBuilder.AppendLine("  (");
            stringBuilder.AppendLine(prospectTypes);
            stringBuilder.AppendLine("  ) ");
            stringBuilder.AppendLine(" AND [Date] >= " + DBLayer.AddDateTimeValue(
               System.DateTime.Today.AddDays(-parent.Parent.Settings.RapidFireTickerTapeSettings.IncludeNumberOfInsiderTradingDays), false)
            );
            stringBuilder.AppendLine(" AND [Date] <= " + DBLayer.AddDateTimeValue(System.DateTime.Today, false));
            stringBuilder.AppendLine(" ORDER BY [Ticker]");

            using (var sqlCommand = new System.Data.SqlClient.SqlCommand(stringBuilder.ToString(), parent.GetOpenSQLConnection())) {
               sqlCommand.CommandTimeout = 240;
               try {
                  using (var sqlDataReader = sqlCommand.ExecuteReader()) {
                     while (sqlDataReader.Read()) {
                        if (parent.Parent.rapidFireMessagesBackgroundWorker.CancellationPending) {
                           e.Cancel = true;
                           break;
                        }

                        var ticker = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Ticker]");
                        var type = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Type]");
                        var transaction = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Transaction]");
                        var value = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Value]");
                        // A non-empty [Value] is converted to decimal and formatted as currency.
                        // If the text is not numeric, Convert.ToDecimal throws, the inner catch
                        // reports it, and the remaining rows are not read.
                        if (value.Length > 0)
                           value = DBLayer.FormatCurrencyString(System.Convert.ToDecimal(value));
                        var relationship = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Relationship]");
                        var owner = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Owner]");
                        var date = DBLayer.GetReaderValueDateTimeByColumnName(sqlDataReader, "[Date]");

                        var rapidFireTickerTapeMessageRow = new RapidFireTickerTapeMessageRow();
                        rapidFireTickerTapeMessageRow.Ticker = ticker;
                        // Builds text such as "[XYZ] - [INSIDER SALE] OF <currency> BY DIRECTOR
                        // <owner> ON <short date>". An empty value leaves nothing between "OF" and
                        // "BY".
                        rapidFireTickerTapeMessageRow.Message = "[" + ticker + "] - [INSIDER " + 
                           transaction.ToUpper() + "] OF " + value + " BY " + relationship.ToUpper() + " " + 
                           owner.ToString() + " ON " + date.ToShortDateString();
                        rapidFireTickerTapeMessageRow.Type = type;
                        RapidFireTickerTape.MessageList.Add(rapidFireTickerTapeMessageRow);
                     }
                  }
               } catch (System.Exception exception) {
                  MainForm.SendErrorReport(DBLayer.SQLErrorMessage(stringBuilder.ToString(), exception), exception);
               }
            }
         }
      } catch (System.Exception exception) {
         MainForm.SendErrorReport(exception);
      }
   }

   /// <summary>
   /// Returns the tickers in [Prospects] whose type is in the configured views. It returns an empty
   /// list when no views are configured or cancellation came first. On a cancel or error, it
   /// returns the tickers read so far.
   /// </summary>
   internal System.Collections.Generic.List<string> RetrieveRapidFireTickerTapeTickers(System.ComponentModel.DoWorkEventArgs e) {
      var stringList = new System.Collections.Generic.List<string>();
      try  {
         var prospectTypes = AddProspectTypes(
            parent.Parent.Settings.RapidFireTickerTapeSettings.ViewNameInclusionList, 
            parent.Parent.rapidFireMessagesBackgroundWorker.CancellationPending, 
            e
         );
         if (prospectTypes.Length > 0) {
            var stringBuilder = new System.Text.StringBuilder();
            stringBuilder.AppendLine(" SELECT [Ticker]");
            stringBuilder.AppendLine(" FROM [Prospects] WITH (NOLOCK) ");
            stringBuilder.AppendLine(" WHERE [Prospects].[Type] IN ");
            stringBuilder.AppendLine("  (");
            // The IN list is built by calling AddProspectTypes again with the same inputs, not
            // from the prospectTypes value already computed.
            stringBuilder.AppendLine(AddProspectTypes(
               parent.Parent.Settings.RapidFireTickerTapeSettings.ViewNameInclusionList, 
               parent.Parent.rapidFireMessagesBackgroundWorker.CancellationPending, 
               e)
            );            
            stringBuilder.AppendLine("  ) ");
            // The query has no ORDER BY, so the order of the returned tickers is whatever SQL
            // Server gives.
            using (var sqlCommand = new System.Data.SqlClient.SqlCommand(stringBuilder.ToString(), parent.GetOpenSQLConnection())) {
               sqlCommand.CommandTimeout = 240;
               try {
                  using (var sqlDataReader = sqlCommand.ExecuteReader()) {
                     while (sqlDataReader.Read()) {
                        if (parent.Parent.rapidFireMessagesBackgroundWorker.CancellationPending) {
                           e.Cancel = true;
                           break;
                        }

                        var ticker = DBLayer.GetReaderValueStringByColumnName(sqlDataReader, "[Ticker]");
                        stringList.Add(ticker);
                     }
                  }
               } catch (System.Exception exception) {
                  MainForm.SendErrorReport(DBLayer.SQLErrorMessage(stringBuilder.ToString(), exception), exception);
               }
            }
         }      
      } catch (System.Exception exception) {
         MainForm.SendErrorReport(exception);
      }
      return stringList;      
   }

   /// <summary>
   /// Joins the view names into SQL list text. Each name is mapped by MainForm.GetProspectType and
   /// then passed through DBLayer.AddStringValue. Because cancellationPending is a bool copied at
   /// call time, it either stops the loop before the first entry or not at all.
   /// </summary>
   private static string AddProspectTypes(System.Collections.Generic.List<string> viewNameInclusionList, 
      bool cancellationPending, System.ComponentModel.DoWorkEventArgs e) { 
      var stringBuilder = new System.Text.StringBuilder();
      try {
         foreach (var viewName in viewNameInclusionList) {
            // When cancelled, e.Cancel is set and the string built so far is returned. Here that
            // is always the empty string.
            if (cancellationPending) {
               e.Cancel = true;
               break;
            }

            // The comma goes only before the second and later entries. For example, three views
            // give value,value,value with no comma at either end.
            if (stringBuilder.ToString().Length > 0)
               stringBuilder.Append(",");
            stringBuilder.Append(DBLayer.AddStringValue(MainForm.GetProspectType(viewName)));
         }
      } catch (System.Exception exception) {
         MainForm.SendErrorReport(exception);
      }
      // On an exception, the entries built before the failure are returned. The caller still runs
      // its queries when that text is non-empty.
      return stringBuilder.ToString();
   }

   /// <summary>
   /// Inserts one row into the view list table with the given type through the parent's generic
   /// insert builder. The value is stored as passed, while RetrieveRapidFireTickerTapeIncludedViews
   /// maps stored values through GetProspectType on the way out.
   /// </summary>
   internal void InsertRecord(string type) {
      try {
         var fieldNameAndValueRowList = new System.Collections.Generic.List<FieldNameAndValueRow>();
         fieldNameAndValueRowList.Add(new FieldNameAndValueRow("[Type]", type));
         parent.BuildAndExecuteInsertStatement("[Rapid Fire Ticker Tape View List]", fieldNameAndValueRowList);
      } catch (System.Exception exception) {
         // Insert failures are reported but not returned, so the caller cannot tell whether the
         // row was written.
         MainForm.SendErrorReport(exception);
      }      
   }
} // Class: End 
}
