/*
 * Keeps a window's position, size and state as strings that are set once through the constructor
 * and then only read, since the properties have no setters.
 */
using System.Windows.Forms;

namespace RalroVo
{
    internal class WindowInfoRow
    {
        private string position = string.Empty;
        internal string Position
        {
            get { return position; }
        }

        private string size = string.Empty;
        internal string Size
        {
            get { return size; }
        }

        private string state = string.Empty;
        internal string State
        {
            get { return state; }
        }

        internal WindowInfoRow(string position, string size, string state)
        {
            this.position = position;
            this.size = size;
            this.state = state;
        }
    } // internal class WindowInfoRow
} // namespace RalroVo
