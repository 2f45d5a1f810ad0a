using System;

namespace RalroVo
{
    /// <summary>
    /// Information about the Gains & Losses Import Definitions table.
    /// This table keeps track of gains and losses by account by import that is executed. 
    /// It is used to determine if an incremental gains and loss import can be performed.
    /// </summary>
    static class GainsAndLossesImportDefinitionsTableConstants
    {
        #region Table Constants
        /// <summary>
        /// Gains & Losses Import Definitions table's name.
        /// </summary>
        internal const String TABLE_NAME = "[Gains & Losses Import Definitions]";

        /// <summary>
        /// Brokerage field's name.
        /// </summary>
        internal const String BROKERAGE_FIELD_NAME = "[Brokerage]";

        /// <summary>
        /// Account name field's name.
        /// </summary>
        internal const String ACCOUNT_NAME_FIELD_NAME = "[Account Name]";

        /// <summary>
        /// Import file name field's name.
        /// </summary>
        internal const String IMPORT_FILE_NAME_FIELD_NAME = "[Import File Name]";

        /// <summary>
        /// Incremental field's name.
        /// This is used to determine if future incremental import(s) can be performed
        /// </summary>
        internal const String INCREMENTAL_FIELD_NAME = "[Incremental]";
        #endregion
    }
}
