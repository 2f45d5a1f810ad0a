namespace DatabaseAdministration
{
    partial class UninstallForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.questionLabel = new System.Windows.Forms.Label();
            this.deleteDatabaseCheckBox = new System.Windows.Forms.CheckBox();
            this.uninstallSQLServerCheckBox = new System.Windows.Forms.CheckBox();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // questionLabel
            // 
            this.questionLabel.Location = new System.Drawing.Point(12, 9);
            this.questionLabel.Name = "questionLabel";
            this.questionLabel.Size = new System.Drawing.Size(396, 40);
            this.questionLabel.TabIndex = 0;
            this.questionLabel.Text = "Would you also like to remove the database and Microsoft SQL Server from this computer?";
            // 
            // deleteDatabaseCheckBox
            // 
            this.deleteDatabaseCheckBox.AutoSize = true;
            this.deleteDatabaseCheckBox.Location = new System.Drawing.Point(15, 56);
            this.deleteDatabaseCheckBox.Name = "deleteDatabaseCheckBox";
            this.deleteDatabaseCheckBox.Size = new System.Drawing.Size(140, 17);
            this.deleteDatabaseCheckBox.TabIndex = 1;
            this.deleteDatabaseCheckBox.Text = "Delete Database";
            this.deleteDatabaseCheckBox.UseVisualStyleBackColor = true;
            // 
            // uninstallSQLServerCheckBox
            // 
            this.uninstallSQLServerCheckBox.AutoSize = true;
            this.uninstallSQLServerCheckBox.Location = new System.Drawing.Point(15, 82);
            this.uninstallSQLServerCheckBox.Name = "uninstallSQLServerCheckBox";
            this.uninstallSQLServerCheckBox.Size = new System.Drawing.Size(220, 17);
            this.uninstallSQLServerCheckBox.TabIndex = 2;
            this.uninstallSQLServerCheckBox.Text = "Uninstall Microsoft SQL Server";
            this.uninstallSQLServerCheckBox.UseVisualStyleBackColor = true;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(252, 116);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 28);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(333, 116);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 28);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // UninstallForm
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(420, 156);
            this.Controls.Add(this.questionLabel);
            this.Controls.Add(this.deleteDatabaseCheckBox);
            this.Controls.Add(this.uninstallSQLServerCheckBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UninstallForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Database Administration - Uninstall";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label questionLabel;
        private System.Windows.Forms.CheckBox deleteDatabaseCheckBox;
        private System.Windows.Forms.CheckBox uninstallSQLServerCheckBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
    }
}
