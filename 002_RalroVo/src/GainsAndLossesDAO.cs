namespace RalroVo
{
    /// <summary>
    /// Data access for [Gains & Losses].
    /// </summary>
    internal partial class GainsAndLossesDAO
    {
        private DBLayer parent = null;

        internal GainsAndLossesDAO(DBLayer parent)
        {
            this.parent = parent;
        }
    }
}
