using System;

namespace RalroVo
{
    /// <summary>
    /// One analyst rating of a ticker on a date: the firm, the rating given and its price target
    /// range, as stored in [Ratings].
    /// </summary>
    class RatingRow
    {
        private string ticker = string.Empty;
        internal string Ticker { get { return ticker; } }
        private DateTime date = DateTime.MinValue;
        internal DateTime Date { get { return date; } }
        private string analyst = string.Empty;
        internal string Analyst { get { return analyst; } }
        private string type = string.Empty;
        internal string Type { get { return type; } }
        private string range = string.Empty;
        internal string Range { get { return range; } }
        internal RatingRow(string ticker, DateTime date, string analyst, string type, string range)
        {
            this.ticker = ticker;
            this.date = date;
            this.analyst = analyst;
            this.type = type;
            this.range = range;
        }
    }
}
