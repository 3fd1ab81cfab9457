// Replacement for the XPTable grid library, written from this project's callers.
// The DataGridView behind a Table. It tells whether a selection change comes from the user
// (mouse or keys): a DataGridView selects its first cell on its own when it is shown or focused,
// which the table undoes, since callers load a record whenever a row becomes selected.

using System;
using System.Windows.Forms;

namespace XPTable.Models
{
    internal class GridView : DataGridView
    {
        private int userInput;

        /// <summary>
        /// Raised when the handling of a mouse press or key ends, once the selection is settled.
        /// </summary>
        public event EventHandler UserInputDone;

        /// <summary>
        /// Whether the last mouse press fell on the cell that was current, and selected, before it.
        /// </summary>
        public bool PressedOnCurrentCell { get; private set; }

        /// <summary>
        /// True while a mouse press or a key is being handled.
        /// </summary>
        public bool InUserInput
        {
            get { return userInput > 0; }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            PressedOnCurrentCell = CurrentCell != null && hit.Type == DataGridViewHitTestType.Cell
                && hit.RowIndex == CurrentCell.RowIndex && hit.ColumnIndex == CurrentCell.ColumnIndex
                && (CurrentCell.Selected || Rows[CurrentCell.RowIndex].Selected);
            userInput++;
            try
            {
                base.OnMouseDown(e);
            }
            finally
            {
                EndInput();
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            // Dragging with the button held extends a multiple selection.
            if (e.Button == MouseButtons.Left)
            {
                userInput++;
            }
            try
            {
                base.OnMouseMove(e);
            }
            finally
            {
                if (e.Button == MouseButtons.Left)
                {
                    EndInput();
                }
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            userInput++;
            try
            {
                base.OnKeyDown(e);
            }
            finally
            {
                EndInput();
            }
        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            userInput++;
            try
            {
                return base.ProcessDataGridViewKey(e);
            }
            finally
            {
                EndInput();
            }
        }

        protected override bool ProcessDialogKey(Keys keyData)
        {
            userInput++;
            try
            {
                return base.ProcessDialogKey(keyData);
            }
            finally
            {
                EndInput();
            }
        }
    
        private void EndInput()
        {
            userInput--;
            if (userInput == 0 && UserInputDone != null)
            {
                UserInputDone(this, EventArgs.Empty);
            }
        }
    }
}
