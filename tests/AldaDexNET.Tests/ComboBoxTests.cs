/*
 * Checks that Escape pressed while the combo box's drop-down list has the keyboard closes the list
 * and puts focus back on the combo box. It reaches the private list by reflection and feeds it a
 * key-down message, so the key takes the same path a typed key would.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AldaDexNET.Tests
{
    public class ComboBoxTests
    {
        [Fact]
        public void EscapeOnTheList_HidesItAndGivesTheKeyboardBackToTheComboBox()
        {
            using (Form form = new Form())
            {
                ZBCommonControls.ComboBox combo = new ZBCommonControls.ComboBox();
                combo.Items.Add("A");
                form.Controls.Add(combo);
                // The text box gives the form a second control that could take focus, so the focus
                // check below is not met by default.
                form.Controls.Add(new TextBox { Top = 40 });
                form.Show();
                // Pumps messages so the form and its controls finish showing before the test uses
                // them.
                Application.DoEvents();

                combo.DroppedDown = true;
                Application.DoEvents();
                // The key reaches the list first, as a typed key does; its window previews it.
                ListBox list = (ListBox)typeof(ZBCommonControls.ComboBox).GetField("list", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(combo);
                // 0x100 is the Windows key-down message, and wParam carries the virtual key code
                // of Escape.
                Message key = Message.Create(list.Handle, 0x100, (IntPtr)(int)Keys.Escape, IntPtr.Zero);
                typeof(Control).GetMethod("ProcessKeyMessage", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { key });
                Application.DoEvents();

                Assert.False(combo.DroppedDown);
                Assert.True(combo.Focused);
            }
        }
    }
}
