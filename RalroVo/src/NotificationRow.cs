/*
 * Holds one notification as a date, a type text and a message. All three are set once in the
 * constructor and exposed read-only, so an instance never changes after creation.
 */
namespace RalroVo
{
    #region System

    using System;

    #endregion

    internal class NotificationRow
    {
        #region Constructors

        /// <summary>
        /// Arguments are stored as given, without checks, so a null type or message stays null.
        /// </summary>
        internal NotificationRow(DateTime date, String type, String message)
        {
            this.date = date;
            this.type = type;
            this.message = message;
        }

        #endregion

        #region Properties

        internal DateTime Date
        {
            get { return date; }
        }

        internal String Type
        {
            get { return type; }
        }

        internal String Message
        {
            get { return message; }
        }

        #endregion

        #region Member variables

        private DateTime date = DateTime.MinValue;
        private String type = String.Empty;
        private String message = String.Empty;

        #endregion
    }
}
