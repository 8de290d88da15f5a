using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace dranevel.Tests
{
    /// <summary>
    /// Runs the forms on one UI thread, calls their private handlers and answers their modal
    /// dialogs the way a user would.
    /// </summary>
    public static class Ui
    {
        static readonly object gate = new object();

        /// <summary>Runs the action on a fresh STA thread and rethrows what it threw.</summary>
        public static void Run(Action action)
        {
            lock (gate)
            {
                var release = new ManualResetEvent(false);
                HoldFinalizers(release);
                try
                {
                    Exception error = null;
                    var t = new Thread(() =>
                    {
                        try { action(); }
                        catch (Exception e) { error = e; }
                        finally { foreach (var f in Application.OpenForms.Cast<Form>().ToList()) { f.Dispose(); } }
                    });
                    t.SetApartmentState(ApartmentState.STA);
                    t.Start();
                    if (!t.Join(TimeSpan.FromMinutes(2))) throw new TimeoutException("UI thread hung");
                    if (error != null) throw new Exception(error.GetType().Name + ": " + error.Message, error);
                }
                finally
                {
                    release.Set();
                    GC.Collect();
                    GC.WaitForPendingFinalizers();
                }
            }
        }

        /// <summary>
        /// The forms' paint code leaves its fonts to the finalizer, and libgdiplus deletes a font
        /// there while the UI thread draws text with no lock between them (a double free in
        /// fontconfig that aborts the run now and then). So the finalizer thread is kept waiting
        /// in one finalizer while a test's UI thread runs; the rest are finalized after it.
        /// </summary>
        static void HoldFinalizers(ManualResetEvent release)
        {
            var held = new ManualResetEvent(false);
            Hold(held, release);
            for (int i = 0; i < 20 && !held.WaitOne(0); i++)
            {
                GC.Collect();
                held.WaitOne(50);
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        static void Hold(ManualResetEvent held, ManualResetEvent release) { new FinalizerHold(held, release); }

        sealed class FinalizerHold
        {
            readonly ManualResetEvent held, release;
            public FinalizerHold(ManualResetEvent held, ManualResetEvent release) { this.held = held; this.release = release; }
            ~FinalizerHold() { held.Set(); release.WaitOne(); }
        }

        /// <summary>Calls a private method (a handler) by name.</summary>
        public static object Call(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) throw new MissingMethodException(target.GetType().Name, method);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        /// <summary>Calls an event handler that takes (sender, EventArgs).</summary>
        public static void Click(object target, string handler)
        {
            Call(target, handler, target, EventArgs.Empty);
        }

        public static T Get<T>(object target, string field)
        {
            for (var t = target.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return (T)f.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        /// <summary>The text of a message box or the caption of another dialog.</summary>
        public static string TextOf(Form f)
        {
            var fi = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return fi != null ? (string)fi.GetValue(f) : f.Text;
        }

        /// <summary>
        /// While the returned object lives, each modal dialog that opens is handed to answer,
        /// which closes it with a result; the texts of the dialogs are kept in Seen.
        /// </summary>
        public static Answerer Answer(Func<Form, DialogResult> answer)
        {
            return new Answerer(answer);
        }

        public sealed class Answerer : IDisposable
        {
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            readonly HashSet<Form> handled = new HashSet<Form>();
            public readonly List<string> Seen = new List<string>();

            internal Answerer(Func<Form, DialogResult> answer)
            {
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    // The newest dialog first (a message box over its dialog), one a tick.
                    var f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible && !handled.Contains(x));
                    if (f == null) return;
                    handled.Add(f);
                    Seen.Add(TextOf(f));
                    // Answered from the message loop, not inside the tick: Mono fires no tick
                    // while one runs, so a dialog that the answer opens would wait forever.
                    f.BeginInvoke((Action)(() => f.DialogResult = answer(f)));
                };
                timer.Start();
            }

            public void Dispose() { timer.Stop(); timer.Dispose(); }
        }

        /// <summary>Form_Main started as the program starts it, its startup dialog answered OK.</summary>
        public static Form_Main StartMain()
        {
            var main = new Form_Main();
            using (Answer(f => DialogResult.OK))
            {
                main.Show();
                Application.DoEvents();
            }
            return main;
        }
    }
}
