/*
 * Exercises frmDescription in xUnit tests by showing it, filling the code box and clicking buttons
 * or raising key events, then checking the description box, message boxes and disposal. Find looks
 * up named controls anywhere in the form's control tree. PressKey reaches the protected OnKeyDown
 * of txtErrorCode through reflection. MessageBoxText catches a modal message box by polling the
 * open forms with a timer while the action is blocked. Each test builds its own form.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ErrorDescription.Tests
{
    public class frmDescriptionTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches child controls recursively and takes the first match; a name with no match
            // makes the empty array throw IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        // Raises KeyDown on the code box itself, as a key press would.
        private static void PressKey(frmDescription form, Keys key)
        {
            // OnKeyDown is protected on Control, so reflection is the only way to call it from
            // here; it runs the box's KeyDown handlers.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form.txtErrorCode, new object[] { new KeyEventArgs(key) });
        }

        // Runs the action and returns the text of the message box it shows, closing the box
        // (under Mono the box is a form whose text is in the private field msgbox_text).
        private static string MessageBoxText(Action action)
        {
            string text = null;
            // A Windows Forms timer ticks through the message loop, which the modal box keeps
            // pumping, so the tick runs while action() is still blocked.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // ToList copies OpenForms first, because closing a box changes that collection
                // during the loop.
                foreach (Form box in Application.OpenForms.Cast<Form>().ToList())
                {
                    FieldInfo field = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    // Forms without this field, such as the tested window, are left open.
                    if (field != null)
                    {
                        text = (string)field.GetValue(box);
                        box.Close();
                    }
                }
            };
            timer.Start();
            action();
            // If no box appeared during the action, text is still null here.
            timer.Stop();
            timer.Dispose();
            return text;
        }

        [Fact]
        public void StartShowsTheWindowWithItsPresets()
        {
            frmDescription form = new frmDescription();
            form.Show();
            TextBox description = Find<TextBox>(form, "txtErrorDescription");
            Assert.Equal("SSIS Error Code Description", form.Text);
            Assert.NotNull(form.Icon);
            Assert.Equal("0", form.txtErrorCode.Text);
            Assert.Equal("", description.Text);
            Assert.True(description.ReadOnly);
            Assert.Equal("Translate", Find<Button>(form, "btnConvert").Text);
            Assert.Equal("Close", Find<Button>(form, "btnClose").Text);
            form.Dispose();
        }

        [Fact]
        public void TranslateButtonAndReturnShowTheDescription()
        {
            frmDescription form = new frmDescription();
            form.Show();
            TextBox description = Find<TextBox>(form, "txtErrorDescription");

            // This code is in the stub table, so the click fills in its description.
            form.txtErrorCode.Text = "-1071636471";
            Find<Button>(form, "btnConvert").PerformClick();
            Assert.Equal("An OLE DB error has occurred.", description.Text);

            form.txtErrorCode.Text = "-1073450901";
            // Return on the code box translates just as the button does.
            PressKey(form, Keys.Return);
            Assert.Equal("A data flow thread has failed.", description.Text);
            form.Dispose();
        }

        [Fact]
        public void TranslateRejectsEmptyNonIntegerAndUnknownCodes()
        {
            frmDescription form = new frmDescription();
            form.Show();
            TextBox description = Find<TextBox>(form, "txtErrorDescription");
            Button translate = Find<Button>(form, "btnConvert");
            string[,] cases = {
                { "", "Please write an Error Code in the first textbox." },
                { "abc", "Error Code need to be an Integer." },
                { "12345", "Unknown Error Code" },
            };
            // The cases are empty text, text that does not parse as an integer, and an integer
            // missing from the stub table.
            for (int i = 0; i < cases.GetLength(0); i++)
            {
                // Fills the description first, so each case can show that a rejected code clears
                // it.
                form.txtErrorCode.Text = "-1073450952";
                translate.PerformClick();
                Assert.NotEqual("", description.Text);

                form.txtErrorCode.Text = cases[i, 0];
                // The text is read while the modal box is open; once the box closes, the click
                // returns.
                Assert.Equal(cases[i, 1], MessageBoxText(delegate { translate.PerformClick(); }));
                Assert.Equal("", description.Text);
            }
            form.Dispose();
        }

        [Fact]
        public void CloseButtonAndEscapeCloseTheWindow()
        {
            frmDescription form = new frmDescription();
            form.Show();
            Find<Button>(form, "btnClose").PerformClick();
            // Closing a form shown with Show disposes it, so IsDisposed shows that the close
            // happened.
            Assert.True(form.IsDisposed);

            form = new frmDescription();
            form.Show();
            // Escape on the code box closes the window just as the Close button does.
            PressKey(form, Keys.Escape);
            Assert.True(form.IsDisposed);
        }
    }
}
