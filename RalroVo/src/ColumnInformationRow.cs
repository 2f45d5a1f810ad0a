/*
 * Holds one column's display settings: its name, whether it is frozen and whether it is visible. A
 * new row starts with an empty name, unfrozen and visible, and each setting can be read or changed
 * freely.
 */
using System.Windows.Forms;

namespace RalroVo
{
    internal class ColumnInformationRow
    {
        private string columnName = string.Empty;
        internal string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }

        private bool frozen = false;
        internal bool Frozen
        {
            get { return frozen; }
            set { frozen = value; }
        }

        private bool visible = true;
        internal bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        public ColumnInformationRow()
        { }
    } // internal class ColumnInformationRow
}
