using System.Drawing;
using System.Windows.Forms;
using Pabo.Calendar;
using Xunit;

namespace AldaDexNET.Tests
{
    public class ZBUpDownTests
    {
        // Drives the control by its keys and arrow buttons, as a user does: Up/Down change the pending value and
        // Return commits it within MinValue..MaxValue.
        class KeyedUpDown : ZBUpDown
        {
            public void Press(Keys key) { OnKeyDown(new KeyEventArgs(key)); }
            public void Type(char digit) { OnKeyPress(new KeyPressEventArgs(digit)); }
            public void ClickArrow(int y)
            {
                var e = new MouseEventArgs(MouseButtons.Left, 1, Width - 10, y, 0);
                OnMouseMove(e);
                OnMouseDown(e);
                OnMouseUp(e);
            }
        }

        [Fact]
        public void UpAndDownStepTheValueAndReturnKeepsItWithinBounds()
        {
            var control = new KeyedUpDown { MinValue = 0, MaxValue = 3, Size = new Size(60, 20) };
            control.Value = 2;
            control.Press(Keys.Up);
            control.Press(Keys.Return);
            Assert.Equal(3, control.Value);

            control.Press(Keys.Up);
            control.Press(Keys.Return);
            Assert.Equal(3, control.Value);

            control.Value = 0;
            control.Press(Keys.Down);
            control.Press(Keys.Return);
            Assert.Equal(0, control.Value);

            // A click on an arrow stops at the bounds too.
            control.ClickArrow(15);
            Assert.Equal(0, control.Value);
            control.Value = 3;
            control.ClickArrow(5);
            Assert.Equal(3, control.Value);

            using (var bitmap = new Bitmap(60, 20))
                control.DrawToBitmap(bitmap, new Rectangle(0, 0, 60, 20));

            // A number wider than the control is drawn cut to the digits that fit.
            control = new KeyedUpDown { MaxValue = 999999, Size = new Size(24, 20) };
            control.Value = 123456;
            using (var bitmap = new Bitmap(24, 20))
                control.DrawToBitmap(bitmap, new Rectangle(0, 0, 24, 20));

            // Backspace takes the last typed digit off: 1, 2, Backspace gives 1.
            control.Value = 0;
            control.Type('1');
            control.Type('2');
            control.Press(Keys.Back);
            control.Press(Keys.Return);
            Assert.Equal(1, control.Value);
        }
    }
}
