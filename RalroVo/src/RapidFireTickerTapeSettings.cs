/*
 * Holds the ticker tape options in memory, with defaults set at construction, along with the list
 * of views the tape includes. The list can be filled from the database through
 * RetrieveViewInclusionList, changed with AddViewName or the property setter, and written back by
 * Save. The owning Settings object is used only to reach the database layer through its Parent.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace RalroVo
{
    class RapidFireTickerTapeSettings
    {
        /// <summary>
        /// These defaults apply until callers set other values; this class loads only the view list
        /// from storage, not these options.
        /// </summary>
        private bool enabled = true;
        private int interval = 5;
        private int autoRefreshInterval = 5;
        private bool includeNextEarningsDate = true;
        private int includeNumberOfNextEarningsDateDays = 5;
        private bool includeRatings = true;
        private int includeNumberOfRatingsDays = 5;
        private bool includeInsiderTrading = true;
        private int includeNumberOfInsiderTradingDays = 5;
        private List<string> viewNameInclusionList = new List<string>();

        private Settings parent;

        internal RapidFireTickerTapeSettings(Settings parent)
        {
            this.parent = parent;
        }
        
        internal bool Enabled
        {
            get { return enabled; }
            set { enabled = value; }
        }

        internal int Interval
        {
            get { return interval; }
            set { interval = value; }
        }

        internal int AutoRefreshInterval
        {
            get { return autoRefreshInterval; }
            set { autoRefreshInterval = value; }
        }

        internal bool IncludeNextEarningsDate
        {
            get { return includeNextEarningsDate; }
            set { includeNextEarningsDate = value; }
        }

        internal int IncludeNumberOfNextEarningsDateDays
        {
            get { return includeNumberOfNextEarningsDateDays; }
            set { includeNumberOfNextEarningsDateDays = value; }
        }

        internal bool IncludeRatings
        {
            get { return includeRatings; }
            set { includeRatings = value; }
        }

        internal int IncludeNumberOfRatingsDays
        {
            get { return includeNumberOfRatingsDays; }
            set { includeNumberOfRatingsDays = value; }
        }

        internal bool IncludeInsiderTrading
        {
            get { return includeInsiderTrading; }
            set { includeInsiderTrading = value; }
        }

        internal int IncludeNumberOfInsiderTradingDays
        {
            get { return includeNumberOfInsiderTradingDays; }
            set { includeNumberOfInsiderTradingDays = value; }
        }

        internal List<string> ViewNameInclusionList
        {
            get { return viewNameInclusionList; }
            set { viewNameInclusionList = value; }
        }

        /// <summary>
        /// Skips a name already present, using case-sensitive string equality, so repeated adds
        /// keep a single entry.
        /// </summary>
        internal void AddViewName(string viewName)
        {
            if (!viewNameInclusionList.Contains(viewName))
            {
                viewNameInclusionList.Add(viewName);
            }
        }

        /// <summary>
        /// Replaces the whole list with the one read from the database. If retrieval throws, the
        /// error is reported and the previous list is kept.
        /// </summary>
        internal void RetrieveViewInclusionList()
        {
            try
            {
                viewNameInclusionList = parent.Parent.DBLayer.RapidFireTickerTapeDAO.RetrieveRapidFireTickerTapeIncludedViews();
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// The table is emptied first so that it ends up matching the list. Each view name is
        /// stored as its prospect type, not as the name itself. If an insert throws, the error is
        /// reported and the later views are not written, so the table holds only the earlier ones.
        /// </summary>
        internal void Save()
        {
            try
            {
                parent.Parent.DBLayer.TruncateTable("[Rapid Fire Ticker Tape View List]");
                foreach (string viewName in viewNameInclusionList)
                {
                    parent.Parent.DBLayer.RapidFireTickerTapeDAO.InsertRecord(MainForm.GetProspectType(viewName));
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

    }
}
