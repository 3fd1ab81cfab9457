using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZBCommonControls
{
    /// <summary>
    /// A borderless window that shows one control (a ComboBox's list, a ZBDateTimePicker's
    /// calendar) under its owner control, and closes when it loses the focus.
    /// </summary>
    internal class PopupHost : Form
    {
        public PopupHost(Control content)
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.KeyPreview = true;
            this.Padding = new Padding(1);
            this.BackColor = Color.Gray;
            content.Dock = DockStyle.Fill;
            this.Controls.Add(content);
        }

        /// <summary>Shows the window under owner, with content of the given size.</summary>
        public void ShowUnder(Control owner, Size contentSize)
        {
            this.ClientSize = new Size(contentSize.Width + 2, contentSize.Height + 2);
            Point at = owner.PointToScreen(new Point(0, owner.Height));
            Rectangle screen = Screen.FromControl(owner).WorkingArea;
            if (at.Y + this.Height > screen.Bottom)
            {
                at.Y = Math.Max(screen.Top, owner.PointToScreen(Point.Empty).Y - this.Height);
            }
            this.Location = at;
            this.shownUnder = owner;
            Form ownerForm = owner.FindForm();
            if (ownerForm != null && this.Owner != ownerForm)
            {
                this.Owner = ownerForm;
            }
            Show();
            Activate();
            this.Controls[0].Focus();
        }

        private Control shownUnder;

        /// <summary>When the window was last hidden: a click on the owner that closed it must not reopen it.</summary>
        public DateTime HiddenAt { get; private set; }

        public bool JustHidden
        {
            get { return !this.Visible && (DateTime.Now - this.HiddenAt).TotalMilliseconds < 300; }
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            if (!this.Visible)
            {
                this.HiddenAt = DateTime.Now;
            }
        }

        protected override void OnDeactivate(EventArgs e)
        {
            base.OnDeactivate(e);
            Hide();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled && e.KeyCode == Keys.Escape)
            {
                Hide();
                // The keyboard goes back to the control the window was shown under.
                this.shownUnder.Focus();
                e.Handled = true;
            }
        }
    }
}
