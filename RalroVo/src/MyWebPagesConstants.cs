/*
 * Holds web page names, addresses and the placeholder text for a ticker and an exchange.
 */
namespace RalroVo
{
    static class MyWebPagesConstants
    {
        internal const string FINVIZ_NAME = "Finviz";
        /// <summary>
        /// The address holds the #ticker# placeholder, so replacing that text with a symbol yields
        /// that symbol's quote page address.
        /// </summary>
        internal const string FINVIZ_URL = @"http://finviz.com/quote.ashx?t=#ticker#";
        internal const string NON_SPECIFIC_STOCK_FINVIZ_URL = @"http://finviz.com";
        internal const string WELCOME_URL = @"http://www.product-site.example/welcome.htm";
        internal const string TICKER_SEARCH_AND_REPLACE_TEXT = @"#ticker#";
        internal const string EXCHANGE_SEARCH_AND_REPLACE_TEXT = @"#exchange#";
    }
}
