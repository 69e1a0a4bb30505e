/*
 * Test harness: runs the program's forms on one UI thread with a message loop, signed in as the
 * program signs in, and answers the modal windows the code opens (message boxes, dialogs) so that
 * nothing waits for a user. Alerts and message-box texts are recorded for the tests to check.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace renritia.Tests
{
    public static class Ui
    {
        static Control marshal;
        static readonly object gate = new object(), startGate = new object();

        /// <summary>Alerts (md.all.alert) and message-box texts, in the order they appeared.</summary>
        public static readonly List<string> Messages = new List<string>();

        /// <summary>
        /// Called on the UI thread for every modal window other than a message box; a test sets it
        /// to fill in and close a dialog its code opens. Returns true when it handled the window.
        /// </summary>
        public static Func<Form, bool> OnDialog = f => false;

        /// <summary>The answer given to a message box with Yes/No or OK/Cancel buttons.</summary>
        public static DialogResult Answer = DialogResult.Yes;

        static void Start()
        {
            if (marshal != null) return;
            var ready = new ManualResetEvent(false);
            var t = new Thread(() =>
            {
                marshal = new Control();
                marshal.CreateControl();
                IntPtr h = marshal.Handle;
                md.all.alertHook = (msg, icon) => { lock (gate) Messages.Add(msg); };
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) => CloseModals();
                timer.Start();
                if (!Program.SignIn(ConfigurationManager.AppSettings["userno"]))
                    throw new InvalidOperationException("no user to sign in");
                ready.Set();
                Application.Run();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
        }

        static void CloseModals()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
            {
                if (!f.Modal || !f.Visible) continue;
                if (f.GetType().FullName.StartsWith("System.Windows.Forms.MessageBox"))
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    lock (gate) Messages.Add(text == null ? f.Text : (string)text.GetValue(f));
                    bool yesNo = f.Controls.Cast<Control>().Any(c => c.Text == "Yes" || c.Text == "&Yes");
                    f.DialogResult = yesNo ? (Answer == DialogResult.Yes ? DialogResult.Yes : DialogResult.No) : Answer == DialogResult.Yes ? DialogResult.OK : Answer;
                }
                else if (!OnDialog(f))
                {
                    f.DialogResult = DialogResult.Cancel;
                }
            }
        }

        /// <summary>Runs code on the UI thread and gives back its result (exceptions are passed on).</summary>
        public static T Run<T>(Func<T> f)
        {
            lock (startGate) Start();
            Exception error = null;
            T result = default(T);
            marshal.Invoke((MethodInvoker)(() =>
            {
                try { result = f(); }
                catch (Exception e) { error = e; }
            }));
            if (error != null) throw new Exception("on the UI thread: " + error.Message, error);
            return result;
        }

        public static void Run(Action a) => Run(() => { a(); return 0; });

        /// <summary>Lets the UI thread handle its pending messages (timers, painting).</summary>
        public static void Pump(int ms = 300)
        {
            Thread.Sleep(ms);
            Run(() => Application.DoEvents());
        }

        public static void ClearMessages() { lock (gate) Messages.Clear(); }

        public static bool Said(string text) { lock (gate) return Messages.Any(m => m != null && m.Contains(text)); }

        /// <summary>Calls a form's handler by name (they are private in the forms), as its button would.</summary>
        public static void Click(object form, string handler)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) throw new MissingMethodException(form.GetType().Name, handler);
            Run(() => { try { m.Invoke(form, new object[] { null, EventArgs.Empty }); } catch (TargetInvocationException e) { throw e.InnerException; } });
        }

        /// <summary>A field of a form (its controls are private fields).</summary>
        public static T Field<T>(object form, string name)
        {
            for (Type t = form.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (f != null) return (T)f.GetValue(form);
            }
            throw new MissingFieldException(form.GetType().Name, name);
        }

        /// <summary>The open form of a type that appeared last (forms opened with Show()).</summary>
        public static T Open<T>() where T : Form => Run(() => Application.OpenForms.OfType<T>().LastOrDefault());

        /// <summary>Closes every open form except the harness' own.</summary>
        public static void CloseAll() => Run(() =>
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) f.Dispose();
        });
    }
}
