using System;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Welvitor.Tests.OfficeAddinUI
{
    /// <summary>
    /// The screens' tests share one X display and the screens' static resource manager, so they
    /// run one after another.
    /// </summary>
    [CollectionDefinition(Name)]
    public sealed class UiCollection
    {
        public const string Name = "OfficeAddinUI";
    }

    /// <summary>
    /// Drives the screens as a user does: finds controls by name, clicks, types and answers the
    /// modal boxes that a click opens.
    /// </summary>
    internal static class Ui
    {
        private static readonly MethodInfo WndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);

        /// <summary>
        /// Runs the test on its own STA thread, as a Windows Forms program runs; a test stuck in a
        /// modal loop fails after the timeout instead of hanging the run.
        /// </summary>
        public static void Run(Action test, int timeoutSeconds = 60)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                try
                {
                    test();
                }
                catch (Exception e)
                {
                    error = e;
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(timeoutSeconds)), "the screen did not return");
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        public static T Find<T>(Control root, string name) where T : Control
        {
            return (T)Assert.Single(root.Controls.Find(name, true));
        }

        /// <summary>
        /// The check box shows the loaded value, and each click writes the new one.
        /// </summary>
        public static void AssertCheckBoxWrites(Control root, string name, Func<bool> read)
        {
            CheckBox checkBox = Find<CheckBox>(root, name);
            Assert.Equal(read(), checkBox.Checked);
            for (int click = 0; click < 2; click++)
            {
                checkBox.Checked = !checkBox.Checked;
                Assert.Equal(checkBox.Checked, read());
            }
        }

        /// <summary>
        /// The combo lists one entry per expected value and shows the loaded one; choosing each
        /// entry, from the last to the first, writes its value.
        /// </summary>
        public static void AssertComboWrites<T>(Control root, string name, Func<T> read, params T[] expected)
        {
            ComboBox comboBox = Find<ComboBox>(root, name);
            Assert.Equal(expected.Length, comboBox.Items.Count);
            Assert.Equal(read(), expected[comboBox.SelectedIndex]);
            for (int index = expected.Length - 1; index >= 0; index--)
            {
                comboBox.SelectedIndex = index;
                Assert.Equal(expected[index], read());
            }
        }

        /// <summary>
        /// Shows a pane in a form, as the add-in shows it on a tab of its dialog.
        /// </summary>
        public static Form Show(Control pane)
        {
            Form form = new Form();
            pane.Dock = DockStyle.Fill;
            form.Controls.Add(pane);
            form.Show();
            return form;
        }

        /// <summary>
        /// Shows the dialog modally and, once it is shown, lets the user drive it; drive must
        /// close it. A failure in drive closes the dialog and fails the test.
        /// </summary>
        public static DialogResult ShowDialog(Form dialog, Action drive)
        {
            Exception error = null;
            dialog.Shown += (sender, e) => dialog.BeginInvoke((Action)(() =>
            {
                try
                {
                    drive();
                }
                catch (Exception failure)
                {
                    error = failure;
                    dialog.Close();
                }
            }));
            DialogResult result = dialog.ShowDialog();
            if (error != null)
            {
                ExceptionDispatchInfo.Capture(error).Throw();
            }
            return result;
        }

        /// <summary>
        /// Runs action, and answers the modal form that it opens: answer sees the form, and the
        /// form is closed after it. Returns the form, or null when none opened.
        /// </summary>
        public static Form WhenModal(Action action, Action<Form> answer = null)
        {
            Form[] before = Application.OpenForms.Cast<Form>().ToArray();
            Form opened = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !before.Contains(f));
                    if (modal != null)
                    {
                        timer.Stop();
                        opened = modal;
                        answer?.Invoke(modal);
                        modal.Close();
                    }
                };
                timer.Start();
                action();
            }
            return opened;
        }

        /// <summary>
        /// The message of a box that MessageBox.Show opened: Mono draws it from this field.
        /// </summary>
        public static string MessageText(Form messageBox)
        {
            return (string)messageBox.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(messageBox);
        }

        /// <summary>
        /// Types the characters into the control as key down, character and key up messages;
        /// '\b' is Backspace.
        /// </summary>
        public static void Type(Control control, string text)
        {
            foreach (char c in text)
            {
                Keys key = c == '\b' ? Keys.Back : char.IsDigit(c) ? Keys.D0 + (c - '0') : Keys.A + (char.ToUpperInvariant(c) - 'A');
                Send(control, 0x0100, (int)key);
                Send(control, 0x0102, c);
                Send(control, 0x0101, (int)key);
            }
        }

        private static void Send(Control control, int msg, int wParam)
        {
            WndProc.Invoke(control, new object[] { Message.Create(control.Handle, msg, (IntPtr)wParam, IntPtr.Zero) });
        }
    }
}
