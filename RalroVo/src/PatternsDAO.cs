/*
 * Turns a list of pattern rows into a temporary text file, hands it to the parent's database layer
 * to bulk insert into the Patterns table, then deletes the file. Any exception during writing or
 * inserting causes the whole step to be retried after a two-second pause, up to ten retries,
 * before the error is reported.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RalroVo
{
    class PatternsDAO
    {
        DBLayer parent;
        internal PatternsDAO(DBLayer parent)
        {
            this.parent = parent;
        }
        /// <summary>
        /// Rows are joined as "ticker,pattern" records separated by "|", with trailing whitespace
        /// trimmed from each pattern, so two rows give "AAA,x|BBB,y".
        /// </summary>
        internal void WriteAndExecuteBulkInsertFile(List<PatternRow> patternRowList)
        {
            try
            {
                int exceptionCount = 0;
                // After ten failed retries, which is eleven attempts, the exception is reported
                // and the loop exits.
                while (true)
                {
                    try
                    {
                        StringBuilder sb = new StringBuilder();

                        foreach (PatternRow pr in patternRowList)
                        {
                            if (sb.ToString().Length > 0)
                            {
                                sb.Append("|");
                            }
                            sb.Append(pr.Ticker + ",");
                            sb.Append(pr.Pattern.TrimEnd());
                        }

                        string tempPath = System.IO.Path.GetTempPath();
                        // Each attempt gets a new file name in the temp directory.
                        string fileName = tempPath + Guid.NewGuid();

                        using (System.IO.StreamWriter sWriter = new System.IO.StreamWriter(fileName, false))
                        {
                            sWriter.Write(sb.ToString());
                        }

                        // If this throws, the file is not deleted here, and the retry writes a
                        // fresh file.
                        this.parent.Parent.DBLayer.ExecuteBulkInsertFile("[Patterns]", fileName);

                        int loopCount = 0;

                        // Deletion is retried once a second while it throws; after 501 failures
                        // the loop gives up and leaves the file.
                        while (true)
                        {
                            try
                            {
                                if (System.IO.File.Exists(fileName))
                                {
                                    System.IO.File.Delete(fileName);
                                }
                                break;
                            }
                            catch
                            {
                                System.Threading.Thread.Sleep(1000);
                                loopCount++;
                                if (loopCount > 500)
                                {
                                    break;
                                }
                            }
                        }

                        break;
                    }
                    catch (Exception ex)
                    {
                        if (exceptionCount < 10)
                        {
                            System.Threading.Thread.Sleep(2000);
                            exceptionCount++;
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
                // Reports anything that escapes the retry loop.
                MainForm.SendErrorReport(ex);
            }
        }
    }
}
