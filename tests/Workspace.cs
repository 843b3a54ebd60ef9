using System;
using System.Collections.Generic;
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
        private static List<Timer> answers = new List<Timer>();

        /// <summary>
        /// The text of each message box answered through Reply, in order.
        /// </summary>
        public static List<string> Messages = new List<string>();

        public static string Enter()
        {
            answers.ForEach(t => t.Stop());
            answers.Clear();
            Messages.Clear();
            // The folder's name holds a dot, as a project's path may.
            string dir = Path.Combine(Path.GetTempPath(), "wg.tests-" + Guid.NewGuid().ToString("N"));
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
            List<Form> open = Application.OpenForms.Cast<Form>().ToList();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form shown = Application.OpenForms.Cast<Form>().FirstOrDefault(f => !open.Contains(f));
                if (shown != null)
                {
                    timer.Stop();
                    act(shown);
                }
            };
            timer.Start();
            answers.Add(timer);
        }

        /// <summary>
        /// Answers the next message box with the given button and keeps its text.
        /// </summary>
        public static void Reply(string button)
        {
            Answer(box =>
            {
                Messages.Add(Get<string>(box, "msgbox_text"));
                Click(box, button);
            });
        }

        /// <summary>
        /// Picks the file in the next file dialog, as a user types its path and presses the button.
        /// </summary>
        public static void Choose(FileDialog dialog, string path)
        {
            // Mono's dialog opens in the last folder used, which an earlier run may have left.
            dialog.InitialDirectory = Path.GetDirectoryName(path);
            Answer(form =>
            {
                Get<ComboBox>(dialog, "fileNameComboBox").Text = path;
                Get<Button>(dialog, "openSaveButton").PerformClick();
            });
        }

        public static void Menu(Form form, string item)
        {
            Get<ToolStripMenuItem>(form, item).PerformClick();
        }

        public static WritingEditor NewWritingEditor(string file = "Untitled", Versions version = Versions.v21)
        {
            WritingEditor editor = new WritingEditor(file, "", 0, file == "Untitled", version, false, false, false, new List<Chapter>());
            editor.Show();
            return editor;
        }

        public static frmCodePerfect NewCodePerfect()
        {
            frmCodePerfect editor = new frmCodePerfect("Untitled", "", 0, true, Versions.v21, false, false, false);
            editor.Show();
            return editor;
        }

        public static RichTextBox Page(frmEditor editor, int index)
        {
            return Get<List<TabPages>>(editor, "listOfTabPages")[index].Box;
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
