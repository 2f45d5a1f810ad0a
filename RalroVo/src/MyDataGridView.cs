using System;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// Modified DataGridView that catches keyboard inputs when a cell is being edited.
    /// This allows key presses to function identically everywhere in the DataGridView.
    /// Pressing Enter should modify the cell's value.
    /// Pressing TAB, Left/Right, Up/Down arrow keys should move focus as if the cell
    /// was not in edit mode.
    /// </summary>
    class MyDataGridView : RowValidatingDataGridView
    {
        /// <summary>
        /// Runs while a cell is in edit mode, when the editing control gets the key first; without
        /// this override the editor would consume Tab and arrow keys.
        /// </summary>
        protected override bool ProcessDialogKey(Keys keyData)
        {
            try
            {
                if (NavigateOnKeyPress(keyData))
                    return true;
            }
            catch (Exception ex) { MainForm.SendErrorReport(ex); }

            return base.ProcessDialogKey(keyData);
        }

        /// <summary>
        /// Runs when no cell is being edited, so both paths share one navigation routine.
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            try
            {
                if (e != null && NavigateOnKeyPress(e.KeyData))
                    return true;
            }
            catch (Exception ex) { MainForm.SendErrorReport(ex); }

            return base.ProcessDataGridViewKey(e);
        }

        /// <summary>
        /// Executes custom navigation processing
        /// Returns true if all processing is complete and base function should
        /// not be executed to handle the key event.
        /// False if default navigation processing should be used
        /// </summary>
        private bool NavigateOnKeyPress(Keys keyData)
        {
            try
            {
                // If a cell is current, capture keypresses and process them manually.
                if (CurrentCell != null)
                {
                    int nextCol = CurrentCell.ColumnIndex;
                    int nextRow = CurrentCell.RowIndex;

                    // Only plain keys and Shift+Tab or Shift+Enter match; any other modifier falls
                    // through and returns false, leaving default handling.
                    switch (keyData)
                    {
                        case Keys.Down:     // Move down one row
                            // Step back one column so the forward scan below starts at the same
                            // column one row down, e.g. column 2 row 3 becomes column 1 row 4,
                            // then column 2 is tested first.
                            nextCol--;
                            nextRow++;
                            goto case Keys.Tab;

                        case Keys.Enter:
                        case Keys.Tab:      // To move to the next cell, 
                        case Keys.Right:    //  increment the column index by 1
                            // Increment from current cell position until finding a cell
                            //  that is not read-only and is visible.
                            while (nextRow < Rows.Count)
                            {
                                // Pre-increment skips the current cell; after a row ends the
                                // column resets to -1 so the next row starts at column 0.
                                while (++nextCol < Columns.Count)
                                {
                                    if (!this[nextCol, nextRow].ReadOnly && this[nextCol, nextRow].Visible)
                                    {
                                        // Setting CurrentCell can throw if the edit cannot be
                                        // committed; the key is still treated as handled so focus
                                        // stays put.
                                        try { CurrentCell = this[nextCol, nextRow]; }
                                        catch (InvalidOperationException) { }

                                        return true;
                                    }
                                } // Next column
                                nextCol = -1;
                                nextRow++;
                            } // Next row
                            // Past the last editable cell the key is still swallowed, so focus
                            // does not leave the grid.
                            return true;

                        case Keys.Up:       // Move up one row
                            // Mirror of the Down case: one column right so the backward scan
                            // starts at the same column one row up.
                            nextCol++;
                            nextRow--;
                            goto case Keys.Shift | Keys.Tab;

                        case Keys.Left:
                        case Keys.Shift | Keys.Tab: // To move to the previous cell,
                        case Keys.Shift | Keys.Enter:  //  decrement the column index by 1
                            // Decrement from current cell position until finding a cell
                            //  that is not read-only and is visible.
                            while (nextRow >= 0)
                            {
                                while (--nextCol >= 0)
                                {
                                    if (!this[nextCol, nextRow].ReadOnly && this[nextCol, nextRow].Visible)
                                    {
                                        try { CurrentCell = this[nextCol, nextRow]; }
                                        catch (InvalidOperationException) { }

                                        return true;
                                    }
                                } // Next column
                                // Reset to Columns.Count so the pre-decrement starts the previous
                                // row at its last column.
                                nextCol = Columns.Count;
                                nextRow--;
                            } // Next row
                            return true;
                    }
                }
            }
            catch (Exception ex) { MainForm.SendErrorReport(ex); }

            return false;
        }
    }
}
