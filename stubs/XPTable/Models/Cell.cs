// Replacement for the XPTable grid library, written from this project's callers.
// A cell keeps its text apart from its data: date and time cells show the formatted Data when it
// is set and the Text otherwise. Every change is reported to the row so the table repaints.

using System;
using System.Drawing;
using System.Windows.Forms;

namespace XPTable.Models
{
    /// <summary>
    /// The colours a cell starts with. One style may be shared by several cells; setting
    /// Cell.ForeColor writes through to it.
    /// </summary>
    public class CellStyle
    {
        private Color foreColor = Color.Empty;

        internal event EventHandler Changed;

        public CellStyle()
        {
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set
            {
                foreColor = value;
                if (Changed != null)
                {
                    Changed(this, EventArgs.Empty);
                }
            }
        }
    }

    public class Cell
    {
        private string text;
        private object data;
        private string selectedKey;
        private bool isChecked;
        private bool enabled = true;
        private bool editable = true;
        private CellStyle cellStyle;
        private Image image;
        private Row row;

        public Cell(string text)
        {
            this.text = text;
        }

        public Cell(object data)
        {
            this.data = data;
            this.text = data == null ? null : data.ToString();
        }

        public Cell(string text, string key)
            : this(text)
        {
            this.selectedKey = key;
        }

        public Cell(string text, Image image)
            : this(text)
        {
            this.image = image;
        }

        public Cell(string text, CellStyle cellStyle)
            : this(text)
        {
            SetStyle(cellStyle);
        }

        public Cell(object data, CellStyle cellStyle)
            : this(data)
        {
            SetStyle(cellStyle);
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                OnChanged();
            }
        }

        public object Data
        {
            get { return data; }
            set
            {
                data = value;
                OnChanged();
            }
        }

        /// <summary>
        /// The key behind the text of a combo box cell.
        /// </summary>
        public string SelectedKey
        {
            get { return selectedKey; }
            set
            {
                selectedKey = value;
                OnChanged();
            }
        }

        public bool Checked
        {
            get { return isChecked; }
            set
            {
                isChecked = value;
                OnChanged();
            }
        }

        /// <summary>
        /// A disabled cell cannot be edited, and a disabled button raises nothing.
        /// </summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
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
        /// The colour of the style, else of the table. Setting it writes to the cell's style (shared
        /// with the other cells built on it), making one for the cell if it has none.
        /// </summary>
        public Color ForeColor
        {
            get
            {
                if (cellStyle != null && !cellStyle.ForeColor.IsEmpty)
                {
                    return cellStyle.ForeColor;
                }
                Table table = Table;
                return table != null ? table.ForeColor : SystemColors.WindowText;
            }
            set
            {
                if (cellStyle == null)
                {
                    SetStyle(new CellStyle());
                }
                cellStyle.ForeColor = value;
            }
        }

        public Font Font
        {
            get
            {
                Table table = Table;
                return table != null ? table.Font : Control.DefaultFont;
            }
        }

        public Row Row
        {
            get { return row; }
        }

        internal Image Image
        {
            get { return image; }
        }

        internal Row Owner
        {
            set { row = value; }
        }

        private Table Table
        {
            get
            {
                if (row == null || row.TableModel == null)
                {
                    return null;
                }
                return row.TableModel.Table;
            }
        }

        private void SetStyle(CellStyle style)
        {
            cellStyle = style;
            if (style != null)
            {
                style.Changed += delegate { OnChanged(); };
            }
        }

        private void OnChanged()
        {
            if (row != null)
            {
                row.OnCellChanged();
            }
        }
    }
}
