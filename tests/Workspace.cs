using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;
using Writing_Ghost_v2;
using Version = Writing_Ghost_v2.Version;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Each test runs in a working folder of its own, laid out as the program's output folder is.
    /// </summary>
    public static class Workspace
    {
        public static string Enter()
        {
            string dir = Path.Combine(Path.GetTempPath(), "wg-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Projects"));
            Directory.CreateDirectory(Path.Combine(dir, "SpellChecker"));
            File.WriteAllText(Path.Combine(dir, "Projects/recent.txt"), "");
            File.WriteAllText(Path.Combine(dir, "SpellChecker/wordlist.txt"), "a\nthe\nstory\n");
            File.WriteAllText(Path.Combine(dir, "SpellChecker/customlist.txt"), "");
            Directory.SetCurrentDirectory(dir);
            Version.ProjectTitle = "Untitled";
            Version.ProjectAuthor = "Anonymous";
            Version.ProjectCopyright = "";
            Version.ProjectDescription = "";
            Version.VersionID = Versions.v21;
            return dir;
        }

        /// <summary>
        /// Runs the program's own Main and hands its main window to check once it has loaded.
        /// </summary>
        public static void RunProgram(string[] args, Action<frmMain> check)
        {
            Exception failure = null;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                frmMain main = Application.OpenForms.OfType<frmMain>().First();
                try { check(main); }
                catch (Exception ex) { failure = ex; }
                main.Close();
            };
            timer.Start();
            typeof(frmMain).Assembly.GetType("Writing_Ghost_v2.Program")
                .GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { args });
            if (failure != null)
            {
                ExceptionDispatchInfo.Capture(failure).Throw();
            }
        }

        /// <summary>
        /// Hands the next window that opens (a message box or a dialog) to act, from a timer, so
        /// the call that shows it modally returns.
        /// </summary>
        public static void Answer(Action<Form> act)
        {
            int open = Application.OpenForms.Count;
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                if (Application.OpenForms.Count > open)
                {
                    timer.Stop();
                    act(Application.OpenForms[Application.OpenForms.Count - 1]);
                }
            };
            timer.Start();
        }

        public static void Click(Control owner, string text)
        {
            foreach (Control control in owner.Controls)
            {
                if (control is Button && control.Text == text)
                {
                    ((Button)control).PerformClick();
                    return;
                }
                Click(control, text);
            }
        }

        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                if (field != null)
                {
                    return (T)field.GetValue(owner);
                }
            }
            throw new MissingFieldException(owner.GetType().Name, name);
        }

        public static object Call(object owner, string name, params object[] args)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                MethodInfo method = t.GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly,
                    null, args.Select(a => a.GetType()).ToArray(), null);
                if (method != null)
                {
                    try { return method.Invoke(owner, args); }
                    catch (TargetInvocationException ex) { ExceptionDispatchInfo.Capture(ex.InnerException).Throw(); }
                }
            }
            throw new MissingMethodException(owner.GetType().Name, name);
        }
    }
}
