/*
 * Pairs each two-letter prospect code with a bracketed display text; the favorites code is LT, so
 * match codes by constant name, not by their letters.
 */
namespace RalroVo
{
    static class ProspectTypeConstants
    {
        internal const string FAVORITES = "LT";
        internal const string ST_PROSPECTS = "ST";
        internal const string PORTFOLIO = "PF";
        internal const string BLACK_LIST = "BL";
        internal const string FAVORITES_TEXT = "[Favorites]";
        internal const string ST_PROSPECTS_TEXT = "[ST Prospects]";
        internal const string PORTFOLIO_TEXT = "[Portfolio]";
        internal const string BLACK_LIST_TEXT = "[Black List]";
    }
}
