/*
 * Reads and writes the gains-and-losses import definitions table through the owning DBLayer, which
 * supplies the open connection, the reader helpers and the insert builder. Retrieval maps each row
 * into a GainsAndLossesImportDefinitionRow. Insertion hands four named values to the shared insert
 * builder. A static method returns the fixed list of brokerage names offered for import. Failures
 * are reported through MainForm rather than thrown, so callers get an empty or partial list
 * instead of an exception.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;

namespace RalroVo
{
	internal class BrokerageDAO
	{
		/// <summary>
		/// DBLayer that created this object; all connection and insert work is delegated to it.
		/// </summary>
		private DBLayer parent;
		
		internal BrokerageDAO(DBLayer parent)
		{
			this.parent = parent;
		}

		/// <summary>
		/// Returns one row per stored definition, in whatever order the server yields, since no
		/// ORDER BY is given; on a query failure the rows read so far are returned.
		/// </summary>
		internal List<GainsAndLossesImportDefinitionRow> RetrieveGainsAndLossesImportDefinitions()
		{
			List<GainsAndLossesImportDefinitionRow> gainsAndLossesImportDefinitionRowList = new List<GainsAndLossesImportDefinitionRow>();
			
			try
			{
				StringBuilder fromClause = new StringBuilder();
				fromClause.AppendLine(" SELECT ");
				fromClause.AppendLine("[Brokerage],");
				fromClause.AppendLine("[Account Name],");
				fromClause.AppendLine("[Import File Name],");
				fromClause.AppendLine("[Incremental]");
				fromClause.AppendLine(" FROM [Gains & Losses Import Definitions] WITH (NOLOCK) ");
	
				using (SqlCommand cmd = new SqlCommand(fromClause.ToString(), parent.GetOpenSQLConnection()))
				{
					cmd.CommandTimeout = 240;

					try
					{
						using (SqlDataReader rdr = cmd.ExecuteReader())
						{
							while (rdr.Read())
							{
								GainsAndLossesImportDefinitionRow gainsAndLossesImportDefinitionRow = new GainsAndLossesImportDefinitionRow();
								gainsAndLossesImportDefinitionRow.BrokerageName = DBLayer.GetReaderValueStringByColumnName(rdr, "[Brokerage]");
								gainsAndLossesImportDefinitionRow.AccountName = DBLayer.GetReaderValueStringByColumnName(rdr, "[Account Name]");
								gainsAndLossesImportDefinitionRow.ImportFileName = DBLayer.GetReaderValueStringByColumnName(rdr, "[Import File Name]");
								gainsAndLossesImportDefinitionRow.Incremental = DBLayer.GetReaderValueBooleanByColumnName(rdr, "[Incremental]", false);
								gainsAndLossesImportDefinitionRowList.Add(gainsAndLossesImportDefinitionRow);
							}
						}
					}
					catch (Exception ex)
					{
						// Reader failures include the query text in the report; failures before
						// the command runs are reported without it.
						MainForm.SendErrorReport(DBLayer.SQLErrorMessage(fromClause.ToString(), ex), ex);
					}
				}
			}
			catch (Exception ex)
			{
				MainForm.SendErrorReport(ex);
			}

			return gainsAndLossesImportDefinitionRowList;
		}

		/// <summary>
		/// Static and does not touch the database: returns eight display names in a fixed order,
		/// the last being the CSV option that refers users to the guide.
		/// </summary>
		internal static List<string> RetrieveSupportedBrokerageList()
		{
			List<string> supportedBrokerageList = new List<string>();
			try
			{
				supportedBrokerageList.Add("E*Trade");
				supportedBrokerageList.Add("Interactive Brokers");
				supportedBrokerageList.Add("Lightspeed");
				supportedBrokerageList.Add("TD Ameritrade");
				supportedBrokerageList.Add("thinkorswim");
				supportedBrokerageList.Add("TradeKing");
				supportedBrokerageList.Add("Zecco");
				supportedBrokerageList.Add("CSV (See User Guide)");
			}
			catch (Exception ex)
			{
				MainForm.SendErrorReport(ex);
			}
			return supportedBrokerageList;			
		}

		/// <summary>
		/// Adds one definition with the four column values; no duplicate check is made here.
		/// </summary>
		internal void InsertBrokerageImportRecord(string brokerage, string accountName, string importFileName, bool incremental)
		{
			try
			{
				List<FieldNameAndValueRow> fieldNameAndValueRowList = new List<FieldNameAndValueRow>();
				fieldNameAndValueRowList.Add(new FieldNameAndValueRow("[Brokerage]", brokerage));
				fieldNameAndValueRowList.Add(new FieldNameAndValueRow("[Account Name]", accountName));
				fieldNameAndValueRowList.Add(new FieldNameAndValueRow("[Import File Name]", importFileName));
				fieldNameAndValueRowList.Add(new FieldNameAndValueRow("[Incremental]", incremental));
				parent.BuildAndExecuteInsertStatement("[Gains & Losses Import Definitions]", fieldNameAndValueRowList);
			}
			catch (Exception ex)
			{
				MainForm.SendErrorReport(ex);
			}
		}
	}
}
