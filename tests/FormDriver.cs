using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using VelneZa;

namespace Tests
{
    // Drives a shown Form_Main as a user would: controls by name, events through their wiring.
    public sealed class FormDriver : IDisposable
    {
        public readonly Form_Main Form = new Form_Main();

        public FormDriver()
        {
            Form.Show();
            Pump(200);
        }

        public T Get<T>(string name) where T : class
        {
            return (T)typeof(Form_Main).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public Control this[string name] { get { return Get<Control>(name); } }

        public string Log { get { return Get<RichTextBox>("richTextBox_MessageBox").Text.Replace("\r", ""); } }

        // Runs the UI queue for the given time so that BeginInvoke'd updates land.
        public void Pump(int ms)
        {
            var watch = Stopwatch.StartNew();
            do { Application.DoEvents(); Thread.Sleep(10); } while (watch.ElapsedMilliseconds < ms);
        }

        // Pumps until the log holds the text, or the time is up.
        public bool WaitFor(string text, int ms = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!Log.Contains(text) && watch.ElapsedMilliseconds < ms) { Application.DoEvents(); Thread.Sleep(10); }
            return Log.Contains(text);
        }

        // Shows the control's tab, then clicks it.
        public void Click(string name)
        {
            Button button = Get<Button>(name);
            for (Control c = button; c != null; c = c.Parent)
                if (c is TabPage) Get<TabControl>("tabControl_Main").SelectedTab = (TabPage)c;
            Pump(20);
            button.PerformClick();
        }

        // Types into a field and leaves it, as tabbing out does.
        public void Type(string name, string text)
        {
            Control c = this[name];
            c.Text = text;
            Raise(c, "OnLeave");
        }

        // Answers the next modal dialog (a file dialog or a message box) that opens while act
        // runs, or within wait ms after it, if one does, and waits until it has closed; text: how
        // its title starts.
        public void Answer(Action act, Action<Form> answer, string text = "", int wait = 5000)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            Form dialog = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !before.Contains(f) && f.Visible
                    && f.Text.StartsWith(text));
                if (dialog == null) return;
                timer.Stop();
                answer(dialog);
            };
            timer.Start();
            act();
            var watch = Stopwatch.StartNew();
            while ((dialog == null || dialog.Visible) && watch.ElapsedMilliseconds < wait) { Application.DoEvents(); Thread.Sleep(10); }
            timer.Stop();
        }

        // Calls a control's protected On... method, as its own event would.
        public static void Raise(Control control, string method)
        {
            control.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        public bool HasTab(string name)
        {
            return Get<TabControl>("tabControl_Main").TabPages.Cast<TabPage>().Any(t => t.Name == name);
        }

        public static Control Find(Control root, Func<Control, bool> match)
        {
            foreach (Control c in root.Controls)
            {
                if (match(c)) return c;
                Control found = Find(c, match);
                if (found != null) return found;
            }
            return null;
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
            Pump(50);
        }
    }
}
