using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Shopee.Tests
{
    /// <summary>
    /// Runs test bodies on one UI thread and answers, in order, the dialogs that the program opens.
    /// </summary>
    public static class Ui
    {
        private static Control invoker;
        private static readonly Queue<Tuple<Func<Form, bool>, Action<Form>>> handlers = new Queue<Tuple<Func<Form, bool>, Action<Form>>>();
        private static readonly HashSet<Form> handling = new HashSet<Form>();
        private static readonly HashSet<Form> closing = new HashSet<Form>();
        private static readonly List<string> unexpected = new List<string>();
        private static Form waiting;
        private static readonly List<Exception> failures = new List<Exception>();
        private static DateTime waitingSince;

        /// <summary>The texts of the message boxes answered so far.</summary>
        public static readonly List<string> Messages = new List<string>();

        private static void Start()
        {
            var ready = new ManualResetEvent(false);
            var thread = new Thread(() =>
            {
                invoker = new Control();
                var handle = invoker.Handle;
                var timer = new System.Windows.Forms.Timer { Interval = 50 };
                timer.Tick += Tick;
                timer.Start();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
        }

        /// <summary>Runs the body on the UI thread; fails on an unexpected or a missing dialog.</summary>
        public static void Run(Action body)
        {
            if (invoker == null) Start();
            Exception error = null;
            var done = invoker.BeginInvoke((MethodInvoker)(() =>
            {
                handlers.Clear(); unexpected.Clear(); Messages.Clear(); failures.Clear(); handling.Clear();
                try { body(); }
                catch (Exception e) { error = e; }
            }));
            Assert.True(done.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(40)), "the test body did not end; open: "
                + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Modal ? "(modal)" : ""))) + "; " + handlers.Count + " handlers left; " + string.Join("|", unexpected));
            error = error ?? failures.FirstOrDefault();
            if (error != null) ExceptionDispatchInfo.Capture(error is TargetInvocationException ? error.InnerException : error).Throw();
            Assert.Empty(unexpected);
        }

        /// <summary>Lets the UI thread work until the condition holds (10 s at most).</summary>
        public static void WaitFor(Func<bool> condition)
        {
            var end = DateTime.Now.AddSeconds(10);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(condition(), "timed out");
        }

        /// <summary>The next dialog is a T; act on it.</summary>
        public static void Dialog<T>(Action<T> act) where T : Form
        {
            Enqueue(f => f is T, f => act((T)f));
        }

        /// <summary>The next dialog is a message box; note its text and answer it.</summary>
        public static void Answer(DialogResult answer = DialogResult.OK)
        {
            var text = typeof(Form).Assembly.GetType("System.Windows.Forms.MessageBox+MessageBoxForm").GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            Enqueue(f => f.GetType() == text.DeclaringType, f =>
            {
                Messages.Add((string)text.GetValue(f));
                f.DialogResult = answer;
            });
        }

        /// <summary>The next dialog is the open or save dialog of dialog; choose path in it.</summary>
        public static void ChooseFile(FileDialog dialog, string path)
        {
            const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            Enqueue(f => f == typeof(FileDialog).GetField("form", flags).GetValue(dialog), f =>
            {
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
                ((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
            });
        }

        /// <summary>Asserts that every expected dialog came.</summary>
        public static void AllAnswered()
        {
            Assert.True(handlers.Count == 0, handlers.Count + " dialogs did not come");
        }

        private static void Enqueue(Func<Form, bool> match, Action<Form> act)
        {
            handlers.Enqueue(Tuple.Create(match, act));
        }

        /// <summary>
        /// Matches the topmost dialog with the next handler; the handler runs from the message
        /// loop, not inside the timer, so that the dialogs it opens are answered too.
        /// </summary>
        private static void Tick(object sender, EventArgs e)
        {
            var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !f.IsDisposed && !closing.Contains(f));
            if (top == null || handling.Contains(top)) return;
            if (handlers.Count > 0 && handlers.Peek().Item1(top))
            {
                var act = handlers.Dequeue().Item2;
                handling.Add(top);
                invoker.BeginInvoke((MethodInvoker)(() =>
                {
                    try
                    {
                        top.DialogResult = DialogResult.None;
                        act(top);
                        if (top.DialogResult != DialogResult.None && top.Visible)
                        {
                            closing.Add(top);
                            EventHandler hidden = null;
                            hidden = (s, a) => { closing.Remove(top); top.VisibleChanged -= hidden; };
                            top.VisibleChanged += hidden;
                        }
                    }
                    catch (Exception ex) { failures.Add(ex); }
                    finally { handling.Remove(top); }
                }));
                return;
            }
            if (top != waiting) { waiting = top; waitingSince = DateTime.Now; return; }
            if (DateTime.Now - waitingSince < TimeSpan.FromSeconds(3)) return;
            var text = top.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            unexpected.Add(top.GetType().Name + ": " + (text == null ? top.Text : text.GetValue(top)));
            top.DialogResult = DialogResult.Cancel;
        }

        /// <summary>The named control of a form.</summary>
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Calls a private method, such as a form's event handler.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                ?? target.GetType().BaseType.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            if (args.Length == 0 && m.GetParameters().Length == 2) args = new object[] { null, EventArgs.Empty };
            return m.Invoke(target, args);
        }

        /// <summary>Reads a private field.</summary>
        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(target);
        }
    }
}
