/*
 * Drives the code editor frmCodePerfect through its menus and checks what they leave behind: files
 * written to the directory that Workspace.Enter returns, tab captions, text colours, language
 * ticks and the lines of the error list. Each test calls Workspace.Enter first. A handler passed
 * to Workspace.Answer, or a reply set with Workspace.Reply, is put in place before the click that
 * opens a dialog, so the dialog is dismissed and the test does not stop on it. Most tests dispose
 * the editor they make; the revisions test instead ends by closing it until it is disposed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Writing_Ghost_v2;
using Xunit;

namespace Tests
{
    public class CodePerfectTests
    {
        [Fact]
        public void NewCodeProjectOpensCodePerfectAsTheEditor()
        {
            Workspace.Enter();
            string title = null;
            Type opened = null;
            Workspace.RunProgram(new string[0], main =>
            {
                // The Yes answer is queued before the menu click, because that click raises a
                // question that has to be answered before the title can be read.
                Workspace.Answer(box => Workspace.Click(box, "Yes"));
                Workspace.Get<ToolStripMenuItem>(main, "codeProjectToolStripMenuItem").PerformClick();
                title = main.Text;
                // Catches the window that btnEditor opens, records its type and closes it, so the
                // test goes on after the click.
                Workspace.Answer(editor => { opened = editor.GetType(); editor.Close(); });
                Workspace.Get<Button>(main, "btnEditor").PerformClick();
            });

            Assert.EndsWith("(Code Perfect) - Untitled", title);
            Assert.Equal(typeof(frmCodePerfect), opened);
        }

        [Fact]
        public void SaveAllSavesEveryCodeTab()
        {
            string dir = Workspace.Enter();
            frmCodePerfect editor = new frmCodePerfect("Untitled", "", 0, true, Versions.v21, false, false, false);
            editor.Show();
            // Adds a second tab, so Save All has two pages to write, as the tab count check below
            // confirms.
            Workspace.Get<ToolStripMenuItem>(editor, "cToolStripMenuItem1").PerformClick();
            List<TabPages> pages = Workspace.Get<List<TabPages>>(editor, "listOfTabPages");
            TabControl tabs = Workspace.Get<TabControl>(editor, "tabWriting");
            for (int i = 0; i < tabs.TabCount; i++)
            {
                // Each tab is selected before its FileName is set, so that every page has a file
                // name when Save All runs and no save dialog is needed.
                tabs.SelectedIndex = i;
                pages[i].FileName = Path.Combine(dir, "file" + i + ".cs");
                pages[i].Box.Text = "int x = " + i + ";";
            }

            Workspace.Get<ToolStripMenuItem>(editor, "saveAllToolStripMenuItem").PerformClick();

            Assert.Equal(2, tabs.TabCount);
            Assert.Equal("int x = 0;", File.ReadAllText(Path.Combine(dir, "file0.cs")));
            Assert.Equal("int x = 1;", File.ReadAllText(Path.Combine(dir, "file1.cs")));
            // After saving, the tab caption shows the file's name without its directory.
            Assert.Equal("file1.cs", tabs.TabPages[1].Text);
            editor.Dispose();
        }

        /// <summary>
        /// Runs Check Errors on a new editor whose first page holds the given code and collects
        /// what it reports. Found errors arrive as lines of the ErrorBox list, while a clean result
        /// arrives as the text of a plain message box, so both cases end up as strings in one list.
        /// </summary>
        private static List<string> CheckErrors(string code)
        {
            frmCodePerfect editor = Workspace.NewCodePerfect();
            Workspace.Page(editor, 0).Text = code;
            List<string> found = new List<string>();
            Workspace.Answer(form =>
            {
                if (form is ErrorBox)
                {
                    found.AddRange(Workspace.Get<ListBox>(form, "lstErrors").Items.Cast<string>());
                    form.Close();
                }
                else
                {
                    found.Add(Workspace.Get<string>(form, "msgbox_text"));
                    Workspace.Click(form, "OK");
                }
            });
            Workspace.Menu(editor, "checkErrorsToolStripMenuItem");
            editor.Dispose();
            return found;
        }

        [Fact]
        public void CheckErrorsReportsMissingBracketsWithTheirLines()
        {
            Workspace.Enter();
            Assert.Equal(new[] { "Error: Line 2\tExpecting ')' - missing brackets" }, CheckErrors("int x = 1;\nf(g(x);\n"));
            Assert.Equal(new[] { "Error: Line 2\tExpecting '(' - missing brackets" }, CheckErrors("int x = 1;\nf(x));\n"));
            Assert.Equal(new[] { "Error: Line 7\tExpecting '}' - missing brackets" }, CheckErrors("void f()\n{\nint x;\nif (x) {\nx++;\n}\n"));
            Assert.Equal(new[] { "Error: Line 3\tExpecting ')' - missing brackets" }, CheckErrors("void f(\n{\n}"));
            Assert.Equal(new[] { "There are no errors with this code!" }, CheckErrors("void f()\n{\nint x = (1 + 2);\n}\n"));
        }

        [Fact]
        public void ColourCodingMarksKeywordsCommentsAndStrings()
        {
            Workspace.Enter();
            frmCodePerfect editor = Workspace.NewCodePerfect();
            RichTextBox box = Workspace.Page(editor, 0);
            // The text mixes a keyword inside a word ("print"), a keyword inside a string ("if"),
            // a keyword inside a comment and an empty string, so each rule of the colouring can be
            // checked on its own.
            box.Text = "x = 1; int print;\nstring s = \"if\"; // if note\nswitch(s) { }\ns = \"\"";

            // Colour coding ends with a message box, and this reply is queued before the menu
            // click so that the box gets an OK.
            Workspace.Reply("OK");
            Workspace.Menu(editor, "checkColorcodingToolStripMenuItem");

            // Selects the first character of the first match of the given text and returns its
            // colour. For example "int " is first found at index 7, after "x = 1; ".
            Func<string, Color> colourOf = word => { box.Select(box.Text.IndexOf(word), 1); return box.SelectionColor; };
            Assert.Equal(Color.Blue, colourOf("int "));
            // "int" inside "print" stays black, so keywords are matched only as whole words.
            Assert.Equal(Color.Black, colourOf("rint"));
            Assert.Equal(Color.Blue, colourOf("string"));
            // The quoted "if" is brown rather than blue, so string colour wins over keyword
            // colour.
            Assert.Equal(Color.Brown, colourOf("\"if"));
            Assert.Equal(Color.Green, colourOf("// if"));
            Assert.Equal(Color.Blue, colourOf("switch"));
            Assert.Equal(Color.Brown, colourOf("\"\""));
            Assert.Equal(Color.Black, colourOf("x ="));
            editor.Dispose();
        }

        [Fact]
        public void CheckErrorsAndColourCodingActOnThePageOnScreen()
        {
            Workspace.Enter();
            frmCodePerfect editor = Workspace.NewCodePerfect();
            Workspace.Page(editor, 0).Text = "int a = 1;\n";
            // Check Errors and colour coding are then run with the second tab selected, to show
            // they act only on the page on screen.
            Workspace.Menu(editor, "cToolStripMenuItem1");
            RichTextBox box = Workspace.Page(editor, 1);
            box.Text = "int x = 1;\nf(g(x);\n";
            List<string> found = null;
            Workspace.Answer(form => { found = Workspace.Get<ListBox>(form, "lstErrors").Items.Cast<string>().ToList(); form.Close(); });
            Workspace.Menu(editor, "checkErrorsToolStripMenuItem");
            Assert.Equal(new[] { "Error: Line 2\tExpecting ')' - missing brackets" }, found);

            Workspace.Reply("OK");
            Workspace.Menu(editor, "checkColorcodingToolStripMenuItem");
            box.Select(0, 3);
            Assert.Equal(Color.Blue, box.SelectionColor);
            Workspace.Page(editor, 0).Select(0, 3);
            // The first page, which also starts with "int", is not coloured, because colour coding
            // ran only on the second page.
            Assert.NotEqual(Color.Blue, Workspace.Page(editor, 0).SelectionColor);
            editor.Dispose();
        }

        [Fact]
        public void NewAndOpenedCodeFilesTickTheirLanguageAndChangeLanguageTicksIt()
        {
            string dir = Workspace.Enter();
            frmCodePerfect editor = Workspace.NewCodePerfect();
            TabControl tabs = Workspace.Get<TabControl>(editor, "tabWriting");
            Func<string> ticks = () => string.Join(",", new[] { "cToolStripMenuItem", "cCToolStripMenuItem", "hTToolStripMenuItem" }
                .Where(item => Workspace.Get<ToolStripMenuItem>(editor, item).Checked));
            Workspace.Menu(editor, "cCToolStripMenuItem1");
            Assert.Equal("cCToolStripMenuItem", ticks());
            Workspace.Menu(editor, "hTMLCSSJSPHPToolStripMenuItem");
            Assert.Equal("hTToolStripMenuItem", ticks());
            Workspace.Menu(editor, "cToolStripMenuItem1");

            // The first page is created with no language, and each page made from the New menu
            // gets the language of its item.
            Assert.Equal(new[] { CodeMode.none, CodeMode.cplusplus, CodeMode.html, CodeMode.csharp_xna },
                Workspace.Get<List<TabPages>>(editor, "listOfTabPages").Select(p => p.CodeMode).ToArray());
            tabs.SelectedIndex = 2;
            Assert.Equal("hTToolStripMenuItem", ticks());
            tabs.SelectedIndex = 1;
            Assert.Equal("cCToolStripMenuItem", ticks());

            // Ticking C# changes the language of the page on screen (page 2, index 1) instead of
            // making a new page.
            Workspace.Menu(editor, "cToolStripMenuItem");
            Assert.Equal(CodeMode.csharp_xna, Workspace.Get<List<TabPages>>(editor, "listOfTabPages")[1].CodeMode);
            Assert.Equal("cToolStripMenuItem", ticks());

            File.WriteAllText(Path.Combine(dir, "b.cs"), "int b;");
            tabs.SelectedIndex = 2;
            // Opening a .cs file over the HTML page ticks C#, and the tick stays after leaving the
            // page and coming back.
            Workspace.Choose(Workspace.Get<OpenFileDialog>(editor, "diaOpenFile"), Path.Combine(dir, "b.cs"));
            Workspace.Menu(editor, "openToolStripMenuItem");
            Assert.Equal("cToolStripMenuItem", ticks());
            tabs.SelectedIndex = 0;
            tabs.SelectedIndex = 2;
            Assert.Equal("cToolStripMenuItem", ticks());
            editor.Dispose();
        }

        [Fact]
        public void CodeFilesAreSavedOpenedAndRestoredFromRevisions()
        {
            string dir = Workspace.Enter();
            frmCodePerfect editor = Workspace.NewCodePerfect();
            TabControl tabs = Workspace.Get<TabControl>(editor, "tabWriting");
            Workspace.Menu(editor, "cToolStripMenuItem1");
            RichTextBox box = Workspace.Page(editor, 1);
            box.Text = "int a;";
            // Typing into a page that has never been saved adds an asterisk to its caption.
            Assert.Equal("Page2*", tabs.TabPages[1].Text);

            Workspace.Choose(Workspace.Get<SaveFileDialog>(editor, "diaSaveFile"), Path.Combine(dir, "a.cs"));
            Workspace.Menu(editor, "saveToolStripMenuItem");
            Assert.Equal("int a;", File.ReadAllText(Path.Combine(dir, "a.cs")));
            Assert.Equal("a.cs", tabs.TabPages[1].Text);

            Workspace.Menu(editor, "createToolStripMenuItem");
            // Revisions of a.cs are stored in a folder named after the file without its extension,
            // and the first one is revision0.cs.
            Assert.Equal("int a;", File.ReadAllText(Path.Combine(dir, "a/revision0.cs")));
            box.Text = "int changed;";
            // Restoring asks first, and the Yes answer lets the saved revision replace "int
            // changed;".
            Workspace.Reply("Yes");
            Workspace.Get<ToolStripMenuItem>(editor, "restoreRevisionToolStripMenuItem").DropDownItems[0].PerformClick();
            Assert.Equal("int a;", box.Text);

            File.WriteAllText(Path.Combine(dir, "b.cs"), "int b;");
            tabs.SelectedIndex = 0;
            Workspace.Choose(Workspace.Get<OpenFileDialog>(editor, "diaOpenFile"), Path.Combine(dir, "b.cs"));
            Workspace.Menu(editor, "openToolStripMenuItem");
            Assert.Equal("int b;", Workspace.Page(editor, 0).Text);
            Assert.Equal("b.cs", tabs.TabPages[0].Text);

            // The first close, answered Yes while the first tab is selected, leaves the window
            // open. After tab 1 is selected, a second close with Yes disposes it.
            Workspace.Reply("Yes");
            editor.Close();
            Assert.True(editor.Visible);
            tabs.SelectedIndex = 1;
            Workspace.Reply("Yes");
            editor.Close();
            Assert.True(editor.IsDisposed);
        }

        [Fact]
        public void ForLoopSnippetIsBuiltFromIterationsAndIncrement()
        {
            Workspace.Enter();
            frmCodePerfect editor = Workspace.NewCodePerfect();
            RichTextBox box = Workspace.Page(editor, 0);
            DialogResult afterBadInput = DialogResult.OK;
            Action<string, string> snippet = (iterations, increment) =>
            {
                Workspace.Answer(form =>
                {
                    Workspace.Get<TextBox>(form, "txtIterations").Text = iterations;
                    Workspace.Get<TextBox>(form, "txtIncrement").Text = increment;
                    // For the "x" case, the first Add is made with input that is not a number. The
                    // message it raises gets OK, the dialog's result is recorded as None, which
                    // keeps the dialog open, and then Add is clicked again with 4.
                    if (iterations == "x")
                    {
                        Workspace.Reply("OK");
                        Workspace.Click(form, "Add");
                        afterBadInput = form.DialogResult;
                        Workspace.Get<TextBox>(form, "txtIterations").Text = "4";
                    }
                    Workspace.Click(form, "Add");
                });
                Workspace.Menu(editor, "forLoopToolStripMenuItem");
            };

            snippet("10", "3");
            // With an increment of 3 the loop steps with "i += 3".
            Assert.Equal("for (int i=0; i < 10; i += 3)\n{\n\n}", box.Text);
            box.Text = "";
            snippet("5", "1");
            // An increment of 1 gives "i++" instead of "i += 1".
            Assert.Equal("for (int i=0; i < 5; i++)\n{\n\n}", box.Text);
            box.Text = "";
            snippet("x", "1");
            Assert.Equal(DialogResult.None, afterBadInput);
            Assert.Equal("for (int i=0; i < 4; i++)\n{\n\n}", box.Text);
            Assert.Equal(new[] { "Iterations field expecting an integer." }, Workspace.Messages);
            editor.Dispose();
        }
    }
}
