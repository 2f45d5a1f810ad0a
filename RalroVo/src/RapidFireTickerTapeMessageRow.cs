/*
 * Holds one ticker-tape message as three strings: the ticker, the message text and a type. Each
 * starts as String.Empty, so none is null until assigned.
 */
using System;
using System.Windows.Forms;

namespace RalroVo
{
    internal class RapidFireTickerTapeMessageRow
    {
        internal string Ticker
        {
            get { return ticker; }
            set { ticker = value; }
        }

        internal string Message
        {
            get { return message; }
            set { message = value; }
        }

        internal string Type
        {
            get { return type; }
            set { type = value; }
        }

        private string ticker = String.Empty;
        private string message = String.Empty;
        private string type = String.Empty;
    }
}
