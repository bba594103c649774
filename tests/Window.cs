using System;
using System.Diagnostics;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Taltezo.Tests
{
    /// <summary>The program's window, shown as Program.Main shows it, and driven through its controls.</summary>
    sealed class Window : IDisposable
    {
        public readonly Form Form = new Form1();

        public Window()
        {
            Form.Show();
            Application.DoEvents();
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public string Text(string name)
        {
            return Get<Control>(name).Text;
        }

        /// <summary>Types text into a box and leaves it, as tabbing out of it does.</summary>
        public void Type(string name, string text)
        {
            Control box = Get<Control>(name);
            box.Text = text;
            // A keystroke in a numeric box marks its text as the user's, to be parsed on Value.
            if (box is UpDownBase) typeof(UpDownBase).GetProperty("UserEdit", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(box, true);
            Raise(box, "OnLeave", EventArgs.Empty);
        }

        /// <summary>Brings the button's tab to the front, as a user must, and clicks it.</summary>
        public void Click(string name)
        {
            Button button = Get<Button>(name);
            Control page = button;
            while (!(page is TabPage)) page = page.Parent;
            ((TabControl)page.Parent).SelectedTab = (TabPage)page;
            button.PerformClick();
            Application.DoEvents();
        }

        /// <summary>Clicks a button that answers with a message box, closes the box and returns its text.</summary>
        public string Message(string button)
        {
            string text = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                foreach (Form box in Application.OpenForms)
                    if (box != Form)
                    {
                        timer.Stop();
                        text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        box.Close();
                        break;
                    }
            };
            timer.Start();
            Click(button);
            timer.Dispose();
            return text;
        }

        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>Keeps the window's messages flowing until the condition holds, for 15 s at most.</summary>
        public void Until(Func<bool> condition)
        {
            Stopwatch waited = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(waited.Elapsed.TotalSeconds < 15, "timed out");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        public Thread Thread(string field)
        {
            return (Thread)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Dispose()
        {
            if (!Form.IsDisposed) Form.Close();
        }
    }
}
