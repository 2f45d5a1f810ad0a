/*
 * Carries a foreground and background color pair. Both read as Color.Empty until their setters are
 * used.
 */
namespace RalroVo
{
    class ProspectTypeRow
    {
        System.Drawing.Color foreColor;
        System.Drawing.Color backColor;

        internal System.Drawing.Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; }
        }
        internal System.Drawing.Color BackColor
        {
            get { return backColor; }
            set { backColor = value; }
        }
    }
}
