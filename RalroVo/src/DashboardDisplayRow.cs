/*
 * Holds three text buffers for a dashboard row: pros, warnings and errors.
 */
using System.Text;

namespace RalroVo
{
    class DashboardDisplayRow
    {
        internal System.Text.StringBuilder Pros
        {
            get { return pros; }
            set { pros = value; }
        }

        internal System.Text.StringBuilder Warnings
        {
            get { return warnings; }
            set { warnings = value; }
        }

        internal System.Text.StringBuilder Errors
        {
            get { return errors; }
            set { errors = value; }
        }

        /// <summary>
        /// Each buffer starts empty, so callers can append without a null check. The setters
        /// replace the whole buffer.
        /// </summary>
        private System.Text.StringBuilder pros = new System.Text.StringBuilder();
        private System.Text.StringBuilder warnings = new System.Text.StringBuilder();
        private System.Text.StringBuilder errors = new System.Text.StringBuilder();
    }
}
