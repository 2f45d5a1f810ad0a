using System.Windows.Forms;

namespace RalroVo
{
    partial class RatingsForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RatingsForm));
            this.ratingsDataGridView = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.ratingsDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // ratingsDataGridView
            // 
            this.ratingsDataGridView.AllowUserToAddRows = false;
            this.ratingsDataGridView.AllowUserToDeleteRows = false;
            this.ratingsDataGridView.AllowUserToOrderColumns = true;
            this.ratingsDataGridView.AllowUserToResizeColumns = false;
            this.ratingsDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ratingsDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.ratingsDataGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.AllCells;
            this.ratingsDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ratingsDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.ratingsDataGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ratingsDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ratingsDataGridView.Location = new System.Drawing.Point(0, 0);
            this.ratingsDataGridView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ratingsDataGridView.MultiSelect = false;
            this.ratingsDataGridView.Name = "ratingsDataGridView";
            this.ratingsDataGridView.ReadOnly = true;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.ratingsDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.ratingsDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.ratingsDataGridView.RowTemplate.Height = 20;
            this.ratingsDataGridView.RowTemplate.ReadOnly = true;
            this.ratingsDataGridView.Size = new System.Drawing.Size(1032, 592);
            this.ratingsDataGridView.TabIndex = 4;
            this.ratingsDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.ratingsDataGridView_CellFormatting);
            this.ratingsDataGridView.DoubleClick += new System.EventHandler(this.ratingsDataGridView_DoubleClick);
            this.ratingsDataGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ratingsDataGridView_MouseUp);
            // 
            // RatingsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1032, 592);
            this.Controls.Add(this.ratingsDataGridView);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "RatingsForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ratings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RatingsForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ratingsDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        internal System.Windows.Forms.DataGridView ratingsDataGridView;
        private System.ComponentModel.IContainer components = null;
    }
}
