namespace RalroVo
{
    /// <summary>
    /// Data access for [My Criteria Sets].
    /// </summary>
    internal partial class MyCriteriaSetsDAO
    {
        private DBLayer parent = null;

        internal MyCriteriaSetsDAO(DBLayer parent)
        {
            this.parent = parent;
        }
    }
}
