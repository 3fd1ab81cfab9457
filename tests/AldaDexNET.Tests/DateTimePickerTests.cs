using System;
using System.Windows.Forms;
using ZBCommonControls;
using Xunit;

namespace AldaDexNET.Tests
{
    public class DateTimePickerTests
    {
        // Drives the box by its keys, as a user types into it.
        class KeyedPicker : ZBDateTimePicker
        {
            public void Type(string text)
            {
                foreach (char c in text)
                    OnKeyPress(new KeyPressEventArgs(c));
                OnKeyDown(new KeyEventArgs(Keys.Return));
            }

            public void ClickAt(int x)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, Height / 2, 0));
            }
        }

        [Fact]
        public void ADateTypedAsShownAppliesOnEnterAndAWrongTextKeepsTheOldDate()
        {
            var picker = new KeyedPicker { Value = new DateTime(1985, 3, 15) };
            string shown = picker.Text;
            picker.Value = DateTime.Today;

            // A click on the text keeps the keys in the box; the drop button opens the calendar.
            picker.ClickAt(20);
            Assert.False(picker.DroppedDown);
            picker.Type(shown);
            Assert.Equal(new DateTime(1985, 3, 15), picker.Value);
            picker.ClickAt(picker.Width - 8);
            Assert.True(picker.DroppedDown);
            picker.DroppedDown = false;

            picker.Type("15.13.x");
            picker.MinDate = new DateTime(1980, 1, 1);
            picker.Type("01/01/1970");
            Assert.Equal(new DateTime(1985, 3, 15), picker.Value);
            Assert.Equal(shown, picker.Text);
        }
    }
}
