namespace RalroVo
{
    partial class FilterAssistantForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FilterAssistantForm));
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.operatorComboBox = new System.Windows.Forms.ComboBox();
            this.criteria1TreeView = new System.Windows.Forms.TreeView();
            this.treeViewContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.expandAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.collapseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.checkSeparatorToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.checkAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uncheckAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.favoritesSeparatorToolStripMenuItem = new System.Windows.Forms.ToolStripSeparator();
            this.addToMyFavoritesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.removeFromMyFavoritesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.criteria2TreeView = new System.Windows.Forms.TreeView();
            this.rightValueLabel = new System.Windows.Forms.Label();
            this.leftValueLabel = new System.Windows.Forms.Label();
            this.leftValueTextBox = new System.Windows.Forms.TextBox();
            this.rightValueTextBox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.myCriteriaSetsComboBox = new System.Windows.Forms.ComboBox();
            this.listComboBoxContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.createToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.updateCriteriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.renameMyCriteriaSetToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label1 = new System.Windows.Forms.Label();
            this.percentTextBox = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.treeViewContextMenuStrip.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.listComboBoxContextMenuStrip.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.CausesValidation = false;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(968, 544);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(87, 36);
            this.cancelButton.TabIndex = 11;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(874, 544);
            this.saveButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(87, 36);
            this.saveButton.TabIndex = 10;
            this.saveButton.Text = "&Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // operatorComboBox
            // 
            this.operatorComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.operatorComboBox.FormattingEnabled = true;
            this.operatorComboBox.Location = new System.Drawing.Point(11, 23);
            this.operatorComboBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.operatorComboBox.Name = "operatorComboBox";
            this.operatorComboBox.Size = new System.Drawing.Size(70, 24);
            this.operatorComboBox.TabIndex = 30;
            this.operatorComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.operatorComboBox_KeyPress);
            // 
            // criteria1TreeView
            // 
            this.criteria1TreeView.ContextMenuStrip = this.treeViewContextMenuStrip;
            this.criteria1TreeView.Location = new System.Drawing.Point(15, 45);
            this.criteria1TreeView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.criteria1TreeView.Name = "criteria1TreeView";
            this.criteria1TreeView.Size = new System.Drawing.Size(466, 458);
            this.criteria1TreeView.TabIndex = 2;
            this.criteria1TreeView.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.criteriaTreeView_BeforeCollapse);
            this.criteria1TreeView.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.criteriaTreeView_AfterCollapse);
            this.criteria1TreeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.criteriaTreeView_BeforeExpand);
            this.criteria1TreeView.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.criteriaTreeView_AfterExpand);
            this.criteria1TreeView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.criteria1TreeView_BeforeSelect);
            this.criteria1TreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.criteriaTreeView_AfterSelect);
            this.criteria1TreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.criteriaTreeView_NodeMouseClick);
            this.criteria1TreeView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.criteriaTreeView_MouseMove);
            this.criteria1TreeView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.criteriaTreeView_MouseUp);
            // 
            // treeViewContextMenuStrip
            // 
            this.treeViewContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.expandAllToolStripMenuItem,
            this.collapseAllToolStripMenuItem,
            this.checkSeparatorToolStripMenuItem,
            this.checkAllToolStripMenuItem,
            this.uncheckAllToolStripMenuItem,
            this.favoritesSeparatorToolStripMenuItem,
            this.addToMyFavoritesToolStripMenuItem,
            this.renameToolStripMenuItem,
            this.removeFromMyFavoritesToolStripMenuItem});
            this.treeViewContextMenuStrip.Name = "contextMenuStrip1";
            this.treeViewContextMenuStrip.Size = new System.Drawing.Size(217, 170);
            // 
            // expandAllToolStripMenuItem
            // 
            this.expandAllToolStripMenuItem.Name = "expandAllToolStripMenuItem";
            this.expandAllToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.expandAllToolStripMenuItem.Text = "Expand All";
            this.expandAllToolStripMenuItem.Click += new System.EventHandler(this.expandAllToolStripMenuItem_Click);
            // 
            // collapseAllToolStripMenuItem
            // 
            this.collapseAllToolStripMenuItem.Name = "collapseAllToolStripMenuItem";
            this.collapseAllToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.collapseAllToolStripMenuItem.Text = "Collapse All";
            this.collapseAllToolStripMenuItem.Click += new System.EventHandler(this.collapseAllToolStripMenuItem_Click);
            // 
            // checkSeparatorToolStripMenuItem
            // 
            this.checkSeparatorToolStripMenuItem.Name = "checkSeparatorToolStripMenuItem";
            this.checkSeparatorToolStripMenuItem.Size = new System.Drawing.Size(213, 6);
            // 
            // checkAllToolStripMenuItem
            // 
            this.checkAllToolStripMenuItem.Name = "checkAllToolStripMenuItem";
            this.checkAllToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.checkAllToolStripMenuItem.Text = "Check All";
            this.checkAllToolStripMenuItem.Click += new System.EventHandler(this.checkAllToolStripMenuItem_Click);
            // 
            // uncheckAllToolStripMenuItem
            // 
            this.uncheckAllToolStripMenuItem.Name = "uncheckAllToolStripMenuItem";
            this.uncheckAllToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.uncheckAllToolStripMenuItem.Text = "Uncheck All";
            this.uncheckAllToolStripMenuItem.Click += new System.EventHandler(this.uncheckAllToolStripMenuItem_Click);
            // 
            // favoritesSeparatorToolStripMenuItem
            // 
            this.favoritesSeparatorToolStripMenuItem.Name = "favoritesSeparatorToolStripMenuItem";
            this.favoritesSeparatorToolStripMenuItem.Size = new System.Drawing.Size(213, 6);
            // 
            // addToMyFavoritesToolStripMenuItem
            // 
            this.addToMyFavoritesToolStripMenuItem.Name = "addToMyFavoritesToolStripMenuItem";
            this.addToMyFavoritesToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.addToMyFavoritesToolStripMenuItem.Text = "Add to My Favorites";
            this.addToMyFavoritesToolStripMenuItem.Click += new System.EventHandler(this.addToMyFavoritesToolStripMenuItem_Click);
            // 
            // renameToolStripMenuItem
            // 
            this.renameToolStripMenuItem.Name = "renameToolStripMenuItem";
            this.renameToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.renameToolStripMenuItem.Text = "Rename";
            this.renameToolStripMenuItem.Click += new System.EventHandler(this.renameToolStripMenuItem_Click);
            // 
            // removeFromMyFavoritesToolStripMenuItem
            // 
            this.removeFromMyFavoritesToolStripMenuItem.Name = "removeFromMyFavoritesToolStripMenuItem";
            this.removeFromMyFavoritesToolStripMenuItem.Size = new System.Drawing.Size(216, 22);
            this.removeFromMyFavoritesToolStripMenuItem.Text = "Remove from My Favorites";
            this.removeFromMyFavoritesToolStripMenuItem.Click += new System.EventHandler(this.removeFromMyFavoritesToolStripMenuItem_Click);
            // 
            // criteria2TreeView
            // 
            this.criteria2TreeView.ContextMenuStrip = this.treeViewContextMenuStrip;
            this.criteria2TreeView.Location = new System.Drawing.Point(591, 45);
            this.criteria2TreeView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.criteria2TreeView.Name = "criteria2TreeView";
            this.criteria2TreeView.Size = new System.Drawing.Size(466, 458);
            this.criteria2TreeView.TabIndex = 7;
            this.criteria2TreeView.BeforeCollapse += new System.Windows.Forms.TreeViewCancelEventHandler(this.criteriaTreeView_BeforeCollapse);
            this.criteria2TreeView.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.criteriaTreeView_AfterCollapse);
            this.criteria2TreeView.BeforeExpand += new System.Windows.Forms.TreeViewCancelEventHandler(this.criteriaTreeView_BeforeExpand);
            this.criteria2TreeView.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.criteriaTreeView_AfterExpand);
            this.criteria2TreeView.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.criteria1TreeView_BeforeSelect);
            this.criteria2TreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.criteriaTreeView_AfterSelect);
            this.criteria2TreeView.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.criteriaTreeView_NodeMouseClick);
            this.criteria2TreeView.MouseMove += new System.Windows.Forms.MouseEventHandler(this.criteriaTreeView_MouseMove);
            this.criteria2TreeView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.criteriaTreeView_MouseUp);
            // 
            // rightValueLabel
            // 
            this.rightValueLabel.Location = new System.Drawing.Point(598, 509);
            this.rightValueLabel.Name = "rightValueLabel";
            this.rightValueLabel.Size = new System.Drawing.Size(344, 23);
            this.rightValueLabel.TabIndex = 8;
            this.rightValueLabel.Text = "right value label";
            this.rightValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.rightValueLabel.Visible = false;
            // 
            // leftValueLabel
            // 
            this.leftValueLabel.Location = new System.Drawing.Point(21, 509);
            this.leftValueLabel.Name = "leftValueLabel";
            this.leftValueLabel.Size = new System.Drawing.Size(345, 23);
            this.leftValueLabel.TabIndex = 3;
            this.leftValueLabel.Text = "left value label";
            this.leftValueLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.leftValueLabel.Visible = false;
            // 
            // leftValueTextBox
            // 
            this.leftValueTextBox.Location = new System.Drawing.Point(369, 509);
            this.leftValueTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.leftValueTextBox.Name = "leftValueTextBox";
            this.leftValueTextBox.Size = new System.Drawing.Size(111, 22);
            this.leftValueTextBox.TabIndex = 4;
            this.leftValueTextBox.Visible = false;
            this.leftValueTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.leftValueTextBox_Validating);
            // 
            // rightValueTextBox
            // 
            this.rightValueTextBox.Location = new System.Drawing.Point(944, 509);
            this.rightValueTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rightValueTextBox.Name = "rightValueTextBox";
            this.rightValueTextBox.Size = new System.Drawing.Size(111, 22);
            this.rightValueTextBox.TabIndex = 9;
            this.rightValueTextBox.Visible = false;
            this.rightValueTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.rightValueTextBox_Validating);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.operatorComboBox);
            this.groupBox1.Location = new System.Drawing.Point(490, 40);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(92, 57);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Operator";
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 5000;
            this.toolTip1.InitialDelay = 1000;
            this.toolTip1.ReshowDelay = 100;
            // 
            // myCriteriaSetsComboBox
            // 
            this.myCriteriaSetsComboBox.ContextMenuStrip = this.listComboBoxContextMenuStrip;
            this.myCriteriaSetsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.myCriteriaSetsComboBox.FormattingEnabled = true;
            this.myCriteriaSetsComboBox.Location = new System.Drawing.Point(107, 10);
            this.myCriteriaSetsComboBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.myCriteriaSetsComboBox.Name = "myCriteriaSetsComboBox";
            this.myCriteriaSetsComboBox.Size = new System.Drawing.Size(950, 24);
            this.myCriteriaSetsComboBox.TabIndex = 1;
            this.myCriteriaSetsComboBox.SelectedIndexChanged += new System.EventHandler(this.myCriteriaSetsComboBox_SelectedIndexChanged);
            this.myCriteriaSetsComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.myCriteriaSetsComboBox_KeyPress);
            // 
            // listComboBoxContextMenuStrip
            // 
            this.listComboBoxContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.createToolStripMenuItem,
            this.updateCriteriaToolStripMenuItem,
            this.renameMyCriteriaSetToolStripMenuItem,
            this.deleteToolStripMenuItem});
            this.listComboBoxContextMenuStrip.Name = "filterViewComboBoxContextMenuStrip";
            this.listComboBoxContextMenuStrip.Size = new System.Drawing.Size(154, 92);
            // 
            // createToolStripMenuItem
            // 
            this.createToolStripMenuItem.Name = "createToolStripMenuItem";
            this.createToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.createToolStripMenuItem.Text = "Create...";
            this.createToolStripMenuItem.Click += new System.EventHandler(this.createToolStripMenuItem_Click);
            // 
            // updateCriteriaToolStripMenuItem
            // 
            this.updateCriteriaToolStripMenuItem.Name = "updateCriteriaToolStripMenuItem";
            this.updateCriteriaToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.updateCriteriaToolStripMenuItem.Text = "Update Criteria";
            this.updateCriteriaToolStripMenuItem.Click += new System.EventHandler(this.updateCriteriaToolStripMenuItem_Click);
            // 
            // renameMyCriteriaSetToolStripMenuItem
            // 
            this.renameMyCriteriaSetToolStripMenuItem.Name = "renameMyCriteriaSetToolStripMenuItem";
            this.renameMyCriteriaSetToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.renameMyCriteriaSetToolStripMenuItem.Text = "Rename...";
            this.renameMyCriteriaSetToolStripMenuItem.Click += new System.EventHandler(this.renameMyCriteriaSetToolStripMenuItem_Click);
            // 
            // deleteToolStripMenuItem
            // 
            this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
            this.deleteToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.deleteToolStripMenuItem.Text = "Delete...";
            this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(13, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "My Criteria Sets";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // percentTextBox
            // 
            this.percentTextBox.Location = new System.Drawing.Point(11, 24);
            this.percentTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.percentTextBox.Name = "percentTextBox";
            this.percentTextBox.Size = new System.Drawing.Size(70, 22);
            this.percentTextBox.TabIndex = 40;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.percentTextBox);
            this.groupBox2.Location = new System.Drawing.Point(490, 104);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(92, 57);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "% Difference";
            // 
            // FilterAssistantForm
            // 
            this.AcceptButton = this.saveButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(1073, 592);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.myCriteriaSetsComboBox);
            this.Controls.Add(this.leftValueLabel);
            this.Controls.Add(this.rightValueTextBox);
            this.Controls.Add(this.leftValueTextBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.rightValueLabel);
            this.Controls.Add(this.criteria2TreeView);
            this.Controls.Add(this.criteria1TreeView);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.cancelButton);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FilterAssistantForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Filter Assistant";
            this.Load += new System.EventHandler(this.CustomFilterAssistantForm_Load);
            this.treeViewContextMenuStrip.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.listComboBoxContextMenuStrip.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.ComboBox operatorComboBox;
        private System.Windows.Forms.TreeView criteria1TreeView;
        private System.Windows.Forms.TreeView criteria2TreeView;
        private System.Windows.Forms.Label rightValueLabel;
        private System.Windows.Forms.Label leftValueLabel;
        private System.Windows.Forms.ContextMenuStrip treeViewContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem expandAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem collapseAllToolStripMenuItem;
        private System.Windows.Forms.TextBox leftValueTextBox;
        private System.Windows.Forms.TextBox rightValueTextBox;
        private System.Windows.Forms.ToolStripSeparator checkSeparatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem checkAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem uncheckAllToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripSeparator favoritesSeparatorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem addToMyFavoritesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem removeFromMyFavoritesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameToolStripMenuItem;
        private System.Windows.Forms.ComboBox myCriteriaSetsComboBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ContextMenuStrip listComboBoxContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem createToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem updateCriteriaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem renameMyCriteriaSetToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
        private System.Windows.Forms.TextBox percentTextBox;
        private System.Windows.Forms.GroupBox groupBox2;
        private MainForm parent;
    }
}
