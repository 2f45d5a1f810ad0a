/*
 * Bulk loads candlestick rows by joining them into one text block, with '|' between records and
 * ',' between the ticker and the trimmed candlestick text. It writes the block to a GUID-named
 * file in the temp directory and asks the application's DBLayer to bulk insert that file into the
 * candlesticks table. Deleting the file is retried once a second and abandoned after 501 failed
 * attempts. Any failure while building, writing or inserting repeats the whole sequence after two
 * seconds, up to ten times, and the eleventh failure is reported.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Threading;

namespace RalroVo
{
	internal class CandlesticksDAO
	{
		private DBLayer parent;
		
		internal CandlesticksDAO(DBLayer parent)
		{
			this.parent = parent;
		}
		
		internal void WriteAndExecuteBulkInsertFile(List<CandlestickRow> candlestickRowList)
		{
			try
			{
				int tryCount = 0;

				while (true)
				{
					try
					{
						StringBuilder allCandlestickRecords = new StringBuilder();
						foreach (CandlestickRow candlestickRow in candlestickRowList)
						{
							if (allCandlestickRecords.ToString().Length != 0)
							{
								allCandlestickRecords.Append('|');
							}
							allCandlestickRecords.Append(candlestickRow.Ticker + ',');
							allCandlestickRecords.Append(candlestickRow.Candlestick.TrimEnd());
						}
		
						string tempDir = Path.GetTempPath();
						string tempFilePath = tempDir + Guid.NewGuid();
						using (StreamWriter writer = new StreamWriter(tempFilePath,false))
						{
							writer.Write(allCandlestickRecords.ToString());
						}
		
						parent.Parent.DBLayer.ExecuteBulkInsertFile("[Candlesticks]", tempFilePath);

						int fileDeleteFilePathCount = 0;
						while (true)
						{
							try
							{
								if (File.Exists(tempFilePath))
								{
									File.Delete(tempFilePath);
								}
								
								break;
							}
							catch
							{
								Thread.Sleep(1000);
								fileDeleteFilePathCount++;
		
								if (fileDeleteFilePathCount > 500)
									break;
							}
						}

						break;
					}
					catch (Exception ex)
					{
						if (tryCount < 10)
						{
							Thread.Sleep(2000);
							tryCount++;
						}
						else
						{
							MainForm.SendErrorReport(ex);
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MainForm.SendErrorReport(ex);
			}
		}
	}
}
