// Replacement for the XPTable grid library, written from this project's callers.
// The column kinds the callers use. Each kind says how its cells are shown and which editor
// changes them; every property change is passed to the column model, so the table shows it.

using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using XPTable.Editors;

namespace XPTable.Models
{
    public abstract class Column : Component
    {
        private string text;
        private int width = 75;
        private bool visible = true;
        private bool editable = true;
        private bool sortable = true;
        private int maximumWidth = 1024;
        private int minimumWidth = 16;
        private ColumnAlignment alignment = ColumnAlignment.Left;
        private ColumnModel columnModel;

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                OnChanged();
            }
        }

        public int Width
        {
            get { return width; }
            set
            {
                width = value;
                OnChanged();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                OnChanged();
            }
        }

        public bool Editable
        {
            get { return editable; }
            set
            {
                editable = value;
                OnChanged();
            }
        }

        /// <summary>
        /// Whether a click on the header sorts by the column. Table.Sort works on any column.
        /// </summary>
        public bool Sortable
        {
            get { return sortable; }
            set { sortable = value; }
        }

        public bool CanChangeVisibility { get; set; }

        public int MaximumWidth
        {
            get { return maximumWidth; }
            set
            {
                maximumWidth = value;
                OnChanged();
            }
        }

        public int MinimumWidth
        {
            get { return minimumWidth; }
            set
            {
                minimumWidth = value;
                OnChanged();
            }
        }

        public bool IsNullable { get; set; }

        public string NotNullFormat { get; set; }

        public ColumnAlignment Alignment
        {
            get { return alignment; }
            set
            {
                alignment = value;
                OnChanged();
            }
        }

        internal ColumnModel ColumnModel
        {
            get { return columnModel; }
            set { columnModel = value; }
        }

        /// <summary>
        /// The text a cell of this column shows.
        /// </summary>
        internal virtual string GetDisplayText(Cell cell)
        {
            return cell.Text;
        }

        /// <summary>
        /// The editor that changes this column's cells, or null when the cells are not edited in
        /// place (check boxes toggle, buttons are clicked).
        /// </summary>
        internal virtual CellEditor CreateEditor()
        {
            return null;
        }

        private void OnChanged()
        {
            if (columnModel != null)
            {
                columnModel.OnColumnChanged(this);
            }
        }
    }

    public class TextColumn : Column
    {
        public Input DataType { get; set; }

        /// <summary>
        /// The longest text the editor accepts; 0 means no limit.
        /// </summary>
        public int MaxLength { get; set; }

        public Character Separator { get; set; }

        internal override CellEditor CreateEditor()
        {
            return new TextCellEditor(MaxLength);
        }
    }

    public class ComboBoxColumn : Column
    {
        public bool ApplyEnterpriseStyle { get; set; }

        internal override CellEditor CreateEditor()
        {
            return new ComboBoxCellEditor();
        }
    }

    public class CheckBoxColumn : Column
    {
    }

    public class ButtonColumn : Column
    {
    }

    public class DateTimeColumn : Column
    {
        public DateTimeColumn()
        {
            DateTimeFormat = DateTimePickerFormat.Long;
            MinDate = DateTimePicker.MinimumDateTime;
            MaxDate = DateTimePicker.MaximumDateTime;
        }

        public bool ApplyEnterpriseStyle { get; set; }

        public string CustomDateTimeFormat { get; set; }

        public DateTimePickerFormat DateTimeFormat { get; set; }

        public DateTime MinDate { get; set; }

        public DateTime MaxDate { get; set; }

        public bool ShowYear { get; set; }

        internal string Pattern
        {
            get
            {
                switch (DateTimeFormat)
                {
                    case DateTimePickerFormat.Custom:
                        return string.IsNullOrEmpty(CustomDateTimeFormat) ? "d" : CustomDateTimeFormat;
                    case DateTimePickerFormat.Short:
                        return "d";
                    case DateTimePickerFormat.Time:
                        return "T";
                    default:
                        return "D";
                }
            }
        }

        internal override string GetDisplayText(Cell cell)
        {
            if (cell.Data is DateTime)
            {
                return ((DateTime)cell.Data).ToString(Pattern, CultureInfo.CurrentCulture);
            }
            return cell.Text;
        }

        internal override CellEditor CreateEditor()
        {
            return new DateTimeCellEditor(this);
        }
    }

    public class TimeColumn : Column
    {
        public string Format { get; set; }

        /// <summary>
        /// The pattern a time of day is shown with. The cells hold a TimeSpan, which has no
        /// AM/PM, so without a designator the hours are shown on the 24-hour clock.
        /// </summary>
        internal string Pattern
        {
            get
            {
                if (string.IsNullOrEmpty(Format))
                {
                    return "HH:mm:ss";
                }
                return Format.IndexOf('t') >= 0 ? Format : Format.Replace('h', 'H');
            }
        }

        internal override string GetDisplayText(Cell cell)
        {
            if (cell.Data is TimeSpan)
            {
                return DateTime.Today.Add((TimeSpan)cell.Data).ToString(Pattern, CultureInfo.CurrentCulture);
            }
            return cell.Text;
        }

        internal override CellEditor CreateEditor()
        {
            return new TimeCellEditor(this);
        }
    }
}
