/*
 * Edits the dashboard rules attached to one control on the main form. The constructor fills the
 * Type, field and operator combo lists from fixed values and from the parent's field collections,
 * then loads the control's stored rule rows into the grid. Each row is checked when the user
 * leaves it, by a chain of validators in RowValidating that stops at the first failure. The Help
 * button column opens a filter assistant that rewrites a row's field, operator, second field and
 * value. Save writes the label text, deletes every stored rule for the control and reinserts each
 * complete grid row, folding the second field name into the stored value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace RalroVo
{
    internal partial class DashboardRulesForm : Form
    {
        #region variables
        /// <summary>
        /// Main form that supplies the database layer, the field name lists, the day-offset field
        /// dictionary, font and color settings, and several shared row validators.
        /// </summary>
        private MainForm parent;
        //the control that stores information about the page (label names and text box names)
        private Control control;
        #endregion

        //The Windows Form Designer sets the contents of the variables HERE so just be sure not to edit anything
        //in this region.  You can, however, set the variables through the designer itself and they will appear
        //in this region.
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components such as the context menu strip, which was
            // created with this container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid's column order (ControlName, Type, Help, FieldName,
        /// Operator, SecondFieldName, Value) is relied on by LoadData's seven-item row array and by
        /// the index check in CellPainting. Cancel has CausesValidation off, so it can close the
        /// form while the current row would fail RowValidating.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashboardRulesForm));
            this.cancelButton = new System.Windows.Forms.Button();
            this.saveButton = new System.Windows.Forms.Button();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.topPanel = new System.Windows.Forms.Panel();
            this.labelTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dashboardRulesDataGridView = new System.Windows.Forms.DataGridView();
            this.ControlName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Type = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.Help = new System.Windows.Forms.DataGridViewButtonColumn();
            this.FieldName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Operator = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.SecondFieldName = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteRowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bottomPanel.SuspendLayout();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardRulesDataGridView)).BeginInit();
            this.dataGridViewContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // cancelButton
            // 
            this.cancelButton.CausesValidation = false;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(1058, 10);
            this.cancelButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(87, 36);
            this.cancelButton.TabIndex = 3;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(964, 10);
            this.saveButton.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(87, 36);
            this.saveButton.TabIndex = 2;
            this.saveButton.Text = "&Save";
            this.saveButton.UseVisualStyleBackColor = true;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // bottomPanel
            // 
            this.bottomPanel.Controls.Add(this.saveButton);
            this.bottomPanel.Controls.Add(this.cancelButton);
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottomPanel.Location = new System.Drawing.Point(0, 489);
            this.bottomPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size(1153, 53);
            this.bottomPanel.TabIndex = 2;
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.labelTextBox);
            this.topPanel.Controls.Add(this.label1);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1153, 42);
            this.topPanel.TabIndex = 0;
            // 
            // labelTextBox
            // 
            this.labelTextBox.Location = new System.Drawing.Point(48, 9);
            this.labelTextBox.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.labelTextBox.Name = "labelTextBox";
            this.labelTextBox.Size = new System.Drawing.Size(263, 22);
            this.labelTextBox.TabIndex = 0;
            this.labelTextBox.TextChanged += new System.EventHandler(this.labelTextBox_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(30, 16);
            this.label1.TabIndex = 4;
            this.label1.Text = "Text";
            // 
            // dashboardRulesDataGridView
            // 
            this.dashboardRulesDataGridView.AllowUserToResizeColumns = false;
            this.dashboardRulesDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dashboardRulesDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle2;
            this.dashboardRulesDataGridView.BackgroundColor = System.Drawing.SystemColors.ControlLight;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dashboardRulesDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dashboardRulesDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dashboardRulesDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ControlName,
			this.Type,
			this.Help,
            this.FieldName,
            this.Operator,
            this.SecondFieldName,
            this.Value});
            this.dashboardRulesDataGridView.ContextMenuStrip = this.dataGridViewContextMenuStrip;
            this.dashboardRulesDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardRulesDataGridView.Location = new System.Drawing.Point(0, 42);
            this.dashboardRulesDataGridView.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dashboardRulesDataGridView.Name = "dashboardRulesDataGridView";
            this.dashboardRulesDataGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dashboardRulesDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dashboardRulesDataGridView.Size = new System.Drawing.Size(1153, 447);
            this.dashboardRulesDataGridView.TabIndex = 1;
			this.dashboardRulesDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dashboardRulesDataGridView_CellClick);
			this.dashboardRulesDataGridView.CellMouseDown += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dashboardRulesDataGridView_CellMouseDown);
			this.dashboardRulesDataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dashboardRulesDataGridView_CellPainting);
            this.dashboardRulesDataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dashboardRulesDataGridView_EditingControlShowing);
            this.dashboardRulesDataGridView.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dashboardRulesDataGridView_RowValidating);
            // 
            // ControlName
            // 
            this.ControlName.HeaderText = "Control Name";
            this.ControlName.Name = "ControlName";
            this.ControlName.Visible = false;
            // 
            // Type
            // 
			this.Type.HeaderText = TYPE_COLUMN_NAME;
			this.Type.Name = TYPE_COLUMN_NAME;
            this.Type.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// Help
			// 
			this.Help.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Help.HeaderText = "";
            this.Help.Name = HELP_COLUMN_NAME;
			this.Help.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.Help.Width = 20;
            // 
            // FieldName
            // 
            this.FieldName.HeaderText = "Field Name";
            this.FieldName.Name = FIELD_NAME_COLUMN_NAME;
            this.FieldName.SortMode = DataGridViewColumnSortMode.Automatic;
            this.FieldName.Width = 300;
            // 
            // Operator
            // 
            this.Operator.HeaderText = OPERATOR_COLUMN_NAME;
            this.Operator.Name = OPERATOR_COLUMN_NAME;
            this.Operator.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Operator.Width = 75;
            // 
            // SecondFieldName
            // 
            this.SecondFieldName.HeaderText = "Field Name (Optional)";
            this.SecondFieldName.Name = SECOND_FIELD_NAME_COLUMN_NAME;
            this.SecondFieldName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.SecondFieldName.SortMode = DataGridViewColumnSortMode.Automatic;
            this.SecondFieldName.Width = 300;
            // 
            // Value
            // 
            this.Value.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Value.HeaderText = VALUE_COLUMN_NAME;
            this.Value.Name = VALUE_COLUMN_NAME;
            // 
            // dataGridViewContextMenuStrip
            // 
            this.dataGridViewContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteRowToolStripMenuItem});
            this.dataGridViewContextMenuStrip.Name = "hideDataGridViewColumnsContextMenuStrip";
            this.dataGridViewContextMenuStrip.Size = new System.Drawing.Size(194, 48);
            // 
            // deleteRowToolStripMenuItem
            // 
            this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            this.deleteRowToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.deleteRowToolStripMenuItem.Text = "Delete Selected Row(s)";
            this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
            // 
            // DashboardRulesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1153, 542);
            this.ControlBox = false;
            this.Controls.Add(this.dashboardRulesDataGridView);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.bottomPanel);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DashboardRulesForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dashboard Rules";
            this.Load += new System.EventHandler(this.DashboardRulesForm_Load);
            this.bottomPanel.ResumeLayout(false);
            this.topPanel.ResumeLayout(false);
            this.topPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardRulesDataGridView)).EndInit();
            this.dataGridViewContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Container that owns the context menu strip, so Dispose releases it.
        /// </summary>
        private IContainer components = null;

        private Button cancelButton;
        private Button saveButton;
        private Panel bottomPanel;
        private Panel topPanel;
        private TextBox labelTextBox;
        private Label label1;
        /// <summary>
        /// Grid holding one rule per row. Rows are looked up by the column Name constants below,
        /// not by header text.
        /// </summary>
        private DataGridView dashboardRulesDataGridView;
        /// <summary>
        /// Hidden column. LoadData fills it with the control name, but SaveRuleData uses the
        /// control field instead of reading this cell.
        /// </summary>
        private DataGridViewTextBoxColumn ControlName;
        private DataGridViewComboBoxColumn Type;
		/// <summary>
		/// Button column, 20 pixels wide with an empty header. Clicking it opens the filter
		/// assistant, and CellPainting draws an image over it.
		/// </summary>
		private DataGridViewButtonColumn Help;
		private DataGridViewComboBoxColumn FieldName;
        private DataGridViewComboBoxColumn Operator;
        /// <summary>
        /// Optional second field. Its list starts with an empty item, so a chosen second field can
        /// be cleared again.
        /// </summary>
        private DataGridViewComboBoxColumn SecondFieldName;
        /// <summary>
        /// Free-text value column that fills the remaining width. It may hold a plain value, a day
        /// count for day-offset fields, or a text containing '%'.
        /// </summary>
        private DataGridViewTextBoxColumn Value;
        internal ContextMenuStrip dataGridViewContextMenuStrip;
        private ToolStripMenuItem deleteRowToolStripMenuItem;
        #endregion

        /// <summary>
        /// Column Name keys used for every cell lookup. They must match the Name values set in
        /// InitializeComponent, where some headers differ, such as "Field Name" shown for the
        /// FieldName column.
        /// </summary>
        private const string TYPE_COLUMN_NAME = "Type";
		private const string HELP_COLUMN_NAME = "Help";
        private const string FIELD_NAME_COLUMN_NAME = "FieldName";
        private const string OPERATOR_COLUMN_NAME = "Operator";
        private const string VALUE_COLUMN_NAME = "Value";
        private const string SECOND_FIELD_NAME_COLUMN_NAME = "SecondFieldName";

        /// <summary>
        /// The combo lists are filled before LoadData so that the stored values placed into combo
        /// cells are already among the column's items. The title is set from the control's text
        /// last. Any exception is reported and the partly built form is still returned.
        /// </summary>
        internal DashboardRulesForm(MainForm parent, Control control)
        {
            InitializeComponent();
            this.parent = parent;
            this.control = control;

            try
            {
                this.labelTextBox.Text = control.Text;
                this.PopulateTypeList();
                this.PopulateFieldList();
                this.PopulateOperatorList();
                this.LoadData();
                this.SetFormTitle(control.Text);
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        /// <summary>
        /// Applies the parent's font and dialog colors. When Arial Narrow is not in use, the two
        /// field-name columns shrink from 300 to 225 pixels, since the wider font would otherwise
        /// crowd the grid.
        /// </summary>
        private void DashboardRulesForm_Load(Object sender, EventArgs e)
        {
            this.parent.SetFont(this);
            this.parent.SetColors(this, this.parent.DialogForeColor, this.parent.DialogBackColor);
            if (this.parent.UseArialNarrowFont == false)
            {
                this.dashboardRulesDataGridView.Columns[FIELD_NAME_COLUMN_NAME].Width = 225;
                this.dashboardRulesDataGridView.Columns[SECOND_FIELD_NAME_COLUMN_NAME].Width = 225;
            }            
        }

        #region setFormTitle(string controlText)
        /// <summary>
        /// Produces a title such as "Dashboard Rules [Cash]" for control text "Cash". Refresh
        /// repaints at once, because this also runs on every keystroke in the label box.
        /// </summary>
        private void SetFormTitle(String controlText)
        {
            try
            {
                this.Text = "Dashboard Rules [" + controlText + "]";
                this.Refresh();
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        #endregion

        #region "control text changed"
        /// <summary>
        /// Keeps the title in step with the label being edited. The control's own text is not
        /// changed until Save stores it.
        /// </summary>
        private void labelTextBox_TextChanged(Object sender, EventArgs e)
        {
            this.SetFormTitle(this.labelTextBox.Text);
        }
        #endregion

        #region button_Click()
        /// <summary>
        /// Saves the label first, then the rules. SaveRuleData catches its own exceptions, so OK is
        /// set unless the label save throws. Close sits outside the try, so the form closes whether
        /// or not saving succeeded.
        /// </summary>
        private void saveButton_Click(Object sender, EventArgs e)
        {
            try
            {
                parent.DBLayer.DashboardDAO.SaveDashboardLabel(control.Name, labelTextBox.Text);
                this.SaveRuleData();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
                this.Close();            
        }

        /// <summary>
        /// Leaves the stored rules as they were. Grid edits are only written by Save.
        /// </summary>
        private void cancelButton_Click(Object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion        

        #region "loaddata()"
        /// <summary>
        /// Adds one grid row per stored rule, in the order the DAO returns them. The array follows
        /// the column order, with null for the Help button cell. Existing grid rows are not
        /// cleared, so this is meant to run once, from the constructor.
        /// </summary>
        private void LoadData()
        {
            try
            {
                List<DashboardRuleRow> dashboardRuleRowList = parent.DBLayer.DashboardDAO.RetrieveDashboardRuleRows(control.Name);
				String[] allRowData;
                foreach (DashboardRuleRow dashboardRuleRow in dashboardRuleRowList)
                {
					allRowData = new String[] { control.Name, dashboardRuleRow.Type, null, dashboardRuleRow.FieldName, dashboardRuleRow.FieldOperator, dashboardRuleRow.SecondFieldName, dashboardRuleRow.Value };
                    this.dashboardRulesDataGridView.Rows.Add(allRowData);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        #endregion

        #region "save rule data"
        /// <summary>
        /// Replaces the control's rules as a whole: all old rows are deleted first, then each grid
        /// row is inserted again. Because of this order, an exception after the delete leaves only
        /// the rows inserted so far.
        /// </summary>
        private void SaveRuleData()
        {
            try
            {
                //clean out old rows
                parent.DBLayer.DeleteRecords("[Dashboard Rules]", "[Control Name]", control.Name);

                String type;
                String fieldOperator;
                String fieldName;
                String value;
                String secondFieldName;
                foreach (DataGridViewRow dataGridViewRow in this.dashboardRulesDataGridView.Rows)
                {
                    // Rows missing a type, operator or first field name are skipped without a
                    // message. This includes the grid's empty new-row placeholder.
                    if (dataGridViewRow.Cells[TYPE_COLUMN_NAME].Value != null && dataGridViewRow.Cells[OPERATOR_COLUMN_NAME].Value != null && dataGridViewRow.Cells[FIELD_NAME_COLUMN_NAME].Value != null)
                    {
                        type = dataGridViewRow.Cells[TYPE_COLUMN_NAME].Value.ToString();
                        fieldOperator = dataGridViewRow.Cells[OPERATOR_COLUMN_NAME].Value.ToString();
                        fieldName = dataGridViewRow.Cells[FIELD_NAME_COLUMN_NAME].Value.ToString();
                        value = String.Empty;
                        if (dataGridViewRow.Cells[VALUE_COLUMN_NAME].Value != null)
                        {
                            value = dataGridViewRow.Cells[VALUE_COLUMN_NAME].Value.ToString();
                        }
                        secondFieldName = String.Empty;
                        if (dataGridViewRow.Cells[SECOND_FIELD_NAME_COLUMN_NAME].Value != null)
                        {
                            secondFieldName = dataGridViewRow.Cells[SECOND_FIELD_NAME_COLUMN_NAME].Value.ToString();
                        }

                        // The second field name is stored inside the value. When a day-offset
                        // field is involved on either side, or the value contains '%', the value
                        // is kept after a '|' separator. For example, second field X with value
                        // "5%" is stored as the bracketed X, then "|5%". When there is a second
                        // field but neither case applies, the bracketed second field alone
                        // replaces any typed value.
                        if (secondFieldName.Length > 0 && (this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(fieldName) || this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(secondFieldName) || value.Contains("%")))
                        {
                            value = DBLayer.AddBrackets(secondFieldName) + "|" + value;
                        }
                        else if (secondFieldName.Length > 0)
                        {
                            value = DBLayer.AddBrackets(secondFieldName);
                        }

                        parent.DBLayer.DashboardDAO.InsertDashboardRulesRow(control.Name, type, fieldName, fieldOperator, value);
                    }
                }

            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        #endregion

        #region PopulateOperatorList()
        /// <summary>
        /// Fixed comparison operators, in display order. The "=" and "NOT =" entries are matched by
        /// exact text in ValidateAllFieldsSpecified.
        /// </summary>
        private void PopulateOperatorList()
        {
            try
            {
                DataGridViewComboBoxColumn col = (DataGridViewComboBoxColumn)this.dashboardRulesDataGridView.Columns[OPERATOR_COLUMN_NAME];
                col.Items.Clear();
                col.Items.Add("=");
                col.Items.Add("NOT =");
                col.Items.Add("<");
                col.Items.Add("<=");
                col.Items.Add(">");
                col.Items.Add(">=");
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        #endregion

        #region PopulateFieldList()
        /// <summary>
        /// Fills both field lists with the same names, in this order: the parent's field names,
        /// then the day-offset dictionary keys, then external field names. Only the second list has
        /// a leading empty item, because the first field is required.
        /// </summary>
        private void PopulateFieldList()
        {
            try
            {
                DataGridViewComboBoxColumn col = (DataGridViewComboBoxColumn)this.dashboardRulesDataGridView.Columns[FIELD_NAME_COLUMN_NAME];
                DataGridViewComboBoxColumn col2 = (DataGridViewComboBoxColumn)this.dashboardRulesDataGridView.Columns[SECOND_FIELD_NAME_COLUMN_NAME];

                col.Items.Clear();
                col2.Items.Clear();

                col2.Items.Add(String.Empty);

                string fieldName;
                foreach (string fieldNameKeys in this.parent.FieldNameList)
                {
                    fieldName = fieldNameKeys;
                    col.Items.Add(fieldName);
                    col2.Items.Add(fieldName);
                }

                foreach (KeyValuePair<string, string> pair in this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary)
                {
                    col.Items.Add(pair.Key);
                    col2.Items.Add(pair.Key);
                }

                foreach (string externalField in this.parent.externalFieldNameList)
                {
                    fieldName = externalField;
                    col.Items.Add(fieldName);
                    col2.Items.Add(fieldName);
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        #endregion

        #region "PopulateTypeList()"
        /// <summary>
        /// The three rule types offered in the Type column. Unlike the other list fillers, this one
        /// does not clear the column's items first.
        /// </summary>
        private void PopulateTypeList()
        {
            try
            {
                DataGridViewComboBoxColumn col = (DataGridViewComboBoxColumn)this.dashboardRulesDataGridView.Columns[TYPE_COLUMN_NAME];
                col.Items.Add("PRO");
                col.Items.Add("WARNING");
                col.Items.Add("ERROR");
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        #endregion

		#region "dashboardRulesDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)"
		/// <summary>
		/// Reacts only to the Help button column. ColumnIndex -1 (row header) and RowIndex below 0
		/// (column header) are excluded. Null cells are passed to the assistant as empty strings.
		/// On OK, the assistant's four results overwrite the row's cells, and the Type cell is left
		/// as it was.
		/// </summary>
		private void dashboardRulesDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (e.ColumnIndex != -1 && e.RowIndex >= 0 && dashboardRulesDataGridView.Columns[e.ColumnIndex].Name == HELP_COLUMN_NAME)
				{
					String fieldName = String.Empty;
					String fieldOperator = String.Empty;
					String secondFieldName = String.Empty;					
					String value = String.Empty;

					if (dashboardRulesDataGridView[FIELD_NAME_COLUMN_NAME, e.RowIndex].Value != null)
					{
						fieldName = dashboardRulesDataGridView[FIELD_NAME_COLUMN_NAME, e.RowIndex].Value.ToString();
					}
					if (dashboardRulesDataGridView[OPERATOR_COLUMN_NAME, e.RowIndex].Value != null)
					{
						fieldOperator = dashboardRulesDataGridView[OPERATOR_COLUMN_NAME, e.RowIndex].Value.ToString();
					}
					if (dashboardRulesDataGridView[SECOND_FIELD_NAME_COLUMN_NAME, e.RowIndex].Value != null)
					{
						secondFieldName = dashboardRulesDataGridView[SECOND_FIELD_NAME_COLUMN_NAME, e.RowIndex].Value.ToString();
					}
					if (dashboardRulesDataGridView[VALUE_COLUMN_NAME, e.RowIndex].Value != null)
					{
						value = dashboardRulesDataGridView[VALUE_COLUMN_NAME, e.RowIndex].Value.ToString();
					}

					using (FilterAssistantForm filterAssistantForm = new FilterAssistantForm(this.parent, fieldName, fieldOperator, secondFieldName, value))
					{
						DialogResult result = filterAssistantForm.ShowDialog();

						if (result == DialogResult.OK)
						{
							dashboardRulesDataGridView[FIELD_NAME_COLUMN_NAME, e.RowIndex].Value = filterAssistantForm.ColumnName;
							dashboardRulesDataGridView[OPERATOR_COLUMN_NAME, e.RowIndex].Value = filterAssistantForm.FieldOperator;
							dashboardRulesDataGridView[SECOND_FIELD_NAME_COLUMN_NAME, e.RowIndex].Value = filterAssistantForm.SecondFieldName;
							dashboardRulesDataGridView[VALUE_COLUMN_NAME, e.RowIndex].Value = filterAssistantForm.Value;
						}
					}
				}
			}
			catch (Exception ex)
			{
				MainForm.SendErrorReport(ex);
			}
		}
		#endregion

		#region "dashboardRulesDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)"
		/// <summary>
		/// Column index 2 is the Help column, given the column order in InitializeComponent. The
		/// cell is painted normally, then the parent's first image list entry is drawn 2 pixels in
		/// from the top-left corner. Handled stops the grid from painting the cell again over the
		/// image.
		/// </summary>
		private void dashboardRulesDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			try
			{
				if (e.ColumnIndex == 2
					&& e.RowIndex >= 0)
				{
					// Get default border painting parts
					e.Paint(e.CellBounds, DataGridViewPaintParts.All);

					// "Draw"/Insert Image
					Image starImg = parent.imageList1.Images[0];
					e.Graphics.DrawImage(starImg
										, (e.CellBounds.Left + 2)
										, (e.CellBounds.Top + 2)
					);

					// Mark as handled
					e.Handled = true;
				}
			}
			catch (Exception ex)
			{
				MainForm.SendErrorReport(ex);
			}
		}
		#endregion

		#region "dashboardRulesDataGridView_CellMouseDown(object sender, DataGridViewCellEventArgs e)"
		/// <summary>
		/// Hands mouse-down handling to the parent's shared right-click routine, which is also used
		/// with the context menu for row deletion.
		/// </summary>
		private void dashboardRulesDataGridView_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
		{
			this.parent.rightMouseClick_CellMouseDown(sender, e);
		}
		#endregion

		#region "dashboardRulesDataGridView_RowValidating"
		/// <summary>
		/// Runs each validator only while the row is still uncancelled, so the user sees just the
		/// first problem. The checks run in this order: value against field type, required fields,
		/// value versus second field, then matching field types. FormattedValue is used so that
		/// empty cells become empty strings rather than null.
		/// </summary>
		private void dashboardRulesDataGridView_RowValidating(Object sender, DataGridViewCellCancelEventArgs e)
        {
            try
            {
                DataGridViewRow row = this.dashboardRulesDataGridView.Rows[e.RowIndex];

                DataGridViewCell typeCell = row.Cells[TYPE_COLUMN_NAME];
                DataGridViewCell fieldNameCell = row.Cells[FIELD_NAME_COLUMN_NAME];
                DataGridViewCell operatorCell = row.Cells[OPERATOR_COLUMN_NAME];
                DataGridViewCell valueCell = row.Cells[VALUE_COLUMN_NAME];
                DataGridViewCell secondfiledNameNameCell = row.Cells[SECOND_FIELD_NAME_COLUMN_NAME];

                String fieldName = fieldNameCell.FormattedValue.ToString();
                String secondFieldName = secondfiledNameNameCell.FormattedValue.ToString();
                String value = valueCell.FormattedValue.ToString();

                if (e.Cancel == false)
                {
                    this.parent.ValidateValueAgainstFieldType(e, fieldNameCell, secondfiledNameNameCell, valueCell);

                    if (e.Cancel == false)
                    {
                        this.ValidateAllFieldsSpecified(e, typeCell, fieldNameCell, operatorCell, valueCell, secondfiledNameNameCell);

                        if (e.Cancel == false)
                        {
                            this.parent.ValidateBothValueAndSecondFieldNameAreNotSpecified(e, fieldName, secondFieldName, value);

                            if (e.Cancel == false)
                            {
                                this.parent.ValidateFieldTypesAreTheSame(e, fieldNameCell, secondfiledNameNameCell);                                
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        #endregion

        #region ValidateAllFieldsSpecified
        /// <summary>
        /// A row whose five cells are all blank passes, so an untouched new row does not block
        /// leaving it. Otherwise, the first failing check shows a message, cancels the row and
        /// returns.
        /// </summary>
        internal void ValidateAllFieldsSpecified(DataGridViewCellCancelEventArgs e, DataGridViewCell typeCell, DataGridViewCell fieldNameCell, DataGridViewCell operatorCell, DataGridViewCell valueCell, DataGridViewCell secondFieldNameCell)
        {
            try
            {
                String type = typeCell.FormattedValue.ToString();
                String fieldName = fieldNameCell.FormattedValue.ToString();
                String fieldOperator = operatorCell.FormattedValue.ToString();
                String value = valueCell.FormattedValue.ToString();
                String secondFieldName = secondFieldNameCell.FormattedValue.ToString();

                bool atLeastOneFieldWasNotBlank = false;
                List<String> allFieldsList = new List<string>();
                allFieldsList.Add(type);
                allFieldsList.Add(fieldName);
                allFieldsList.Add(fieldOperator);
                allFieldsList.Add(value);
                allFieldsList.Add(secondFieldName);

                foreach (String field in allFieldsList)
                {
                    if (field.Length > 0)
                    {
                        atLeastOneFieldWasNotBlank = true;
                        break;
                    }
                }


                if (atLeastOneFieldWasNotBlank == true)
                {
                    if (type.Length == 0)
                    {
                        MainForm.ShowValidationMessage("A type must be selected.");
                        e.Cancel = true;
                        return;
                    }

                    if (fieldName.Length == 0)
                    {
                        MainForm.ShowValidationMessage("A field name must be selected from the first list.");
                        e.Cancel = true;
                        return;
                    }

                    if (fieldOperator.Length == 0)
                    {
                        MainForm.ShowValidationMessage("An operator must be selected.");
                        e.Cancel = true;
                        return;
                    }

                    // A '%' value means a percentage difference, so it is rejected with the
                    // equality operators. For example, "10%" with "=" fails, while the same value
                    // with "<" passes this check.
                    if (value.Contains("%")
                        && (fieldOperator == "="
                            || fieldOperator == "NOT ="))
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.AppendLine("The '=' and 'NOT =' operators are not valid when specifying a % Difference.");
                        sb.AppendLine();
                        sb.AppendLine("To specify a value within a percentage range use '<' or '<='.  Alternatively, to specify a value outside of a percentage range use '>' or '>='.");
                        MainForm.ShowValidationMessage(sb.ToString());
                        e.Cancel = true;
                        return;
                    }

                    // For a day-offset field on either side, the value must hold the number of
                    // days back, so it cannot be blank.
                    if ((this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(fieldName) && value.Length == 0)
                        || (this.parent.NDaysAgoByNDaysAgoFieldNameCrossReferenceDictionary.ContainsKey(secondFieldName) && value.Length == 0))
                    {
                        MainForm.ShowValidationMessage("A value representing the number of days back in historical prices is required.");
                        e.Cancel = true;
                        return;
                    }

                    // A percentage needs something to compare against: either a second field, or a
                    // value that also contains a comma. For example, "10%" alone with no second
                    // field fails, while a value with both a comma and '%' passes this check.
                    if (value.Contains("%") && !value.Contains(",") && secondFieldName.Length == 0)
                    {
                        MainForm.ShowValidationMessage("You must specify a Value or select a Second Field Name when specifying a percentage.");
                        e.Cancel = true;
                        return;
                    }

                    // Each rule compares the first field to either a typed value or a second
                    // field, so at least one of them must be given.
                    if (value.Length == 0 && secondFieldName.Length == 0)
                    {
                        MainForm.ShowValidationMessage("You must specify a Value or select a Second Field Name.");
                        e.Cancel = true;
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }        
        #endregion

        #region deleteRowToolStripMenuItem_Click
        /// <summary>
        /// Finds the grid through the menu item's owning strip and its source control. This lets
        /// the handler work for whichever grid opened the menu. The new-row placeholder is skipped
        /// because the grid cannot remove it.
        /// </summary>
        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem toolStripMenuItem = (ToolStripMenuItem)sender;
                ContextMenuStrip ownerContextMenuStrip = (ContextMenuStrip)toolStripMenuItem.Owner;
                DataGridView ownerDataGridView = (DataGridView)ownerContextMenuStrip.SourceControl;

                foreach (DataGridViewRow row in ownerDataGridView.SelectedRows)
                {
                    if (row.IsNewRow == false)
                    {
                        ownerDataGridView.Rows.Remove(row);
                    }
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }
        #endregion

        #region "dashboardRulesDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)"
        /// <summary>
        /// Hooks typing in the three field and operator combo editors. The grid reuses editing
        /// controls, so the handler is detached before it is attached again, which keeps each
        /// keystroke from being handled more than once.
        /// </summary>
        private void dashboardRulesDataGridView_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                if (this.dashboardRulesDataGridView.CurrentCell.ColumnIndex == this.dashboardRulesDataGridView.Columns[FIELD_NAME_COLUMN_NAME].Index ||
                     this.dashboardRulesDataGridView.CurrentCell.ColumnIndex == this.dashboardRulesDataGridView.Columns[OPERATOR_COLUMN_NAME].Index ||
                     this.dashboardRulesDataGridView.CurrentCell.ColumnIndex == this.dashboardRulesDataGridView.Columns[SECOND_FIELD_NAME_COLUMN_NAME].Index)
                {
                    ComboBox comboBoxControl = e.Control as ComboBox;

                    comboBoxControl.KeyPress -= DataGridViewComboBoxColumnKeyPress;
                    comboBoxControl.KeyPress += DataGridViewComboBoxColumnKeyPress;
                }
            }
            catch (Exception ex)
            {
                MainForm.SendErrorReport(ex);
            }
        }

        #endregion

        /// <summary>
        /// Passes each keystroke in a hooked combo editor to the parent's UseIntelliSense, together
        /// with the combo box that received it.
        /// </summary>
        private void DataGridViewComboBoxColumnKeyPress(object sender, KeyPressEventArgs e)
        {
            this.parent.UseIntelliSense((ComboBox)sender, e);
        }
	}
}
