using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace RalroVo
{
    /// <summary>
    /// Information about the date format along with methods which can be used to format
    /// DateTime objects for inserting/updating dates in the database.
    /// </summary>
    class DateFormatInfo
    {
        #region Constants
        /// <summary>
        /// Year
        /// </summary>
        private const String YEAR = "YEAR";

        /// <summary>
        /// Month
        /// </summary>
        private const String MONTH = "MONTH";

        /// <summary>
        /// Day
        /// </summary>
        private const String DAY = "DAY";
        #endregion

        #region Instance Variables
        /// <summary>
        /// DateTime format information for the system date format.
        /// </summary>
        private DateTimeFormatInfo dateTimeFormatInfo;

        /// <summary>
        /// Index for month in split date string.
        /// </summary>
        private Int32 monthIndex = 0;

        /// <summary>
        /// Index for day in split date string.
        /// </summary>
        private Int32 dayIndex = 0;

        /// <summary>
        /// Index for year in split date string.
        /// </summary>
        private Int32 yearIndex = 0;
        #endregion

        #region Constructors
        /// <summary>
        /// Create a date format info object containing information about the system date format.
        /// </summary>
        internal DateFormatInfo()
        {
            // On any exception the error is reported and construction still completes, so the
            // three indexes keep their default of 0 (month, day and year all read from the first
            // part).
            try
            {
                dateTimeFormatInfo = CultureInfo.CurrentCulture.DateTimeFormat;

                Int32 yearPosition = 0;
                Int32 monthPosition = 0;
                Int32 dayPosition = 0;

                // Each lookup returns the character offset where its pattern token starts in
                // ShortDatePattern, or -1 when absent. Only the relative order of the offsets
                // matters. For "M/d/yyyy" this gives month 0, day 2, year 4.
                monthPosition = GetMonthPosition();
                dayPosition = GetDayPosition();
                yearPosition = GetYearPosition();

                // A missing part only shows a message. Execution continues, and two -1 positions
                // then collide as duplicate keys in the sorted dictionary.
                if (monthPosition == -1 || dayPosition == -1 || yearPosition == -1)
                {
                    MainForm.ShowSystemError("Unable to interpret system date format [" + dateTimeFormatInfo.ShortDatePattern + "].");
                }

                // Turns character offsets into part indexes. For example, offsets year 4, month 0,
                // day 2 become month 0, day 1, year 2.
                SetDatePartIndexesBasedOnPosition(yearPosition, monthPosition, dayPosition);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        #endregion

        #region DB String With Convert For DateTime
        /// <summary>
        /// Creates a DB compatible date/time string from the specified DateTime object.
        /// </summary>
        /// <param name="dateTime">DateTime object from which to create a string.</param>
        /// <returns>String representing the date/time (e.g. CONVERT(datetime,'2009-02-10 00:00:00'))</returns>
        internal static String GetDBStringWithConvertMethodFromDateTime(DateTime dateTime)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                // Builds a fixed yyyy-MM-dd HH:mm:ss literal with a 24-hour clock, so the output
                // does not depend on the system culture. For example, 10 Feb 2009 3:05 PM gives
                // CONVERT(datetime,'2009-02-10 15:05:00').
                sb.Append("CONVERT(datetime,'" + dateTime.ToString("yyyy", CultureInfo.InvariantCulture) + "-" + dateTime.ToString("MM", CultureInfo.InvariantCulture) + "-" + dateTime.ToString("dd", CultureInfo.InvariantCulture) + " " + dateTime.ToString("HH", CultureInfo.InvariantCulture) + ":" + dateTime.ToString("mm", CultureInfo.InvariantCulture) + ":" + dateTime.ToString("ss", CultureInfo.InvariantCulture) + "')");
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            // An empty string is returned if formatting failed.
            return sb.ToString();
        }
        #endregion

        #region DB String With Convert For Date
        /// <summary>
        /// Creates a DB compatible date string (with no time) from the specified DateTime object, using T-SQL's CONVERT() function.
        /// </summary>
        /// <param name="dateTime">DateTime object from which to create a string.</param>
        /// <returns>String representing the date (e.g. CONVERT(datetime,'2009-02-10'))</returns>
        internal static String GetDBStringWithConvertMethodFromDate(DateTime dateTime)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                // The time of day is dropped. 10 Feb 2009 15:05 gives
                // CONVERT(datetime,'2009-02-10').
                sb.Append("CONVERT(datetime,'" + dateTime.ToString("yyyy", CultureInfo.InvariantCulture) + "-" + dateTime.ToString("MM", CultureInfo.InvariantCulture) + "-" + dateTime.ToString("dd", CultureInfo.InvariantCulture) + "')");
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            return sb.ToString();
        }
        #endregion

        #region DB String For Bulk Insert From DateTime
        /// <summary>
        /// Creates a DB compatible date/time string from the specified DateTime object to be used in bulk insert statements.
        /// </summary>
        /// <param name="dateTime">DateTime object from which to create a string.</param>
        /// <returns>String representing the date/time (e.g. 4/20/2009)</returns>
        internal static String GetDBStringForBulkInsertFromDateTime(DateTime dateTime)
        {
            StringBuilder sb = new StringBuilder();

            try
            {
                // Month/day/year without zero padding, so 20 Apr 2009 gives "4/20/2009". This is
                // month-first regardless of the system culture.
                sb.Append(dateTime.Month + "/" + dateTime.Day + "/" + dateTime.Year);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            return sb.ToString();
        }
        #endregion

        #region Convert String To DateTime
        /// <summary>
        /// Converts a date/time string to a DateTime object.
        /// </summary>
        /// <param name="stringDateTime">Date/time string to convert</param>
        /// <returns>DateTime object equal to the date/time string.</returns>
        internal DateTime GetDateTimeFromString(String stringDateTime)
        {
            // Returned unchanged when parsing fails, so callers see DateTime.MinValue instead of
            // an exception.
            DateTime convertedDateTime = DateTime.MinValue;

            try
            {
                // Splits on the culture's separator, so the input must use the same separator and
                // part order as the current ShortDatePattern.
                String[] splitStringDate = stringDateTime.Split(new String[] { dateTimeFormatInfo.DateSeparator }, StringSplitOptions.None);
                // The year part may carry a trailing time, as in "4/20/2009 3:15:00 PM" for en-US.
                // Splitting on the space keeps only "2009", and the time is discarded.
                String[] splitStringYear = splitStringDate[yearIndex].Split(' ');

                Int32 year = Convert.ToInt32(splitStringYear[0]);
                Int32 month = Convert.ToInt32(splitStringDate[monthIndex]);
                Int32 day = Convert.ToInt32(splitStringDate[dayIndex].Split(' ')[0]);

                convertedDateTime = new DateTime(year, month, day);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            return convertedDateTime;
        }
        #endregion

        #region Get Year Position
        /// <summary>
        /// Gets the position of the year in the system date format by searching
        /// for the year character and getting the position. The year character (the "y")
        /// can be 1 to 4 characters long. (y, yy, yyy, yyyy)
        /// </summary>
        /// <returns>Position at which the year character occurs in the date format.</returns>
        private Int32 GetYearPosition()
        {
            // Longer runs are tried first so the offset is the start of the whole token. Any match
            // gives the same offset for a contiguous run, so this only matters when the letter
            // repeats elsewhere in the pattern.
            Int32 position = dateTimeFormatInfo.ShortDatePattern.IndexOf("yyyy");

            if (position == -1)
            {
                position = dateTimeFormatInfo.ShortDatePattern.IndexOf("yyy");

                if (position == -1)
                {
                    position = dateTimeFormatInfo.ShortDatePattern.IndexOf("yy");

                    if (position == -1)
                    {
                        position = dateTimeFormatInfo.ShortDatePattern.IndexOf("y");
                    }
                }
            }

            return position;
        }
        #endregion

        #region Get Day Position
        /// <summary>
        /// Gets the position of the day in the system date format by searching
        /// for the day character and getting the position. The day character (the "d")
        /// can be 1 to 4 characters long. (d, dd, ddd, dddd)
        /// </summary>
        /// <returns>Position at which the day character occurs in the date format.</returns>
        private Int32 GetDayPosition()
        {
            // Same longest-first search as for the year. Note that "ddd"/"dddd" are day-name
            // tokens in .NET patterns, yet they are located the same way.
            Int32 position = dateTimeFormatInfo.ShortDatePattern.IndexOf("dddd");

            if (position == -1)
            {
                position = dateTimeFormatInfo.ShortDatePattern.IndexOf("ddd");

                if (position == -1)
                {
                    position = dateTimeFormatInfo.ShortDatePattern.IndexOf("dd");

                    if (position == -1)
                    {
                        position = dateTimeFormatInfo.ShortDatePattern.IndexOf("d");
                    }
                }
            }

            return position;
        }
        #endregion

        #region Get Month Position
        /// <summary>
        /// Gets the position of the month in the system date format by searching
        /// for the month character and getting the position. The month character (the "M")
        /// can be 1 to 4 characters long. (M, MM, MMM, MMMM)
        /// </summary>
        /// <returns>Position at which the month character occurs in the date format.</returns>
        private Int32 GetMonthPosition()
        {
            // Upper-case "M" is month. Lower-case "m" is minutes and is not matched here.
            Int32 position = dateTimeFormatInfo.ShortDatePattern.IndexOf("MMMM");

            if (position == -1)
            {
                position = dateTimeFormatInfo.ShortDatePattern.IndexOf("MMM");

                if (position == -1)
                {
                    position = dateTimeFormatInfo.ShortDatePattern.IndexOf("MM");

                    if (position == -1)
                    {
                        position = dateTimeFormatInfo.ShortDatePattern.IndexOf("M");
                    }
                }
            }

            return position;
        }
        #endregion

        #region Set Date Part Indexes Based On Positions
        /// <summary>
        /// Based on the positions, sets the indexes of where the year, month and day parts will
        /// appear in a date. These indexes can then be used to set a date after it has been
        /// split by date/time delimiter.
        /// </summary>
        /// <param name="yearPosition">Position of the year</param>
        /// <param name="monthPosition">Position of the month.</param>
        /// <param name="dayPosition">Position of the day.</param>
        private void SetDatePartIndexesBasedOnPosition(Int32 yearPosition, Int32 monthPosition, Int32 dayPosition)
        {
            try
            {
                // The sorted dictionary orders the parts by where they appear in the pattern. Add
                // throws on a duplicate position, which leaves every index at 0 once the exception
                // is caught below.
                SortedDictionary<Int32, String> formatPositions = new SortedDictionary<Int32, String>();
                formatPositions.Add(yearPosition, YEAR);
                formatPositions.Add(monthPosition, MONTH);
                formatPositions.Add(dayPosition, DAY);

                Int32 index = 0;

                // Enumeration is in ascending key order, so index counts the parts left to right
                // in the date string.
                foreach (KeyValuePair<Int32, String> formatPosition in formatPositions)
                {
                    switch (formatPosition.Value)
                    {
                        case YEAR:
                            yearIndex = index;
                            break;
                        case MONTH:
                            monthIndex = index;
                            break;
                        case DAY:
                            dayIndex = index;
                            break;
                    }

                    index++;
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        #endregion

        #region Convert Delimited Date String To DateTime
        /// <summary>
        /// Parses month-first text with no regard to the system culture. Returns DateTime.MinValue
        /// if the text cannot be parsed.
        /// </summary>
        internal static DateTime ConvertDelimitedDateTimeStringToDate(String dateTimeString)
        {
            DateTime convertedDateTime = DateTime.MinValue;

            try
            {
                String[] splitStringDate;
                Int32 month;
                Int32 day;
                Int32 year;

                // A comma selects the month-name form. Any other text is treated as numeric
                // month-first.
                if (dateTimeString.Contains(","))
                {
                    // String is in "MMM D, YYYY" format (e.g. Sep 15, 2010)
                    splitStringDate = dateTimeString.Split(new String[] { " " }, StringSplitOptions.None);

                    // "Sep 15, 2010" splits on spaces into "Sep", "15," and "2010". The comma is
                    // stripped from the day before conversion.
                    month = GetMonthNumber(splitStringDate[0]);
                    day = Convert.ToInt32(splitStringDate[1].Replace(",", String.Empty));
                    year = Convert.ToInt32(splitStringDate[2]);

                    convertedDateTime = new DateTime(year, month, day);
                }
                else
                {
                    // String is in "MM/DD/YYYY" or "MM-DD-YYYY" or "MM.DD.YYYY" format (e.g. 5/3/1978 or 5-3-1978 or 5.3.1978)
                    splitStringDate = dateTimeString.Split(new String[] { "/", "-", "." }, StringSplitOptions.None);

                    // Values are parsed as Int16, so any part outside -32768..32767 throws and
                    // yields DateTime.MinValue.
                    month = Convert.ToInt16(splitStringDate[0]);
                    day = Convert.ToInt16(splitStringDate[1]);
                    // The space split drops a trailing time after the year, as in "5/3/1978
                    // 10:00".
                    String[] splitStringYear = splitStringDate[2].Split(' ');
                    year = Convert.ToInt16(splitStringYear[0]);

                    convertedDateTime = new DateTime(year, month, day);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            return convertedDateTime;
        }
        #endregion

        #region Get Month Number From Month Name Abbreviation
        /// <summary>
        /// Matching is exact and case-sensitive on three-letter English abbreviations ("sep" or
        /// "Sept" do not match).
        /// </summary>
        internal static Int32 GetMonthNumber(String monthNameAbbreviation)
        {
            // Int32.MinValue marks an unknown abbreviation. Passed to the DateTime constructor, it
            // makes the caller's conversion fail and return DateTime.MinValue.
            int monthNumber = Int32.MinValue;

            try
            {
                switch (monthNameAbbreviation)
                {
                    case "Jan":
                        monthNumber = 1;
                        break;
                    case "Feb":
                        monthNumber = 2;
                        break;
                    case "Mar":
                        monthNumber = 3;
                        break;
                    case "Apr":
                        monthNumber = 4;
                        break;
                    case "May":
                        monthNumber = 5;
                        break;
                    case "Jun":
                        monthNumber = 6;
                        break;
                    case "Jul":
                        monthNumber = 7;
                        break;
                    case "Aug":
                        monthNumber = 8;
                        break;
                    case "Sep":
                        monthNumber = 9;
                        break;
                    case "Oct":
                        monthNumber = 10;
                        break;
                    case "Nov":
                        monthNumber = 11;
                        break;
                    case "Dec":
                        monthNumber = 12;
                        break;
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }

            return monthNumber;
        }
        #endregion
    }
}
