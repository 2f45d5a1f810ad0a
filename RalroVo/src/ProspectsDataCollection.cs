/*
 * Turns one caret-delimited text line describing a prospect into typed values and writes them as a
 * single upsert through the database layer, reached from the owning DataCollection. Fields are
 * read by fixed position. Later groups of fields are optional: each group is parsed only when the
 * line is long enough to reach it, and otherwise its values keep sentinels (-1, DateTime.MinValue
 * or an empty string). Any parse or database failure is reported with the raw line and swallowed,
 * so one bad line does not stop the caller from feeding the next.
 */
using System;

namespace RalroVo
{
    /// <summary>
    /// Keeps no state beyond the owner reference, so each call to ProcessLine is independent of
    /// earlier calls.
    /// </summary>
    class ProspectsDataCollection
    {
        /// <summary>
        /// Owner set by the constructor and used only to reach the database layer through its
        /// Parent.
        /// </summary>
        DataCollection parent = null;

        /// <summary>
        /// Stores the owner without checking it; a null parent only shows up later, when
        /// ProcessLine reaches the upsert and the resulting exception is caught and reported.
        /// </summary>
        internal ProspectsDataCollection(DataCollection parent)
        {
            this.parent = parent;
        }

        /// <summary>
        /// Expects at least the first eight fields (indices 0 to 7); a shorter line throws on
        /// indexing and ends in the catch, so nothing is written for it.
        /// </summary>
        internal void ProcessLine(String line)
        {
            try
            {
                //parse the line
                String[] lineParts = line.Split("^".ToCharArray());
                //105134^13810^True^False^False^False^02/20/2008^10/22/2009^^385.19^399.73^387.11^86.59^133.21^111.51^0^0^316.67^366.09^325.01^388.03^72.86^124.47^79.07^0^-1^-999^-999^-1^-1^-999^-999^125.9576^1368*
                String instrumentCode = lineParts[0];

                // Split keeps the empty fields between consecutive carets, so positions stay fixed
                // even when a value is blank, and no field is trimmed. A non-integer symbol code
                // throws here and sends the line to the catch.
                int symbolCode = System.Convert.ToInt32(lineParts[1]);
                // Case-insensitive match against "True"; any other text, including an empty field,
                // reads as false instead of failing.
                bool passingData = String.Compare(lineParts[2], "True", StringComparison.OrdinalIgnoreCase) == 0;
                bool activeData = String.Compare(lineParts[3], "True", StringComparison.OrdinalIgnoreCase) == 0;
                bool hasHitsOrFlags = String.Compare(lineParts[4], "True", StringComparison.OrdinalIgnoreCase) == 0;
                bool scatteredHits = String.Compare(lineParts[5], "True", StringComparison.OrdinalIgnoreCase) == 0;
                // Kept as raw text, unlike the following date, which is parsed.
                String dateFirstProspect = lineParts[6];

                DateTime dateFirstOnList = DateTime.MinValue;
                // A blank or whitespace-only field leaves dateFirstOnList at DateTime.MinValue
                // instead of being parsed.
                if (lineParts[7].Trim().Length != 0)
                {
                    dateFirstOnList = DateFormatInfo.ConvertDelimitedDateTimeStringToDate(lineParts[7]);
                }

                // -1 marks a value the line did not supply and is passed to the database layer
                // unchanged.
                decimal maxPctWeeklyRSI = -1m;
                decimal maxPctWeeklyMACD = -1m;
                decimal maxPctWeeklyMACDO = -1m;
                decimal maxPctWeeklyMACDVSM = -1m;
                decimal maxPctWeeklyMACDZ = -1m;
                decimal maxPctWeeklyCCI = -1m;
                decimal maxPctWeeklyTSO = -1m;
                decimal maxPctDailyRSI = -1m;
                decimal maxPctDailyMACD = -1m;
                decimal maxPctDailyMACDO = -1m;
                decimal maxPctDailyMACDVSM = -1m;
                decimal maxPctDailyMACDZ = -1m;
                decimal maxPctDailyCCI = -1m;
                decimal maxPctDailyTSO = -1m;
                decimal maxPctMinRSI60 = -1m;
                decimal maxPctMinMACD60 = -1m;
                decimal maxPctMinMACDO60 = -1m;
                decimal maxPctMinMACDVSM60 = -1m;
                decimal maxPctMinMACDZ60 = -1m;
                decimal maxPctMinCCI60 = -1m;
                decimal maxPctMinTSO60 = -1m;
                decimal bbw = -1m;
                decimal deltaBWPct10 = -1m;
                decimal deltaBWPct20 = -1m;
                decimal deltaBWPct5 = -1m;
                decimal deltaBWPct50 = -1m;
                decimal deltaBWV10 = -1m;
                decimal deltaBWV20 = -1m;
                decimal deltaBWV5 = -1m;
                decimal deltaBWV50 = -1m;

                // The check only proves that index 8 exists, yet the block reads through index 37,
                // so a line with 9 to 37 fields throws on indexing and is reported, not stored.
                // Convert.ToDecimal parses with the current culture, and an empty field throws a
                // FormatException.
                if (lineParts.Length > 8)
                {
                    maxPctWeeklyRSI = System.Convert.ToDecimal(lineParts[8]);
                    maxPctWeeklyMACD = System.Convert.ToDecimal(lineParts[9]);
                    maxPctWeeklyMACDO = System.Convert.ToDecimal(lineParts[10]);
                    maxPctWeeklyMACDVSM = System.Convert.ToDecimal(lineParts[11]);
                    maxPctWeeklyMACDZ = System.Convert.ToDecimal(lineParts[12]);
                    maxPctWeeklyCCI = System.Convert.ToDecimal(lineParts[13]);
                    maxPctWeeklyTSO = System.Convert.ToDecimal(lineParts[14]);
                    maxPctDailyRSI = System.Convert.ToDecimal(lineParts[15]);
                    maxPctDailyMACD = System.Convert.ToDecimal(lineParts[16]);
                    maxPctDailyMACDO = System.Convert.ToDecimal(lineParts[17]);
                    maxPctDailyMACDVSM = System.Convert.ToDecimal(lineParts[18]);
                    maxPctDailyMACDZ = System.Convert.ToDecimal(lineParts[19]);
                    maxPctDailyCCI = System.Convert.ToDecimal(lineParts[20]);
                    maxPctDailyTSO = System.Convert.ToDecimal(lineParts[21]);
                    maxPctMinRSI60 = System.Convert.ToDecimal(lineParts[22]);
                    maxPctMinMACD60 = System.Convert.ToDecimal(lineParts[23]);
                    maxPctMinMACDO60 = System.Convert.ToDecimal(lineParts[24]);
                    maxPctMinMACDVSM60 = System.Convert.ToDecimal(lineParts[25]);
                    maxPctMinMACDZ60 = System.Convert.ToDecimal(lineParts[26]);
                    maxPctMinCCI60 = System.Convert.ToDecimal(lineParts[27]);
                    maxPctMinTSO60 = System.Convert.ToDecimal(lineParts[28]);
                    bbw = System.Convert.ToDecimal(lineParts[29]);
                    deltaBWPct10 = System.Convert.ToDecimal(lineParts[30]);
                    deltaBWPct20 = System.Convert.ToDecimal(lineParts[31]);
                    deltaBWPct5 = System.Convert.ToDecimal(lineParts[32]);
                    deltaBWPct50 = System.Convert.ToDecimal(lineParts[33]);
                    deltaBWV10 = System.Convert.ToDecimal(lineParts[34]);
                    deltaBWV20 = System.Convert.ToDecimal(lineParts[35]);
                    deltaBWV5 = System.Convert.ToDecimal(lineParts[36]);
                    deltaBWV50 = System.Convert.ToDecimal(lineParts[37]);
                }
                decimal deltaRsiD60 = -1m;
                decimal deltaRsiD20 = -1m;
                decimal deltaRsiW60 = -1m;
                decimal deltaRsiW20 = -1m;
                decimal deltaMacdD60 = -1m;
                decimal deltaMacdD20 = -1m;
                decimal deltaMacdW60 = -1m;
                decimal deltaMacdW20 = -1m;
                decimal macdDailyZ = -1m;
                decimal macdDailyZYesterday = -1m;

                // Same pattern as above: more than 38 fields unlocks indices 38 to 47, and all ten
                // must be numeric.
                if (lineParts.Length > 38)
                {
                    deltaRsiD60 = System.Convert.ToDecimal(lineParts[38]);
                    deltaRsiD20 = System.Convert.ToDecimal(lineParts[39]);
                    deltaRsiW60 = System.Convert.ToDecimal(lineParts[40]);
                    deltaRsiW20 = System.Convert.ToDecimal(lineParts[41]);
                    deltaMacdD60 = System.Convert.ToDecimal(lineParts[42]);
                    deltaMacdD20 = System.Convert.ToDecimal(lineParts[43]);
                    deltaMacdW60 = System.Convert.ToDecimal(lineParts[44]);
                    deltaMacdW20 = System.Convert.ToDecimal(lineParts[45]);
                    macdDailyZ = System.Convert.ToDecimal(lineParts[46]);
                    macdDailyZYesterday = System.Convert.ToDecimal(lineParts[47]);
                }
                // The SIC code passes through as raw text and stays empty when the line has 48 or
                // fewer fields.
                string sicCode = string.Empty;
                if (lineParts.Length > 48)
                {
                    sicCode = lineParts[48];
                }
                decimal deltaAdxD20 = -1m;
                decimal deltaAdxD60 = -1m;
                decimal deltaAdxW60 = -1m;
                decimal deltaAdxW20 = -1m;
                // Reads indices 49 to 52, with weekly 60 at 51 and weekly 20 at 52, so the field
                // order on the line is D20, D60, W60, W20.
                if (lineParts.Length > 49)
                {
                    deltaAdxD20 = System.Convert.ToDecimal(lineParts[49]);
                    deltaAdxD60 = System.Convert.ToDecimal(lineParts[50]);
                    deltaAdxW20 = System.Convert.ToDecimal(lineParts[52]);
                    deltaAdxW60 = System.Convert.ToDecimal(lineParts[51]);
                }

                // The EPS values keep DateTime.MinValue and -1 when the line has 53 or fewer
                // fields.
                DateTime dateFromEpsDate = DateTime.MinValue;
                decimal epsPerShare = -1;
                decimal epsPerShare12Month = -1;
                if (lineParts.Length > 53)
                {
                    // Unlike index 7, the EPS date is parsed without a blank check.
                    dateFromEpsDate = DateFormatInfo.ConvertDelimitedDateTimeStringToDate(lineParts[53]);
                    epsPerShare = System.Convert.ToDecimal(lineParts[54]);
                    epsPerShare12Month = System.Convert.ToDecimal(lineParts[55]);
                }

                // The argument order differs from the field order: the EPS date and both EPS
                // values follow dateFirstOnList here, though they come last on the line.
                parent.Parent.DBLayer.ProspectsDAO.UpsertRecord(instrumentCode, symbolCode,
                    passingData, activeData, hasHitsOrFlags, scatteredHits, dateFirstProspect, dateFirstOnList, dateFromEpsDate, epsPerShare, epsPerShare12Month,
                    maxPctWeeklyRSI, maxPctWeeklyMACD, maxPctWeeklyMACDO, maxPctWeeklyMACDVSM, maxPctWeeklyMACDZ, maxPctWeeklyCCI, maxPctWeeklyTSO,
                    maxPctDailyRSI, maxPctDailyMACD, maxPctDailyMACDO, maxPctDailyMACDVSM, maxPctDailyMACDZ, maxPctDailyCCI, maxPctDailyTSO,
                    maxPctMinRSI60, maxPctMinMACD60, maxPctMinMACDO60, maxPctMinMACDVSM60, maxPctMinMACDZ60, maxPctMinCCI60, maxPctMinTSO60,
                    bbw, deltaBWPct10, deltaBWPct20, deltaBWPct5, deltaBWPct50, deltaBWV10, deltaBWV20, deltaBWV5, deltaBWV50,
                    deltaRsiD60, deltaRsiD20, deltaRsiW60, deltaRsiW20, deltaMacdD60, deltaMacdD20, deltaMacdW60, deltaMacdW20,
                    macdDailyZ, macdDailyZYesterday, sicCode, deltaAdxD20, deltaAdxD60, deltaAdxW60, deltaAdxW20);
            }
            catch (Exception e)
            {
                // The exception is reported with the full line text and then swallowed; the method
                // returns normally either way, so callers cannot tell success from failure.
                MainForm.SendErrorReport("Line [" + line + "]", e);
            }
        }
    }
}
