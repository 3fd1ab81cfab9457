// Replacement for the XPTable grid library, written from this project's callers.
// The in-place editors. The table lays an editor's control over the cell, raises BeginEditing
// (where callers fill the combo items), and when the edit ends raises EditingStopped with the new
// value still in the editor; only if that is not cancelled does the editor write it to the cell.

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using XPTable.Models;

namespace XPTable.Editors
{
    public abstract class CellEditor
    {
        /// <summary>
        /// Raised by the editor when the user ends the edit: true to keep the value, false to drop it.
        /// </summary>
        internal event Action<bool> Finished;

        internal abstract Control Control { get; }

        /// <summary>
        /// Loads the cell's value, before BeginEditing is raised.
        /// </summary>
        internal abstract void Prepare(Cell cell);

        /// <summary>
        /// Runs once BeginEditing has been handled and the control is shown.
        /// </summary>
        internal virtual void Opened(Cell cell)
        {
        }

        /// <summary>
        /// Writes the edited value to the cell.
        /// </summary>
        internal abstract void Commit(Cell cell);

        /// <summary>
        /// Whether a drop-down of the editor is open (the control may lose focus to it).
        /// </summary>
        internal virtual bool IsDroppedDown
        {
            get { return false; }
        }

        protected void Attach(Control control)
        {
            control.KeyDown += delegate(object sender, KeyEventArgs e)
            {
                if (e.KeyCode == Keys.Enter)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    Finish(true);
                }
                else if (e.KeyCode == Keys.Escape)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                    Finish(false);
                }
            };
            control.Leave += delegate
            {
                if (!IsDroppedDown)
                {
                    Finish(true);
                }
            };
        }

        protected void Finish(bool commit)
        {
            if (Finished != null)
            {
                Finished(commit);
            }
        }
    }

    /// <summary>
    /// Edits the Text of a text cell.
    /// </summary>
    internal class TextCellEditor : CellEditor
    {
        private readonly TextBox textBox = new TextBox();

        public TextCellEditor(int maxLength)
        {
            textBox.BorderStyle = BorderStyle.FixedSingle;
            if (maxLength > 0)
            {
                textBox.MaxLength = maxLength;
            }
            Attach(textBox);
        }

        internal override Control Control
        {
            get { return textBox; }
        }

        internal override void Prepare(Cell cell)
        {
            textBox.Text = cell.Text;
        }

        internal override void Opened(Cell cell)
        {
            textBox.SelectAll();
        }

        internal override void Commit(Cell cell)
        {
            cell.Text = textBox.Text;
        }
    }

    /// <summary>
    /// Picks a (key, text) item for a combo box cell: the cell gets the item's text and key.
    /// </summary>
    public class ComboBoxCellEditor : CellEditor
    {
        private readonly ComboBox comboBox = new ComboBox();
        private string initialKey;

        private class Item
        {
            public string Key;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }

        public ComboBoxCellEditor()
        {
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.DropDownClosed += delegate { Finish(true); };
            Attach(comboBox);
        }

        /// <summary>
        /// The key of the chosen item; while none is chosen, the key the cell had.
        /// </summary>
        public string SelectedKey
        {
            get
            {
                Item item = comboBox.SelectedItem as Item;
                return item != null ? item.Key : initialKey;
            }
        }

        public void ClearItems()
        {
            comboBox.Items.Clear();
        }

        /// <summary>
        /// Adds an item that is its own key.
        /// </summary>
        public void AddItem(string text)
        {
            AddItem(text, text);
        }

        public void AddItem(string key, string text)
        {
            comboBox.Items.Add(new Item { Key = key, Text = text });
        }

        internal override Control Control
        {
            get { return comboBox; }
        }

        internal override bool IsDroppedDown
        {
            get { return comboBox.DroppedDown; }
        }

        internal override void Prepare(Cell cell)
        {
            initialKey = cell.SelectedKey;
            comboBox.SelectedIndex = -1;
        }

        /// <summary>
        /// Selects the item the cell holds (by key, else by text), then opens the list.
        /// </summary>
        internal override void Opened(Cell cell)
        {
            int index = -1;
            for (int i = 0; i < comboBox.Items.Count && index < 0; i++)
            {
                Item item = (Item)comboBox.Items[i];
                if (!string.IsNullOrEmpty(cell.SelectedKey) && item.Key == cell.SelectedKey)
                {
                    index = i;
                }
            }
            for (int i = 0; i < comboBox.Items.Count && index < 0; i++)
            {
                if (((Item)comboBox.Items[i]).Text == cell.Text)
                {
                    index = i;
                }
            }
            comboBox.SelectedIndex = index;
            comboBox.DroppedDown = true;
        }

        internal override void Commit(Cell cell)
        {
            Item item = comboBox.SelectedItem as Item;
            if (item != null)
            {
                cell.Text = item.Text;
                cell.SelectedKey = item.Key;
            }
        }
    }

    /// <summary>
    /// Picks a date for a date cell: the cell gets it as a DateTime in Data.
    /// </summary>
    public class DateTimeCellEditor : CellEditor
    {
        public DateTimePicker calendar = new DateTimePicker();

        private readonly DateTimeColumn column;
        private bool droppedDown;

        internal DateTimeCellEditor(DateTimeColumn column)
        {
            this.column = column;
            calendar.DropDown += delegate { droppedDown = true; };
            calendar.CloseUp += delegate
            {
                droppedDown = false;
                Finish(true);
            };
            Attach(calendar);
        }

        internal override Control Control
        {
            get { return calendar; }
        }

        internal override bool IsDroppedDown
        {
            get { return droppedDown; }
        }

        internal override void Prepare(Cell cell)
        {
            calendar.Format = column.DateTimeFormat;
            calendar.CustomFormat = column.CustomDateTimeFormat;
            calendar.MinDate = DateTimePicker.MinimumDateTime;
            calendar.MaxDate = DateTimePicker.MaximumDateTime;
            DateTime min = Clamp(column.MinDate);
            DateTime max = Clamp(column.MaxDate);
            calendar.MinDate = min;
            calendar.MaxDate = max < min ? min : max;
            DateTime value = cell.Data is DateTime ? (DateTime)cell.Data : DateTime.Today;
            calendar.Value = value < calendar.MinDate ? calendar.MinDate : (value > calendar.MaxDate ? calendar.MaxDate : value);
        }

        internal override void Commit(Cell cell)
        {
            cell.Data = calendar.Value;
            cell.Text = calendar.Value.ToString(column.Pattern, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Keeps a date inside what a DateTimePicker accepts (the designer sets ticks 0 and 9999).
        /// </summary>
        private static DateTime Clamp(DateTime value)
        {
            if (value < DateTimePicker.MinimumDateTime)
            {
                return DateTimePicker.MinimumDateTime;
            }
            return value > DateTimePicker.MaximumDateTime ? DateTimePicker.MaximumDateTime : value;
        }
    }

    /// <summary>
    /// Picks a time of day for a time cell: the cell gets it as a TimeSpan in Data.
    /// </summary>
    public class TimeCellEditor : CellEditor
    {
        private readonly DateTimePicker picker = new DateTimePicker();
        private readonly TimeColumn column;

        internal TimeCellEditor(TimeColumn column)
        {
            this.column = column;
            picker.Format = DateTimePickerFormat.Custom;
            picker.ShowUpDown = true;
            Attach(picker);
        }

        public TimeSpan Value
        {
            get { return picker.Value.TimeOfDay; }
        }

        internal override Control Control
        {
            get { return picker; }
        }

        internal override void Prepare(Cell cell)
        {
            picker.CustomFormat = column.Pattern;
            TimeSpan time = cell.Data is TimeSpan ? (TimeSpan)cell.Data : TimeSpan.Zero;
            picker.Value = DateTime.Today.Add(new TimeSpan(time.Ticks % TimeSpan.TicksPerDay));
        }

        internal override void Commit(Cell cell)
        {
            cell.Data = Value;
            cell.Text = picker.Value.ToString(column.Pattern, CultureInfo.CurrentCulture);
        }
    }
}
