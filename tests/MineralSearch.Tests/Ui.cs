using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace MineralSearch.Tests
{
    /// <summary>
    /// Runs the program's windows on one thread with its own message loop, as the program does,
    /// answers the modal dialogs they open and records what the message boxes said.
    /// </summary>
    internal static class Ui
    {
        static readonly Control Pump;
        static readonly HashSet<Form> Seen = new HashSet<Form>();

        /// <summary>The text of every message box, in order.</summary>
        internal static readonly List<string> Messages = new List<string>();
        /// <summary>Answers for the next message boxes; when empty, a box gets its first button.</summary>
        internal static readonly Queue<DialogResult> Answers = new Queue<DialogResult>();
        /// <summary>Called on the UI thread for each other modal form; when null, or when it returns
        /// false, the form is cancelled.</summary>
        internal static Func<Form, bool> OnDialog;
        /// <summary>Names of the modal forms (other than message boxes) that were shown, in order.</summary>
        internal static readonly List<string> Dialogs = new List<string>();
        /// <summary>An exception that reached the program's thread exception handler.</summary>
        internal static Exception Unhandled;

        internal static string Home { get { return Environment.GetFolderPath(Environment.SpecialFolder.Personal); } }
        internal static string UserFolder { get { return Path.Combine(Home, "MineralSearch4") + Path.DirectorySeparatorChar; } }

        static Ui()
        {
            Control made = null;
            ManualResetEvent ready = new ManualResetEvent(false);
            Thread t = new Thread(() =>
            {
                Application.ThreadException += (s, e) => Unhandled = e.Exception;
                made = new Control();
                made.CreateControl();
                System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 50 };
                watch.Tick += (s, e) => Answer();
                watch.Start();
                ready.Set();
                // Closing the program's main window ends the thread's message loop, as it ends
                // the program; the loop starts again for the next test.
                for (;;) Application.Run();
            });
            t.SetApartmentState(ApartmentState.STA);
            t.IsBackground = true;
            t.Start();
            ready.WaitOne();
            Pump = made;
        }

        static void Answer()
        {
            foreach (Form f in OpenForms())
            {
                if (!f.Modal || !f.Visible || !Seen.Add(f)) continue;
                f.VisibleChanged += Forget;
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(f));
                    Button[] buttons = (Button[])f.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    // Mono's message box buttons carry their answer in their text only.
                    string answer = Answers.Count > 0 ? Answers.Dequeue().ToString() : buttons[0].Text.Replace("&", "");
                    buttons.First(b => b != null && b.Text.Replace("&", "") == answer).PerformClick();
                    continue;
                }
                Dialogs.Add(f.GetType().Name);
                if (OnDialog == null || !OnDialog(f)) f.DialogResult = DialogResult.Cancel;
            }
        }

        // A form kept for reuse (the glossary, a file dialog) is answered again when it shows again.
        static void Forget(object sender, EventArgs e)
        {
            Form f = (Form)sender;
            if (f.Visible) return;
            Seen.Remove(f);
            f.VisibleChanged -= Forget;
        }

        internal static List<Form> OpenForms()
        {
            return Application.OpenForms.Cast<Form>().ToList();
        }

        /// <summary>Starts work on the UI thread and returns at once.</summary>
        internal static void Post(Action work)
        {
            Pump.BeginInvoke(work);
        }

        internal static T Run<T>(Func<T> work)
        {
            T result = default(T);
            Exception error = null;
            IAsyncResult call = Pump.BeginInvoke((MethodInvoker)(() => { try { result = work(); } catch (Exception e) { error = e; } }));
            if (!call.AsyncWaitHandle.WaitOne(60000))
                throw new TimeoutException("The UI thread did not finish in 60 s. Open: " + string.Join(", ", OpenForms().Select(f => f.GetType().Name)) + ". Messages: " + string.Join(" / ", Messages));
            if (error != null) throw new Exception(error.Message, error);
            return result;
        }

        internal static void Run(Action work)
        {
            Run<object>(() => { work(); return null; });
        }

        /// <summary>Lets the UI thread run until no modal form has been open for a while.</summary>
        internal static void Settle()
        {
            int quiet = 0;
            for (int i = 0; i < 400 && quiet < 6; i++)
            {
                Thread.Sleep(50);
                bool open = Run(() => { Application.DoEvents(); foreach (Form f in Application.OpenForms) if (f.Modal) return true; return false; });
                quiet = open ? 0 : quiet + 1;
            }
        }

        /// <summary>Calls a private or internal method of the program's own classes, such as a
        /// button's click handler, on the UI thread.</summary>
        internal static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            return Run(() => { try { return m.Invoke(target, args); } catch (TargetInvocationException e) { throw e.InnerException; } });
        }

        internal static T Field<T>(object target, string name)
        {
            Type type = target.GetType();
            while (type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance) == null) type = type.BaseType;
            return (T)type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }

        internal static string Text(object form, string control)
        {
            return Run(() => Field<Control>(form, control).Text);
        }

        internal static void Type(object form, string control, string text)
        {
            Run(() => Field<Control>(form, control).Text = text);
        }

        /// <summary>The names on the main window's tiles, as the user sees them.</summary>
        internal static string[] Shown(MainBrowseForm main)
        {
            return Run(() => Enumerable.Range(1, 18).Select(n => Field<Label>(main, "Picture" + n + "TopLabel").Text).Where(t => t != "").ToArray());
        }

        /// <summary>Closes what an earlier test left open, so the program starts as the only instance.</summary>
        internal static void CloseAll()
        {
            Answers.Clear();
            OnDialog = null;
            foreach (Form f in Run(() => OpenForms()))
                if (f is MainBrowseForm) Close(f);
            Run(() => OpenForms().ForEach(f => { if (!(f is MainBrowseForm)) f.Dispose(); }));
        }

        /// <summary>Gives the user a new user folder holding the starter store, as the first-run
        /// copy leaves it. Under the test host the program's start folder is the host's, so the
        /// copy is made here from the folder of MineralSearch.exe.</summary>
        internal static void NewUser()
        {
            CloseAll();
            if (Directory.Exists(UserFolder)) Directory.Delete(UserFolder, true);
            string ProgramData = Path.Combine(Home, "MinSearchProgramData");
            if (Directory.Exists(ProgramData)) Directory.Delete(ProgramData, true);
            Directory.CreateDirectory(UserFolder);
            string exeDir = Path.GetDirectoryName(typeof(MainBrowseForm).Assembly.Location);
            foreach (string name in new[] { "MinSearchMain.data", "MinSearchMain.indx", "MinSearchImages.data", "MinSearchImages.indx" })
                File.Copy(Path.Combine(exeDir, name), UserFolder + name);
        }

        /// <summary>Starts the main window as the program does; with fresh, as a new user.</summary>
        internal static MainBrowseForm StartMain(bool fresh = true)
        {
            if (fresh) NewUser();
            Messages.Clear();
            Dialogs.Clear();
            Unhandled = null;
            MainBrowseForm form = Run(() => { MainBrowseForm f = new MainBrowseForm(); f.Show(); return f; });
            Settle();
            return form;
        }

        /// <summary>Closes a window; for the main window also the single-instance mutex, which
        /// the program leaves to the end of its process.</summary>
        internal static void Close(Form form)
        {
            Run(() => form.Close());
            Settle();
            if (form is MainBrowseForm)
            {
                Mutex single = Field<Mutex>(form, "SingleInstanceMutex");
                if (single != null) Run(() => single.Close());
            }
        }
    }
}
