/*
 * Paints a bar and keeps five button styles, one per state, for the hosted Buttons. The
 * constructor hooks each button style through Watch, which tags it with its property name. When a
 * member of one changes, PassOn looks up each hosted Button's own style under that name, copies
 * the member into it if it is Touched and a different object, then repaints every hosted Button. A
 * change to StyleToolBar only repaints the bar itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZBCommonControls
{
    /// <summary>
    /// A painted bar that hosts Buttons and Separators. Its StyleButton* styles are the look of the
    /// hosted buttons: a button whose own style for a state was never set paints the toolbar's, and a
    /// change made to a toolbar style later is passed on to every hosted button.
    /// </summary>
    public class Toolbar : ToolTipControl
    {
        /// <summary>
        /// The bar's own style; its Changed handler only invalidates the toolbar.
        /// </summary>
        private readonly ToolBarStyle styleToolBar;
        /// <summary>
        /// These style objects are created once and never replaced, so the Changed handlers that
        /// Watch attaches stay in place for the toolbar's life.
        /// </summary>
        private readonly ButtonStyle styleButtonNormal;
        private readonly ButtonStyle styleButtonOver;
        private readonly ButtonStyle styleButtonClick;
        private readonly ButtonStyle styleButtonFocused;
        private readonly ButtonStyle styleButtonDisabled;

        public Toolbar()
        {
            this.styleToolBar = new ToolBarStyle();
            this.styleToolBar.Changed += delegate(string member) { Invalidate(); };
            // Each name must match its property name, because PassOn hands it to Button.OwnStyle
            // to pick the matching style of each hosted button.
            this.styleButtonNormal = Watch(new ButtonStyle(Color.Black, 0, new GradientInfo(GradientStyle.None, Color.Transparent, Color.White, 90), Color.Black), "StyleButtonNormal");
            this.styleButtonOver = Watch(new ButtonStyle(Color.FromArgb(100, 126, 190), 1, new GradientInfo(GradientStyle.Vertical, Color.White, Color.LightSteelBlue, 90), Color.Black), "StyleButtonOver");
            this.styleButtonClick = Watch(new ButtonStyle(Color.FromArgb(35, 70, 125), 1, new GradientInfo(GradientStyle.Vertical, Color.LightSteelBlue, Color.White, 90), Color.Black), "StyleButtonClick");
            this.styleButtonFocused = Watch(new ButtonStyle(Color.Black, 0, new GradientInfo(GradientStyle.None, Color.Transparent, Color.White, 90), Color.Black), "StyleButtonFocused");
            this.styleButtonDisabled = Watch(new ButtonStyle(Color.Black, 0, new GradientInfo(GradientStyle.None, Color.Transparent, Color.White, 90), Color.Gray), "StyleButtonDisabled");
            this.Size = new Size(200, 50);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ToolBarStyle StyleToolBar
        {
            get { return this.styleToolBar; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonStyle StyleButtonNormal
        {
            get { return this.styleButtonNormal; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonStyle StyleButtonOver
        {
            get { return this.styleButtonOver; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonStyle StyleButtonClick
        {
            get { return this.styleButtonClick; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonStyle StyleButtonFocused
        {
            get { return this.styleButtonFocused; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public ButtonStyle StyleButtonDisabled
        {
            get { return this.styleButtonDisabled; }
        }

        /// <summary>
        /// Subscribes PassOn to the style's Changed event, with the style and name captured in the
        /// closure, and returns the same object so the constructor can assign it in one line.
        /// </summary>
        private ButtonStyle Watch(ButtonStyle style, string name)
        {
            style.Changed += delegate(string member) { PassOn(style, name, member); };
            return style;
        }

        /// <summary>
        /// Gives a changed member of a toolbar button style to the hosted buttons that have their own
        /// style for that state, and repaints them (the others paint the toolbar's style anyway).
        /// </summary>
        private void PassOn(ButtonStyle style, string name, string member)
        {
            // Only direct children are visited, and controls that are not a Button are skipped.
            foreach (Control control in this.Controls)
            {
                Button button = control as Button;
                if (button == null)
                {
                    continue;
                }
                ButtonStyle own = button.OwnStyle(name);
                // The reference check stops a button that holds this very style object from
                // copying the member onto itself.
                if (own.Touched && own != style)
                {
                    style.CopyMember(member, own);
                }
                // Every hosted Button repaints, copied or not, so the change also shows on buttons
                // whose own style was left alone.
                button.Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The bar is painted before base.OnPaint, so Paint event handlers draw over it.
            PaintBox(e.Graphics, this.ClientRectangle, this.styleToolBar.GradientInfo, this.styleToolBar.BorderColor, this.styleToolBar.BorderWidth);
            base.OnPaint(e);
        }

        protected override void OnEnabledChanged(EventArgs e)
        {
            // Invalidate(true) repaints the hosted buttons as well as the bar.
            Invalidate(true);
            base.OnEnabledChanged(e);
        }
    }
}
