using System;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// A DataGridView whose rows are validated when the current cell moves to another row, also
    /// where the DataGridView raises no RowValidating and RowValidated (Mono's does not). There the
    /// row's edit is committed and the two events are raised before the move, RowValidated only
    /// when no handler cancelled; a cancelled row keeps the current cell, and the selection that a
    /// click would have moved stays with it. The moves that the grid makes within a move (Mono's
    /// commit of a new row) and while it removes a row are not validated. Elsewhere it is the
    /// plain DataGridView.
    /// </summary>
    internal class RowValidatingDataGridView : DataGridView
    {
        private static readonly bool raisesNoRowValidation = (Type.GetType("Mono.Runtime") != null);
        private bool validationSuspended = false;
        private bool moveCancelled = false;

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (!raisesNoRowValidation || validationSuspended)
                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);

            validationSuspended = true;

            try
            {
                if (CurrentCell != null && CurrentCell.RowIndex >= 0 && rowIndex >= 0 && rowIndex != CurrentCell.RowIndex)
                {
                    DataGridViewCellCancelEventArgs e = new DataGridViewCellCancelEventArgs(CurrentCell.ColumnIndex, CurrentCell.RowIndex);

                    EndEdit();
                    OnRowValidating(e);

                    if (e.Cancel)
                    {
                        moveCancelled = true;
                        return false;
                    }

                    OnRowValidated(new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
                }

                return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            finally
            {
                validationSuspended = false;
            }
        }

        /// <summary>
        /// Mono's grid selects the clicked cell also when the move to it was cancelled: the current
        /// cell is selected again.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            moveCancelled = false;
            base.OnMouseDown(e);

            if (moveCancelled)
            {
                ClearSelection();
                CurrentCell.Selected = true;
            }
        }

        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            return new RowCollection(this);
        }

        /// <summary>
        /// The rows; the current cell that leaves a row being removed doesn't validate it.
        /// </summary>
        private class RowCollection : DataGridViewRowCollection
        {
            internal RowCollection(DataGridView dataGridView) : base(dataGridView)
            {
            }

            public override void Remove(DataGridViewRow dataGridViewRow)
            {
                RowValidatingDataGridView owner = (RowValidatingDataGridView)DataGridView;
                bool validationSuspended = owner.validationSuspended;

                owner.validationSuspended = true;

                try
                {
                    base.Remove(dataGridViewRow);
                }
                finally
                {
                    owner.validationSuspended = validationSuspended;
                }
            }
        }
    }
}
