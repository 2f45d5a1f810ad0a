/*
 * Splits one line of comma-separated text into field strings in a single left-to-right scan. A
 * field that opens with a quote runs to its closing quote, so commas inside it stay in the field
 * and doubled quotes collapse to one. Any other field runs to the next comma.
 */
using System;
using System.Collections.Generic;

namespace RalroVo
{
    // State machine solution, which handles quotes as well as all other types of input!
    static class CSVFileParser
    {
        static internal List<string> ParseRow(string row)
        {
            List<string> fields = new List<string>();

            // An empty row returns an empty list.
            if (row.Length > 0)
            {
                int pos = 0;
                while (pos < row.Length)
                {
                    // New field detected by a quote
                    string field;
                    if (row[pos] == '"')
                    {
                        // Skip the quote we just found
                        pos++;
                        int start = pos;
                        while (pos < row.Length)
                        {
                            if (row[pos] == '"')
                            {
                                pos++;
                                // Two quotes in a row are an escaped quote. The pos++ below steps
                                // past the second one, so the scan stays inside the field.
                                if (pos < row.Length && row[pos] == '"')
                                {
                                    // Double-quoted, skip it
                                }
                                else
                                {
                                    // Found the end quote
                                    pos--;
                                    break;
                                }
                            }
                            pos++;
                        }
                        // pos sits on the closing quote, or at the row end if none came, so
                        // neither quote is copied. Example: "a""b",c gives a"b, then c.
                        field = row.Substring(start, pos - start);
                        field = field.Replace("\"\"", "\"");
                    }
                    else
                    {
                        // String not containing quotes
                        int start = pos;
                        while (pos < row.Length && row[pos] != ',') pos++;
                        field = row.Substring(start, pos - start);
                    }
                    fields.Add(field);

                    while (pos < row.Length && row[pos] != ',') pos++;
                    // Skips the comma. A row ending in a comma adds no empty last field.
                    if (pos < row.Length) pos++;
                }

            }

            return fields;
        }
    }
}
