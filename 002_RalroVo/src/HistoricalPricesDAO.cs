namespace RalroVo
{
    /// <summary>
    /// Data access for [Historical Prices].
    /// </summary>
    internal partial class HistoricalPricesDAO
    {
        private DBLayer parent = null;

        internal HistoricalPricesDAO(DBLayer parent)
        {
            this.parent = parent;
        }
    }
}
