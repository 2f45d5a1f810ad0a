namespace RalroVo
{
    /// <summary>
    /// The E*Trade gains and losses import. Its file is the realized gains and losses CSV export
    /// that the Scottrade class reads (whose error message names this import), so it is read by
    /// that class's Process.
    /// </summary>
    internal class eTrade : Scottrade
    {
        internal eTrade(GainsAndLossesImport parent)
            : base(parent)
        {
        }
    }
}
