/*
 * Lets the user choose which columns of a given grid are shown and in which order. On Load the
 * grid's columns are read in display order: frozen ones are set aside, and the rest are listed
 * with a check for each visible column. The Move buttons reorder the list, carrying each item's
 * check with it. OK sets visibility directly on the grid columns, records each change through the
 * hidden-columns DAO, then saves the full order (frozen names first) through the parent and has it
 * reapplied. Cancel closes without changing anything.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// Windows form class used to choose which columns of a grid are shown, and in which order.
    /// The choice is kept in [Hidden Columns] and [Column Order] under the grid's name.
    /// </summary>
    internal class ColumnDesignerForm : System.Windows.Forms.Form
    {
        #region Private member variables

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckedListBox columnsCheckedListBox;
        private System.Windows.Forms.Button moveUpButton;
        private System.Windows.Forms.Button moveDownButton;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;

        /// <summary>
        /// The parent supplies fonts, colors, the DBLayer and the column-order calls; dataGridView
        /// is changed in place.
        /// </summary>
        private MainForm parent;
        private DataGridView dataGridView;
        /// <summary>
        /// The frozen columns (the ticker), which stay first and shown, so they are not listed.
        /// </summary>
        private List<string> frozenColumnNameList = new List<string>();

        #endregion

        #region Public methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">Whether to dispose.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.columnsCheckedListBox = new System.Windows.Forms.CheckedListBox();
            this.moveUpButton = new System.Windows.Forms.Button();
            this.moveDownButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // columnsCheckedListBox
            // 
            this.columnsCheckedListBox.CheckOnClick = true;
            this.columnsCheckedListBox.Location = new System.Drawing.Point(12, 12);
            this.columnsCheckedListBox.Name = "columnsCheckedListBox";
            this.columnsCheckedListBox.Size = new System.Drawing.Size(320, 400);
            this.columnsCheckedListBox.TabIndex = 0;
            // 
            // moveUpButton
            // 
            this.moveUpButton.Location = new System.Drawing.Point(340, 12);
            this.moveUpButton.Name = "moveUpButton";
            this.moveUpButton.Size = new System.Drawing.Size(100, 36);
            this.moveUpButton.TabIndex = 1;
            this.moveUpButton.Text = "Move &Up";
            this.moveUpButton.UseVisualStyleBackColor = true;
            this.moveUpButton.Click += new System.EventHandler(this.moveUpButton_Click);
            // 
            // moveDownButton
            // 
            this.moveDownButton.Location = new System.Drawing.Point(340, 56);
            this.moveDownButton.Name = "moveDownButton";
            this.moveDownButton.Size = new System.Drawing.Size(100, 36);
            this.moveDownButton.TabIndex = 2;
            this.moveDownButton.Text = "Move &Down";
            this.moveDownButton.UseVisualStyleBackColor = true;
            this.moveDownButton.Click += new System.EventHandler(this.moveDownButton_Click);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(340, 332);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(100, 36);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "&OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.CausesValidation = false;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(340, 376);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(100, 36);
            this.cancelButton.TabIndex = 4;
            this.cancelButton.Text = "&Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // ColumnDesignerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(452, 424);
            this.Controls.Add(this.columnsCheckedListBox);
            this.Controls.Add(this.moveUpButton);
            this.Controls.Add(this.moveDownButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.Font = new System.Drawing.Font("Arial Narrow", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ColumnDesignerForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Column Designer";
            this.Load += new System.EventHandler(this.ColumnDesignerForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the ColumnDesignerForm class.
        /// </summary>
        /// <param name="parent">The parent Windows form.</param>
        /// <param name="dataGridView">The grid whose columns are designed.</param>
        internal ColumnDesignerForm(MainForm parent, DataGridView dataGridView)
        {
            InitializeComponent();

            this.parent = parent;
            this.dataGridView = dataGridView;
        }

        #endregion

        #region Event handlers

        /// <summary>
        /// Lists the grid's columns in the order it shows them, the shown ones checked.
        /// </summary>
        private void ColumnDesignerForm_Load(object sender, EventArgs e)
        {
            try
            {
                parent.SetFont(this);
                parent.SetColors(this, parent.DialogForeColor, parent.DialogBackColor);

                List<DataGridViewColumn> columnList = new List<DataGridViewColumn>();

                // Columns enumerates in collection order, which can differ from what the user
                // sees, so the list is sorted by DisplayIndex. For example, columns A, B, C with
                // DisplayIndex 2, 0, 1 are listed B, C, A.
                foreach (DataGridViewColumn column in dataGridView.Columns)
                {
                    columnList.Add(column);
                }

                columnList.Sort((first, second) => first.DisplayIndex.CompareTo(second.DisplayIndex));

                foreach (DataGridViewColumn column in columnList)
                {
                    // Frozen columns keep their relative order here and lead the saved order in
                    // okButton_Click.
                    if (column.Frozen)
                        frozenColumnNameList.Add(column.Name);
                    else
                        columnsCheckedListBox.Items.Add(column.Name, column.Visible);
                }
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }
        }

        private void moveUpButton_Click(object sender, EventArgs e)
        {
            MoveSelectedColumn(-1);
        }

        private void moveDownButton_Click(object sender, EventArgs e)
        {
            MoveSelectedColumn(1);
        }

        /// <summary>
        /// Keeps the listed order and the checked columns, and gives them to the grid; the
        /// screener grid is reloaded, which puts its columns in the kept order.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            try
            {
                // For example, frozen Ticker plus listed Price and Volume are saved as Ticker,
                // Price, Volume.
                List<string> columnNameList = new List<string>(frozenColumnNameList);

                for (int index = 0; index < columnsCheckedListBox.Items.Count; index++)
                {
                    // Each item is a column Name, which indexes the grid's columns directly.
                    DataGridViewColumn column = dataGridView.Columns[(string)columnsCheckedListBox.Items[index]];
                    bool visible = columnsCheckedListBox.GetItemChecked(index);

                    columnNameList.Add(column.Name);

                    // Only a changed column touches the database: showing it removes its
                    // hidden-column record, and hiding it adds one.
                    if (column.Visible != visible)
                    {
                        column.Visible = visible;

                        if (visible)
                            parent.DBLayer.HiddenColumnsDAO.RemoveHiddenColumnFromDatabase(dataGridView.Name, column.Name);
                        else
                            parent.DBLayer.HiddenColumnsDAO.AddHiddenColumnToDatabase(dataGridView.Name, column.Name);
                    }
                }

                // Only visibility was set on the columns above; the new order reaches the grid
                // through these two calls.
                parent.SaveColumnOrder(dataGridView.Name, columnNameList);
                parent.GetColumnOrderForDataGridView(dataGridView);

                if (dataGridView == parent.tickerDataGridView)
                    parent.PendingTickerDataGridViewRefresh = true;

                // This is set only when every step succeeded, while Close below runs in both
                // cases.
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception error)
            {
                MainForm.SendErrorReport(error);
            }

            this.Close();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Moves the selected column one place up (-1) or down (1) in the list, with its check.
        /// </summary>
        private void MoveSelectedColumn(int offset)
        {
            // SelectedIndex is -1 when nothing is selected, and the check below rejects that.
            int index = columnsCheckedListBox.SelectedIndex;
            int newIndex = index + offset;

            // With 5 items, moving index 0 up gives -1 and moving index 4 down gives 5; both are
            // ignored.
            if (index >= 0 && newIndex >= 0 && newIndex < columnsCheckedListBox.Items.Count)
            {
                object item = columnsCheckedListBox.Items[index];
                // The check is read before RemoveAt, because removing the item drops its check as
                // well.
                bool isChecked = columnsCheckedListBox.GetItemChecked(index);

                columnsCheckedListBox.Items.RemoveAt(index);
                columnsCheckedListBox.Items.Insert(newIndex, item);
                columnsCheckedListBox.SetItemChecked(newIndex, isChecked);
                // Keeping the moved item selected lets repeated clicks move it further.
                columnsCheckedListBox.SelectedIndex = newIndex;
            }
        }

        #endregion
    }
}
