namespace RalroVo
{
    internal partial class ImportExportForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExportForm));
            this.saveButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.filterViewSelectionComboBox = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.createToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewLabel = new System.Windows.Forms.Label();
            this.fileNameTextBox = new System.Windows.Forms.TextBox();
            this.fileSelectButton = new System.Windows.Forms.Button();
            this.fileLabel = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.inProgressPictureBox = new System.Windows.Forms.PictureBox();
            this.importExportBackgroundWorker = new System.ComponentModel.BackgroundWorker();
            this.statusLabel = new System.Windows.Forms.Label();
            this.statusTextBox = new System.Windows.Forms.TextBox();
            this.incrementalCheckBox = new System.Windows.Forms.CheckBox();
            this.accountNameLabel = new System.Windows.Forms.Label();
            this.accountNameTextBox = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inProgressPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(857, 92);
            this.saveButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(87, 36);
            this.saveButton.TabIndex = 5;
            this.saveButton.Text = SAVE_BUTTON_TEXT;
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.CausesValidation = false;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(952, 92);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(87, 36);
            this.cancelButton.TabIndex = 6;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // filterViewSelectionComboBox
            // 
            this.filterViewSelectionComboBox.ContextMenuStrip = this.contextMenuStrip1;
            this.filterViewSelectionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.filterViewSelectionComboBox.FormattingEnabled = true;
            this.filterViewSelectionComboBox.Location = new System.Drawing.Point(99, 15);
            this.filterViewSelectionComboBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.filterViewSelectionComboBox.Name = "filterViewSelectionComboBox";
            this.filterViewSelectionComboBox.Size = new System.Drawing.Size(254, 24);
            this.filterViewSelectionComboBox.TabIndex = 0;
            this.filterViewSelectionComboBox.SelectedIndexChanged += new System.EventHandler(this.filterViewSelectionComboBox_SelectedIndexChanged);
            this.filterViewSelectionComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.filterViewSelectionComboBox_KeyPress);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(109, 26);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // createToolStripMenuItem
            // 
            this.createToolStripMenuItem.Name = "createToolStripMenuItem";
            this.createToolStripMenuItem.Size = new System.Drawing.Size(108, 22);
            this.createToolStripMenuItem.Text = "Create";
            this.createToolStripMenuItem.Click += new System.EventHandler(this.createToolStripMenuItem_Click);
            // 
            // viewLabel
            // 
            this.viewLabel.Location = new System.Drawing.Point(1, 18);
            this.viewLabel.Name = "viewLabel";
            this.viewLabel.Size = new System.Drawing.Size(96, 22);
            this.viewLabel.TabIndex = 16;
            this.viewLabel.Text = "Brokerage";
            this.viewLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // fileNameTextBox
            // 
            this.fileNameTextBox.Location = new System.Drawing.Point(125, 55);
            this.fileNameTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fileNameTextBox.Name = "fileNameTextBox";
            this.fileNameTextBox.Size = new System.Drawing.Size(912, 22);
            this.fileNameTextBox.TabIndex = 4;
            // 
            // fileSelectButton
            // 
            this.fileSelectButton.Location = new System.Drawing.Point(99, 52);
            this.fileSelectButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.fileSelectButton.Name = "fileSelectButton";
            this.fileSelectButton.Size = new System.Drawing.Size(24, 28);
            this.fileSelectButton.TabIndex = 3;
            this.fileSelectButton.Text = ">";
            this.fileSelectButton.UseVisualStyleBackColor = true;
            this.fileSelectButton.Click += new System.EventHandler(this.fileSelectButton_Click);
            // 
            // fileLabel
            // 
            this.fileLabel.Location = new System.Drawing.Point(55, 57);
            this.fileLabel.Name = "fileLabel";
            this.fileLabel.Size = new System.Drawing.Size(42, 21);
            this.fileLabel.TabIndex = 19;
            this.fileLabel.Text = "File";
            this.fileLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // inProgressPictureBox
            // 
            this.inProgressPictureBox.Image = global::RalroVo.Properties.Resources.AnimatedProgressBar;
            this.inProgressPictureBox.Location = new System.Drawing.Point(818, 96);
            this.inProgressPictureBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.inProgressPictureBox.Name = "inProgressPictureBox";
            this.inProgressPictureBox.Size = new System.Drawing.Size(33, 28);
            this.inProgressPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.inProgressPictureBox.TabIndex = 20;
            this.inProgressPictureBox.TabStop = false;
            this.inProgressPictureBox.Visible = false;
            // 
            // importExportBackgroundWorker
            // 
            this.importExportBackgroundWorker.WorkerReportsProgress = true;
            this.importExportBackgroundWorker.WorkerSupportsCancellation = true;
            this.importExportBackgroundWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.processingBackgroundWorker_DoWork);
            this.importExportBackgroundWorker.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.processingBackgroundWorker_ProgressChanged);
            this.importExportBackgroundWorker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.processingBackgroundWorker_RunWorkerCompleted);
            // 
            // statusLabel
            // 
            this.statusLabel.Location = new System.Drawing.Point(56, 97);
            this.statusLabel.Name = "statusLabel";
            this.statusLabel.Size = new System.Drawing.Size(43, 16);
            this.statusLabel.TabIndex = 21;
            this.statusLabel.Text = "Status";
            this.statusLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.statusLabel.Visible = false;
            // 
            // statusTextBox
            // 
            this.statusTextBox.Enabled = false;
            this.statusTextBox.Location = new System.Drawing.Point(99, 96);
            this.statusTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.statusTextBox.Name = "statusTextBox";
            this.statusTextBox.ReadOnly = true;
            this.statusTextBox.Size = new System.Drawing.Size(710, 22);
            this.statusTextBox.TabIndex = 22;
            this.statusTextBox.TabStop = false;
            this.statusTextBox.Visible = false;
            // 
            // incrementalCheckBox
            // 
            this.incrementalCheckBox.AutoSize = true;
            this.incrementalCheckBox.Location = new System.Drawing.Point(645, 18);
            this.incrementalCheckBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.incrementalCheckBox.Name = "incrementalCheckBox";
            this.incrementalCheckBox.Size = new System.Drawing.Size(89, 20);
            this.incrementalCheckBox.TabIndex = 2;
            this.incrementalCheckBox.Text = "Incremental";
            this.incrementalCheckBox.UseVisualStyleBackColor = true;
            this.incrementalCheckBox.Visible = false;
            // 
            // accountNameLabel
            // 
            this.accountNameLabel.Location = new System.Drawing.Point(356, 18);
            this.accountNameLabel.Name = "accountNameLabel";
            this.accountNameLabel.Size = new System.Drawing.Size(96, 22);
            this.accountNameLabel.TabIndex = 23;
            this.accountNameLabel.Text = "Account Name";
            this.accountNameLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.accountNameLabel.Visible = false;
            // 
            // accountNameTextBox
            // 
            this.accountNameTextBox.Location = new System.Drawing.Point(453, 16);
            this.accountNameTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.accountNameTextBox.Name = "accountNameTextBox";
            this.accountNameTextBox.Size = new System.Drawing.Size(183, 22);
            this.accountNameTextBox.TabIndex = 1;
            this.accountNameTextBox.Visible = false;
            // 
            // ImportExportForm
            // 
            this.AcceptButton = this.saveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(1049, 142);
            this.ControlBox = false;
            this.Controls.Add(this.accountNameTextBox);
            this.Controls.Add(this.accountNameLabel);
            this.Controls.Add(this.statusTextBox);
            this.Controls.Add(this.incrementalCheckBox);
            this.Controls.Add(this.inProgressPictureBox);
            this.Controls.Add(this.fileNameTextBox);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.statusLabel);
            this.Controls.Add(this.fileSelectButton);
            this.Controls.Add(this.filterViewSelectionComboBox);
            this.Controls.Add(this.viewLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.fileLabel);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImportExportForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import Tickers";
            this.Load += new System.EventHandler(this.ImportExportForm_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inProgressPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.ComboBox filterViewSelectionComboBox;
        private System.Windows.Forms.Label viewLabel;
        private System.Windows.Forms.TextBox fileNameTextBox;
        private System.Windows.Forms.Button fileSelectButton;
        private System.Windows.Forms.Label fileLabel;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.PictureBox inProgressPictureBox;
        internal System.ComponentModel.BackgroundWorker importExportBackgroundWorker;
        private System.Windows.Forms.Label statusLabel;
        private System.Windows.Forms.TextBox statusTextBox;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem createToolStripMenuItem;
        private System.Windows.Forms.CheckBox incrementalCheckBox;
        private System.Windows.Forms.Label accountNameLabel;
        private System.Windows.Forms.TextBox accountNameTextBox;
    }
}
