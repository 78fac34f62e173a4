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
        /// <summary>The folder of MineralSearch.exe and of the tests, and the repository.</summary>
        internal static readonly string ExeFolder = Path.GetDirectoryName(typeof(MainBrowseForm).Assembly.Location);
        internal static readonly string Repo = Path.GetFullPath(Path.Combine(ExeFolder, "../../../../.."));
        /// <summary>The starter store that the first start copies into the user folder.</summary>
        internal static readonly string[] Store = { "MinSearchMain.data", "MinSearchMain.indx", "MinSearchImages.data", "MinSearchImages.indx" };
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

        /// <summary>Runs work on the UI thread; there itself, as in a dialog's answer, at once.</summary>
        internal static T Run<T>(Func<T> work)
        {
            if (!Pump.InvokeRequired) return work();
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

        /// <summary>Raises a control's own event method (OnClick, OnKeyDown, OnMouseClick ...) on the
        /// UI thread, as the control does when the user clicks or types.</summary>
        internal static void Fire(object control, string method, EventArgs e)
        {
            MethodInfo m = null;
            for (Type t = control.GetType(); m == null; t = t.BaseType)
                m = t.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly, null, new[] { e.GetType() }, null);
            Run(() => { try { m.Invoke(control, new object[] { e }); } catch (TargetInvocationException x) { throw x.InnerException; } });
        }

        internal static void Click(object form, string control)
        {
            Fire(Field<Control>(form, control), "OnClick", EventArgs.Empty);
        }

        /// <summary>Starts a handler on the UI thread that opens the modal window T, and returns
        /// that window while it is open.</summary>
        internal static T Open<T>(object target, string handler, params object[] args) where T : Form
        {
            T opened = null;
            Func<Form, bool> outer = OnDialog;
            OnDialog = f => { if (opened == null && f is T) { opened = (T)f; return true; } return outer != null && outer(f); };
            Post(() => Call(target, handler, args));
            for (int i = 0; i < 200 && opened == null; i++) Thread.Sleep(50);
            OnDialog = outer;
            if (opened == null) throw new Exception(typeof(T).Name + " did not open. Messages: " + string.Join(" / ", Messages));
            return opened;
        }

        /// <summary>Types a file name into the open or save dialog and accepts it, as a user types
        /// it and presses Open or Save; false for any other form.</summary>
        internal static bool ChooseFile(Form f, string fileName)
        {
            if (f.GetType().Name != "DialogForm") return false;
            object dialog = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = fileName;
            ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
            return true;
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

        /// <summary>A user who has never started the program: no user folder, no registration.</summary>
        internal static void EmptyUser()
        {
            CloseAll();
            if (Directory.Exists(UserFolder)) Directory.Delete(UserFolder, true);
            string ProgramData = Path.Combine(Home, "MinSearchProgramData");
            if (Directory.Exists(ProgramData)) Directory.Delete(ProgramData, true);
        }

        /// <summary>Gives the user a new user folder holding the starter store, as the first-run
        /// copy leaves it (StartTests sees the program's own copy), from the folder of
        /// MineralSearch.exe.</summary>
        internal static void NewUser()
        {
            EmptyUser();
            Directory.CreateDirectory(UserFolder);
            foreach (string name in Store)
                File.Copy(Path.Combine(ExeFolder, name), UserFolder + name);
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
