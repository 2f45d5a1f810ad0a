namespace RalroVo
{
    /// <summary>
    /// Data access for annual and quarterly financial data.
    /// </summary>
    internal partial class FundamentalsDAO
    {
        private DBLayer parent = null;

        internal FundamentalsDAO(DBLayer parent)
        {
            this.parent = parent;
        }
    }
}
