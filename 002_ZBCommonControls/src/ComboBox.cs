/*
 * Keeps its entries in a private ListBox that also serves as the content of a popup (PopupHost)
 * created on first opening, and remembers the selection as an object reference rather than an
 * index. SelectedIndex, SelectedItem and Text are all computed from that reference on each read.
 * Every change of selection, whether from code, keys or the popup, goes through Select, which
 * raises SelectedIndexChanged and TextChanged only when the computed index moves. OnPaint draws
 * the box, a drop arrow, and the selected entry's image and text with the TextStyle chosen for the
 * current state; each style repaints on change.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ZBCommonControls
{
    /// <summary>
    /// A drop-down list of ImageComboItem entries (text and key). The list opens under the box on a
    /// click, F4 or Alt+Down; Up/Down step the selection. SelectedIndexChanged fires on every change
    /// of the selection, also one made by code. Text is the text of the selected item ("" with none).
    /// </summary>
    [DefaultEvent("SelectedIndexChanged")]
    public class ComboBox : ToolTipControl
    {
        /// <summary>
        /// Width in pixels of the arrow area at the right edge, which the text area stops before.
        /// </summary>
        private const int ButtonWidth = 16;

        /// <summary>
        /// The combo owns this list and disposes it with itself; its Items collection is the Items
        /// exposed here.
        /// </summary>
        private readonly ListBox list;
        /// <summary>
        /// Null until the list is first opened; after that it is reused for every opening.
        /// </summary>
        private PopupHost dropDown;
        /// <summary>
        /// The selected entry, or null. Its position is looked up with IndexOf on every read, so it
        /// counts as selected only while it is still in Items.
        /// </summary>
        private object selected;
        /// <summary>
        /// Read only when the list opens, to cap the popup's row count.
        /// </summary>
        private int maxDropDownItems = 8;
        private readonly TextStyle styleNormal;
        private readonly TextStyle styleFocused;
        private readonly TextStyle styleDisabled;
        private readonly TextStyle styleError;

        public event EventHandler SelectedIndexChanged;

        public ComboBox()
        {
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.StandardClick, true);
            this.list = new ListBox();
            // IntegralHeight false lets OpenList give the list an exact height (rows times item
            // height plus margin) without the ListBox adjusting it.
            this.list.IntegralHeight = false;
            this.list.BorderStyle = BorderStyle.None;
            this.list.BackColor = SystemColors.Window;
            // The popup reports picks through these two list events: a click on a row or Enter.
            this.list.MouseClick += new MouseEventHandler(this.List_MouseClick);
            this.list.KeyDown += new KeyEventHandler(this.List_KeyDown);
            // The four styles differ from a default TextStyle only in the colours set just below.
            this.styleNormal = Watch(new TextStyle());
            this.styleFocused = Watch(new TextStyle());
            this.styleFocused.BorderColor = Color.Orange;
            this.styleDisabled = Watch(new TextStyle());
            this.styleDisabled.BackColor = Color.WhiteSmoke;
            this.styleDisabled.TextColor = Color.Gray;
            this.styleError = Watch(new TextStyle());
            this.styleError.BorderColor = Color.Red;
            this.Size = new Size(121, 21);
        }

        private TextStyle Watch(TextStyle style)
        {
            // The member name is ignored; any change to a style repaints the control.
            style.Changed += delegate(string member) { Invalidate(); };
            return style;
        }

        /// <summary>The entries (ImageComboItem), in display order.</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ListBox.ObjectCollection Items
        {
            // Adding or removing entries through this collection raises no event here; removing
            // the selected entry makes SelectedIndex read -1.
            get { return this.list.Items; }
        }

        [Browsable(false)]
        public int ItemCount
        {
            get { return this.list.Items.Count; }
        }

        /// <summary>Index of the selected entry, -1 for none.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int SelectedIndex
        {
            // With equal entries, IndexOf finds the first one, so selecting a later duplicate
            // reports the earlier index.
            get { return this.selected == null ? -1 : this.list.Items.IndexOf(this.selected); }
            set
            {
                // Accepts -1 (clear) through Count - 1. Example: with 3 entries, 3 throws and 2 is
                // the last valid value.
                if (value < -1 || value >= this.list.Items.Count)
                {
                    throw new ArgumentOutOfRangeException("value", value, "SelectedIndex must be -1 or the index of an item.");
                }
                Select(value == -1 ? null : this.list.Items[value]);
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public object SelectedItem
        {
            // Returns null once the remembered entry is gone from Items, even though the field
            // still holds it.
            get { return this.SelectedIndex == -1 ? null : this.selected; }
            // A value that is not in Items clears the selection rather than being ignored.
            set { Select(value != null && this.list.Items.Contains(value) ? value : null); }
        }

        /// <summary>Key of the selected entry; string.Empty when nothing (or an entry without key) is selected.</summary>
        [Browsable(false)]
        public string SelectedKey
        {
            get
            {
                ImageComboItem item = this.SelectedItem as ImageComboItem;
                // An entry of another type, or no selection at all, gives string.Empty.
                return item == null ? string.Empty : item.Key;
            }
        }

        [DefaultValue(8)]
        public int MaxDropDownItems
        {
            get { return this.maxDropDownItems; }
            set { this.maxDropDownItems = value; }
        }

        [Browsable(false)]
        [DefaultValue(false)]
        public bool DroppedDown
        {
            // The list counts as open only when the popup exists and is visible.
            get { return this.dropDown != null && this.dropDown.Visible; }
            set
            {
                // Setting the current state again does nothing.
                if (value == this.DroppedDown)
                {
                    return;
                }
                if (value)
                {
                    OpenList();
                }
                else
                {
                    // dropDown is non-null here, because reaching this branch needs DroppedDown to
                    // have been true.
                    this.dropDown.Hide();
                }
            }
        }

        /// <summary>The text of the selected entry, "" with none. Setting it selects the entry with that text.</summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public override string Text
        {
            get
            {
                object item = this.SelectedItem;
                return item == null ? string.Empty : item.ToString();
            }
            set
            {
                // Picks the first entry whose ToString matches exactly. With no match the
                // selection stays as it is, unlike SelectItem, which clears it.
                foreach (object item in this.list.Items)
                {
                    if (item.ToString() == value)
                    {
                        Select(item);
                        return;
                    }
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle StyleNormal
        {
            get { return this.styleNormal; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle StyleFocused
        {
            get { return this.styleFocused; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle StyleDisabled
        {
            get { return this.styleDisabled; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public TextStyle StyleError
        {
            get { return this.styleError; }
        }

        /// <summary>Appends an entry without key.</summary>
        public void AddItem(string text)
        {
            AddItem(text, string.Empty);
        }

        public void AddItem(string text, string key)
        {
            // Adding an entry never changes the selection.
            this.list.Items.Add(new ImageComboItem(text, key));
        }

        public void AddItem(ImageComboItem item)
        {
            this.list.Items.Add(item);
        }

        /// <summary>Selects the first entry with that key; with no such entry nothing is selected.</summary>
        public void SelectItem(string key)
        {
            foreach (object item in this.list.Items)
            {
                ImageComboItem entry = item as ImageComboItem;
                // Keys are compared with == (ordinal, case-sensitive); entries that are not
                // ImageComboItem are skipped.
                if (entry != null && entry.Key == key)
                {
                    Select(item);
                    return;
                }
            }
            Select(null);
        }

        /// <summary>Removes every entry; nothing is selected afterwards.</summary>
        public void Clear()
        {
            this.list.Items.Clear();
            Select(null);
        }

        private void Select(object item)
        {
            // Indices are compared rather than references, so selecting the current entry again
            // raises nothing, and neither does switching between references that give the same
            // index. The error state is cleared and a repaint requested before
            // SelectedIndexChanged, and TextChanged comes last.
            int before = this.SelectedIndex;
            this.selected = item;
            if (before != this.SelectedIndex)
            {
                ClearError();
                Invalidate();
                OnSelectedIndexChanged(EventArgs.Empty);
                OnTextChanged(EventArgs.Empty);
            }
        }

        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            if (this.SelectedIndexChanged != null)
            {
                this.SelectedIndexChanged(this, e);
            }
        }

        private TextStyle CurrentStyle()
        {
            // Checked in priority order: disabled, then error, then focused or open, then normal.
            if (!this.Enabled)
            {
                return this.styleDisabled;
            }
            if (this.HasError)
            {
                return this.styleError;
            }
            // An open list keeps the focused look even though the list itself holds the keyboard
            // focus.
            return this.Focused || this.DroppedDown ? this.styleFocused : this.styleNormal;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextStyle style = CurrentStyle();
            Rectangle bounds = this.ClientRectangle;
            PaintBox(e.Graphics, bounds, TextBoxFill.Of(style), style.BorderColor, style.BorderWidth);

            // Example: with border 1, inset = max(1, 1) + 2 = 3.
            int inset = Math.Max(1, style.BorderWidth) + 2;
            // Example: a 121x21 box with inset 3 gives an arrow area at X 104, Y 2, 16 wide and 17
            // high.
            Rectangle button = new Rectangle(bounds.Right - ButtonWidth - inset + 2, bounds.Y + inset - 1, ButtonWidth, Math.Max(0, bounds.Height - 2 * inset + 2));
            Point c = new Point(button.X + button.Width / 2, button.Y + button.Height / 2);
            using (Brush arrow = new SolidBrush(style.TextColor))
            {
                // The arrow is a downward triangle 8 pixels wide and 4 high around the area's
                // centre; on 121x21 that centre is (112, 10).
                e.Graphics.FillPolygon(arrow, new Point[] { new Point(c.X - 4, c.Y - 2), new Point(c.X + 4, c.Y - 2), new Point(c.X, c.Y + 2) });
            }

            // The text runs from the inset to the left edge of the arrow area; on 121x21 that is X
            // 3, width 101.
            Rectangle textArea = new Rectangle(bounds.X + inset, bounds.Y, Math.Max(0, button.X - bounds.X - inset), bounds.Height);
            ImageComboItem item = this.SelectedItem as ImageComboItem;
            if (item != null && item.Image != null)
            {
                // The image is drawn as a square no taller than the inner height. Example: a
                // 32-pixel image in a 21-high box with inset 3 is drawn 15x15.
                int size = Math.Min(item.Image.Height, bounds.Height - 2 * inset);
                e.Graphics.DrawImage(item.Image, new Rectangle(textArea.X, bounds.Y + (bounds.Height - size) / 2, size, size));
                // The text then starts 2 pixels right of the image.
                textArea = new Rectangle(textArea.X + size + 2, textArea.Y, Math.Max(0, textArea.Width - size - 2), textArea.Height);
            }
            // Long text is cut with an ellipsis at the right.
            TextRenderer.DrawText(e.Graphics, this.Text, style.Font ?? this.Font, textArea, style.TextColor,
                TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            base.OnPaint(e);
        }

        private void OpenList()
        {
            // The VisibleChanged handler repaints on every open and close, so the box switches
            // between focused and unfocused looks with the popup.
            if (this.dropDown == null)
            {
                this.dropDown = new PopupHost(this.list);
                this.dropDown.VisibleChanged += delegate(object sender, EventArgs e) { Invalidate(); };
            }
            // The row count is clamped to 1..MaxDropDownItems. Example: 20 entries with the
            // default 8 give 8 rows; an empty list still gets 1 row.
            int rows = Math.Max(1, Math.Min(this.maxDropDownItems, this.list.Items.Count));
            // The font is set before ItemHeight is read, because the row height follows the font.
            this.list.Font = this.styleNormal.Font ?? this.Font;
            // The current selection is highlighted in the list; -1 highlights no row.
            this.list.SelectedIndex = this.SelectedIndex;
            // The popup is 2 pixels narrower than the box and 4 pixels taller than its rows.
            this.dropDown.ShowUnder(this, new Size(this.Width - 2, rows * this.list.ItemHeight + 4));
            Invalidate();
        }

        private void List_MouseClick(object sender, MouseEventArgs e)
        {
            // A click below the last row gives a negative index and is ignored, leaving the popup
            // open.
            int index = this.list.IndexFromPoint(e.Location);
            if (index >= 0)
            {
                // The selection is set through the property so that Select raises the events;
                // focus then returns to the combo so keys come here again.
                this.SelectedIndex = index;
                this.dropDown.Hide();
                Focus();
            }
        }

        private void List_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter commits the highlighted row only if there is one; every other key is left to
            // the ListBox.
            if (e.KeyCode == Keys.Enter && this.list.SelectedIndex >= 0)
            {
                this.SelectedIndex = this.list.SelectedIndex;
                this.dropDown.Hide();
                Focus();
                e.Handled = true;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // A left press focuses the box and toggles the popup, unless the popup reports
            // JustHidden, in which case the press changes nothing.
            if (e.Button == MouseButtons.Left)
            {
                Focus();
                if (this.dropDown == null || !this.dropDown.JustHidden)
                {
                    this.DroppedDown = !this.DroppedDown;
                }
            }
        }

        protected override bool IsInputKey(Keys keyData)
        {
            // Masking with KeyCode lets Up/Down with modifiers, such as Alt+Down, reach OnKeyDown
            // too.
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            // F4 and Alt+Down are checked first, so Alt+Down opens the list instead of stepping.
            if (e.KeyCode == Keys.F4 || (e.KeyCode == Keys.Down && e.Alt))
            {
                this.DroppedDown = true;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Down && this.SelectedIndex < this.ItemCount - 1)
            {
                // Down and Up step without wrapping. From -1, Down selects 0; Up does nothing at 0
                // or -1, and Down does nothing at the last entry.
                this.SelectedIndex = this.SelectedIndex + 1;
                e.Handled = true;
            }
            else if (e.KeyCode == Keys.Up && this.SelectedIndex > 0)
            {
                this.SelectedIndex = this.SelectedIndex - 1;
                e.Handled = true;
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
            Invalidate();
            base.OnGotFocus(e);
        }

        protected override void OnLostFocus(EventArgs e)
        {
            Invalidate();
            base.OnLostFocus(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            Invalidate();
            base.OnEnabledChanged(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The popup is disposed before the list it hosts.
                if (this.dropDown != null)
                {
                    this.dropDown.Dispose();
                }
                this.list.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The fill of a text field's box from its TextStyle: BackColor, or with a gradient style a
    /// gradient from BackColor to white.
    /// </summary>
    internal static class TextBoxFill
    {
        /// <summary>
        /// GradientStyle None and NoGradient both become Solid; any other style is kept. The fill
        /// always ends in white at angle 90. Example: Vertical with BackColor LightYellow gives a
        /// vertical LightYellow-to-white fill.
        /// </summary>
        public static GradientInfo Of(TextStyle style)
        {
            GradientStyle kind = style.GradientStyle == GradientStyle.None || style.GradientStyle == GradientStyle.NoGradient
                ? GradientStyle.Solid
                : style.GradientStyle;
            return new GradientInfo(kind, style.BackColor, Color.White, 90);
        }
    }
}
