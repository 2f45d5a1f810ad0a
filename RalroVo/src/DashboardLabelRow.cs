namespace RalroVo
{
    /// <summary>
    /// The label text shown for one dashboard control, as stored in [Dashboard Labels].
    /// </summary>
    class DashboardLabelRow
    {
        private string controlName = string.Empty;
        private string text = string.Empty;

        internal string ControlName
        {
            get { return controlName; }
            set { controlName = value; }
        }

        internal string Text
        {
            get { return text; }
            set { text = value; }
        }
    }
}
