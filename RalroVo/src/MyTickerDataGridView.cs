/*
 * Grid that, when the main form's ShowRowNumbers setting is on, draws a 1-based, zero-padded row
 * number in each row header and widens the header to fit it.
 */
using System.Drawing;

using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// A DataGridView which automatically calculates the RowHeadersWidth based on the current Font and whether or not Row Numbers are enabled
    /// </summary>
    internal class MyTickerDataGridView : DataGridView
    {

        public MyTickerDataGridView()
        {

        }

        public MyTickerDataGridView(Form parent)
        {
         
        }

        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            // The cast requires the top-level control to be a MainForm.
            if (((MainForm)this.TopLevelControl).Settings.ShowRowNumbers)
            {

                string rowNumberVar = (e.RowIndex + 1).ToString();
                while (rowNumberVar.Length < this.RowCount.ToString().Length) rowNumberVar = "0" + rowNumberVar;

                SizeF sizeVar = e.Graphics.MeasureString(rowNumberVar, this.Font);

                // The header only grows, to text width plus 20 pixels, and never shrinks.
                if (this.RowHeadersWidth < (int)(sizeVar.Width + 20)) this.RowHeadersWidth = (int)(sizeVar.Width + 20);

                Brush brushVar = SystemBrushes.ControlText;
                e.Graphics.DrawString(rowNumberVar, this.Font, brushVar, e.RowBounds.Location.X + 15, e.RowBounds.Location.Y + ((e.RowBounds.Height - sizeVar.Height) / 2));
            }
            base.OnRowPostPaint(e);
        }
    }
}
