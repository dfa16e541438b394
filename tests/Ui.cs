using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Drives a program's form on one UI thread, as the program would, and answers the dialogs its
    /// handlers open: each message box is recorded as "caption: text" and answered with the button
    /// the test chose.
    /// </summary>
    public sealed class Ui<T> : IDisposable where T : Form
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static Ui()
        {
            var thread = new Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public T Form;
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        /// <summary>Answers a dialog that is not a message box; returns false to leave it open.</summary>
        public Func<Form, bool> OtherDialog = f => false;
        System.Windows.Forms.Timer closer;

        public Ui(Func<T> create)
        {
            Run(() =>
            {
                Form = create();
                Form.Show();
                closer = new System.Windows.Forms.Timer { Interval = 100 };
                closer.Tick += (s, e) => AnswerDialogs();
                closer.Start();
            });
        }

        /// <summary>Starts a fresh stand-in, opens the form and connects it to 127.0.0.1 through the given handler.</summary>
        public static Ui<T> Connected(Func<T> create, string connectHandler)
        {
            StandIn.Start();
            var ui = new Ui<T>(create);
            ui.TypeIp("127.0.0.1");
            ui.Handler(connectHandler);
            return ui;
        }

        public void Run(Action action)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                queue.Add(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
                done.Wait();
            }
            if (error != null)
                throw new AggregateException(error);
        }

        public R Get<R>(Func<T, R> read)
        {
            R result = default(R);
            Run(() => result = read(Form));
            return result;
        }

        public C Control<C>(string name)
        {
            return (C)typeof(T).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Form);
        }

        /// <summary>Calls one of the form's own handlers by name, on the UI thread.</summary>
        public void Handler(string name, EventArgs e = null)
        {
            MethodInfo method = typeof(T).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Run(() => method.Invoke(Form, new object[] { Form, e ?? EventArgs.Empty }));
        }

        public void SetText(params (string control, string text)[] values)
        {
            Run(() => { foreach (var v in values) Control<Control>(v.control).Text = v.text; });
        }

        public void TypeIp(string ip, string prefix = "TB_IPAddress_")
        {
            string[] parts = ip.Split('.');
            SetText(Enumerable.Range(0, 4).Select(i => (prefix + i, parts[i])).ToArray());
        }

        /// <summary>Answers an open or save file dialog as a user would: types the file name, then clicks Open or Save.</summary>
        public static bool AnswerFileDialog(Form dialog, string path)
        {
            var fileDialog = dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog) as FileDialog;
            if (fileDialog == null)
                return false;
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fileDialog)).Text = path;
            ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(fileDialog)).PerformClick();
            return true;
        }

        public string TakeMessage()
        {
            Assert.NotEmpty(Messages);
            string m = Messages[0];
            Messages.RemoveAt(0);
            return m;
        }

        void AnswerDialogs()
        {
            foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Modal).ToList())
            {
                FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text == null)
                {
                    OtherDialog(dialog);
                    continue;
                }
                Messages.Add(dialog.Text + ": " + text.GetValue(dialog));
                Button button = ((Button[])dialog.GetType().GetField("buttons", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog))
                    .FirstOrDefault(b => b != null && b.Text.Replace("&", "") == Answer.ToString());
                if (button != null)
                    button.PerformClick();
                else
                    dialog.Close();
            }
        }

        public void Dispose()
        {
            Run(() => { Form.Close(); closer.Stop(); Form.Dispose(); });
        }
    }
}
