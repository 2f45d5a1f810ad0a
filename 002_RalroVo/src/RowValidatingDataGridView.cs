using System;
using System.Windows.Forms;

namespace RalroVo
{
    /// <summary>
    /// A DataGridView whose rows are validated when the current cell moves to another row, also
    /// where the DataGridView raises no RowValidating and RowValidated (Mono's does not). There the
    /// row's edit is committed and the two events are raised before the move, RowValidated only
    /// when no handler cancelled; the move itself goes ahead (with it held back, a row that the
    /// grid is removing would stay current). Elsewhere it is the plain DataGridView.
    /// </summary>
    internal class RowValidatingDataGridView : DataGridView
    {
        private static readonly bool raisesNoRowValidation = (Type.GetType("Mono.Runtime") != null);

        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            if (raisesNoRowValidation && CurrentCell != null && CurrentCell.RowIndex >= 0 && rowIndex >= 0 && rowIndex != CurrentCell.RowIndex)
            {
                DataGridViewCellCancelEventArgs e = new DataGridViewCellCancelEventArgs(CurrentCell.ColumnIndex, CurrentCell.RowIndex);

                EndEdit();
                OnRowValidating(e);

                if (!e.Cancel)
                {
                    OnRowValidated(new DataGridViewCellEventArgs(e.ColumnIndex, e.RowIndex));
                }
            }

            return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
        }
    }
}
