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
        private static readonly Queue<Func<Form, bool>> handlers = new Queue<Func<Form, bool>>();
        private static readonly List<string> unexpected = new List<string>();
        private static Form waiting;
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
                handlers.Clear(); unexpected.Clear(); Messages.Clear();
                try { body(); }
                catch (Exception e) { error = e; }
            }));
            Assert.True(done.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(60)), "the test body did not end");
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
            handlers.Enqueue(f => { if (!(f is T)) return false; act((T)f); return true; });
        }

        /// <summary>The next dialog is a message box; note its text and answer it.</summary>
        public static void Answer(DialogResult answer = DialogResult.OK)
        {
            handlers.Enqueue(f =>
            {
                var text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text == null) return false;
                Messages.Add((string)text.GetValue(f));
                f.DialogResult = answer;
                return true;
            });
        }

        /// <summary>Asserts that every expected dialog came.</summary>
        public static void AllAnswered()
        {
            Assert.True(handlers.Count == 0, handlers.Count + " dialogs did not come");
        }

        private static void Tick(object sender, EventArgs e)
        {
            var top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !f.IsDisposed && f.DialogResult == DialogResult.None);
            if (top == null) return;
            if (handlers.Count > 0 && handlers.Peek()(top))
            {
                handlers.Dequeue();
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
