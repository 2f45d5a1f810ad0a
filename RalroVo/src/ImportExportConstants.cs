/*
 * Holds plain-text purpose labels for import and export operations; unlike the table constants
 * they carry no brackets, so they read as text values, not quoted identifiers.
 */
namespace RalroVo
{
    static class ImportExportConstants
    {
        internal const string PURPOSE_MY_EXPORTS = "My Export";
        internal const string PURPOSE_EXPORT_HISTORICAL_PRICES = "Export Historical Prices";
        internal const string PURPOSE_IMPORT_TICKER_VIEW_ASSIGNMENTS = "Import Ticker View Assignments";
        internal const string PURPOSE_EXPORT_TICKERS = "Export Tickers";
        internal const string PURPOSE_IMPORT_GAINS_AND_LOSSES = "Import Gains & Losses";
    }
}
