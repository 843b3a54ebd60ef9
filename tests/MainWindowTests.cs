/*
 * Drives the program's main window to check several behaviours: opening 2.0 and 1.1 project files,
 * recovering from an unreadable one, keeping the recent-projects menu, refusing bad page numbers
 * in the goto box, and resetting for a new project. Each test calls Workspace.Enter for a fresh
 * working folder and builds any project files by hand with helpers that copy the stored formats.
 * It then runs the program's Main with a callback that reads controls by field name. A reply is
 * queued before each step that shows a modal box, and the box texts are compared afterwards with
 * Workspace.Messages. Values are copied out of the callback and asserted only after Main returns.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Writing_Ghost_v2;
using Xunit;

namespace Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Encodes as the editor's methods do: each of them adds 1 and multiplies by 1.
        /// </summary>
        private static string Encode(string text)
        {
            // Each character becomes its code plus one, in decimal, followed by the letter a. So
            // "1#" (codes 49 and 35) becomes "50a36a", and a file holds only digits and a's after
            // its prefix.
            return string.Concat(text.Select(c => (c + 1) + "a"));
        }

        /// <summary>
        /// A 2.0 project: '&amp;', the method digit, then the page count, the pages and the
        /// copyright, split by '#'.
        /// </summary>
        private static string WriteVersion20(string name, params string[] pages)
        {
            // The path is made absolute so it can be passed to Main or OpenFileExt and matches the
            // full paths the recent list is expected to write back.
            string file = Path.GetFullPath("Projects/" + name + ".wgs");
            // Only the part after "&0" is encoded, and each page is wrapped in a minimal RTF
            // group. Pages "First" and "Second" of project "old" give the plain text 2#{\rtf1
            // First}#{\rtf1 Second}#(c) old before encoding.
            File.WriteAllText(file, "&0" + Encode(pages.Length + "#" + string.Join("#", pages.Select(p => @"{\rtf1 " + p + "}")) + "#(c) " + name));
            return file;
        }

        private static List<string> Pages(frmMain main)
        {
            // Takes the first control of each tab and trims its text, so a page loaded from RTF
            // comes back as its visible words, one entry per tab in tab order.
            return Workspace.Get<TabControl>(main, "tabWriting").TabPages.Cast<TabPage>().Select(p => p.Controls[0].Text.Trim()).ToList();
        }

        private static List<string> Recent(frmMain main)
        {
            // Returns the menu texts in display order, so index 0 is the entry at the top of the
            // recent list.
            return Workspace.Get<ToolStripMenuItem>(main, "recentProjectsToolStripMenuItem").DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToList();
        }

        [Fact]
        public void OpensVersion20ProjectAndResetsOnACorruptOne()
        {
            Workspace.Enter();
            string file = WriteVersion20("old", "First", "Second");
            // '%' is the prefix a 2.1 save writes (see SavingAnOlderProjectAsksBeforeUpgrading),
            // but the body is not in the encoded form, so opening this file is expected to fail.
            File.WriteAllText("Projects/bad.wgs", "%0x");
            List<string> pages = null, afterBad = null;
            string title = null, copyright = null, titleAfterBad = null;
            Color editable = Color.Empty;
            // These flags start at the opposite of what is asserted, so the False checks can only
            // pass if the callback really read the controls.
            bool editMenu = true, editor = true;

            Workspace.RunProgram(new[] { file }, main =>
            {
                pages = Pages(main);
                title = main.Text;
                copyright = Workspace.Get<TextBox>(main, "txtCopyright").Text;
                editable = Workspace.Get<Label>(main, "lblEditable").ForeColor;
                editMenu = Workspace.Get<ToolStripMenuItem>(main, "EditToolStripMenuItem").Enabled;
                editor = Workspace.Get<Button>(main, "btnEditor").Enabled;

                // The reply must be queued before OpenFileExt, because the error box is shown
                // modally inside that call and only the timer can close it so the call returns.
                Workspace.Reply("OK");
                main.OpenFileExt(Path.GetFullPath("Projects/bad.wgs"));
                titleAfterBad = main.Text;
                afterBad = Pages(main);
            });

            Assert.Equal(new[] { "First", "Second" }, pages);
            Assert.EndsWith("old [VERSION 2.0]", title);
            Assert.Equal("(c) old", copyright);
            // A 2.0 project is shown as not editable: the label turns red and both the edit menu
            // and the editor button are disabled.
            Assert.Equal(Color.Red, editable);
            Assert.False(editMenu);
            Assert.False(editor);
            Assert.Equal(new[] { "Failed to load file, file may be missing." }, Workspace.Messages);
            // After the failed load the window is expected to fall back to an untitled project
            // with one blank page, not keep the pages of old.
            Assert.EndsWith(" - Untitled", titleAfterBad);
            Assert.Equal(new[] { "" }, afterBad);
        }

        [Fact]
        public void Version20ProjectIsEditedUpgradedOnceAndOpensAgain()
        {
            Workspace.Enter();
            string file = WriteVersion20("old", "First", "Second");
            Directory.CreateDirectory("Projects/old");
            // Per-page RTF files are written in a folder named after the project, holding the same
            // two pages as the packed file.
            File.WriteAllText("Projects/old/rtf1.rtf", @"{\rtf1 First}");
            File.WriteAllText("Projects/old/rtf2.rtf", @"{\rtf1 Second}");
            List<string> titles = new List<string>(), pages = null, chapters = null;

            Workspace.RunProgram(new[] { file }, main =>
            {
                // The editor opened by btnEditor blocks the click, so its script is queued first
                // and runs from a timer. Disposing it in finally lets PerformClick return even if
                // a step throws.
                Workspace.Answer(editor =>
                {
                    try
                    {
                        titles.Add(editor.Text);
                        Workspace.Menu(editor, "AddPageToolStripMenuItem");
                        Workspace.Reply("OK");
                        // The new third page is selected and empty, so the count reads 0 for the
                        // page and 2 for both the chapter and the total: one word each from First
                        // and Second.
                        Workspace.Menu(editor, "wordCountToolStripMenuItem");
                        Workspace.Reply("OK");
                        // The first save is cancelled at the upgrade warning. Messages ends with
                        // that single warning, so the second save goes through without asking
                        // again and the title loses its version suffix.
                        Workspace.Menu(editor, "SaveToolStripMenuItem");
                        Workspace.Reply("Cancel");
                        Workspace.Menu(editor, "SaveToolStripMenuItem");
                        titles.Add(editor.Text);
                        Workspace.Menu(editor, "ExitToolStripMenuItem");
                    }
                    finally { editor.Dispose(); }
                });
                Workspace.Get<Button>(main, "btnEditor").PerformClick();
                titles.Add(main.Text);
                pages = Pages(main);
                chapters = Workspace.Get<ToolStripMenuItem>(main, "chaptersToolStripMenuItem").DropDownItems.Cast<ToolStripMenuItem>()
                    .Select(c => c.Text + ":" + string.Join(",", c.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text))).ToList();
            });

            Assert.EndsWith(" - old [VERSION 2.0]", titles[0]);
            Assert.EndsWith(" - old", titles[1]);
            Assert.EndsWith(" - old", titles[2]);
            Assert.Equal(new[] { "Word Count this page:\t0\nWord Count this chapter:\t2\nWord Count total:\t\t2", "Saving in version 2.1 will save the file in the new format. If you continue you won't be able to use the file in older versions anymore." }, Workspace.Messages);
            // The page added in the editor appears in the main window after the editor closes, so
            // the window reloads what the editor saved.
            Assert.Equal(new[] { "First", "Second", "" }, pages);
            // The main window lists each chapter with its page numbers counted from 1; all three
            // pages fall in the default chapter.
            Assert.Equal(new[] { "Uncategorized:1,2,3" }, chapters);
        }

        [Fact]
        public void OpensVersion11ProjectThroughTheLookUpList()
        {
            Workspace.Enter();
            string file = Path.GetFullPath("Projects/oldest.wgs");
            List<string> pages = null;
            string title = null, copyright = null;

            Workspace.RunProgram(new string[0], main =>
            {
                // The look-up list is only readable once the window has loaded, which is why the
                // file is built inside the callback rather than before Main.
                List<string> lookUp = Workspace.Get<ListBox>(main, "lstLookUp").Items.Cast<string>().ToList();
                string text = @"1#{\rtf1 Page one}#(c) me";
                // Each character is replaced by (its index in the look-up list + 5) * 3 followed
                // by "a", so the character at index 0 becomes "15a". Unlike the 2.0 files, no
                // prefix character is written.
                File.WriteAllText(file, string.Concat(text.Select(c => (lookUp.IndexOf(c.ToString()) + 5) * 3 + "a")));
                main.OpenFileExt(file);
                pages = Pages(main);
                title = main.Text;
                copyright = Workspace.Get<TextBox>(main, "txtCopyright").Text;
            });

            Assert.Equal(new[] { "Page one" }, pages);
            // The window is expected to recognise the prefixless form as a 1.1 project and mark
            // the title with that version.
            Assert.EndsWith("oldest [VERSION 1.1]", title);
            Assert.Equal("(c) me", copyright);
        }

        [Fact]
        public void RecentListKeepsThreeNewestFirstAndOffersToRemoveMissingFiles()
        {
            string dir = Workspace.Enter();
            // recent.txt holds two lines per entry, a display name and then a path. This path does
            // not exist, so clicking the entry should raise the removal question.
            File.WriteAllText("Projects/recent.txt", "gone\n/nowhere/gone.wgs\n");
            List<string> afterRemove = null, afterFour = null, afterReopen = null;

            Workspace.RunProgram(new string[0], main =>
            {
                // Yes on the question removes the entry, and the menu is expected to be empty
                // afterwards.
                Workspace.Reply("Yes");
                Workspace.Get<ToolStripMenuItem>(main, "recentProjectsToolStripMenuItem").DropDownItems[0].PerformClick();
                afterRemove = Recent(main);
                // Opening four projects in turn leaves only the three newest in the list, newest
                // first, so p1 drops out.
                foreach (string name in new[] { "p1", "p2", "p3", "p4" })
                {
                    main.OpenFileExt(WriteVersion20(name, "x"));
                }
                afterFour = Recent(main);
                // Reopening a listed project moves it to the top instead of adding a second entry,
                // giving p3, p4, p2.
                main.OpenFileExt(Path.GetFullPath("Projects/p3.wgs"));
                afterReopen = Recent(main);
            });

            Assert.Equal(new[] { "This shortcut no longer points to a valid file!\n Would you like to remove it from the list?" }, Workspace.Messages);
            Assert.Empty(afterRemove);
            Assert.Equal(new[] { "p4", "p3", "p2" }, afterFour);
            Assert.Equal(new[] { "p3", "p4", "p2" }, afterReopen);
            // The file on disk mirrors the menu: name and full path pairs in the same order.
            Assert.Equal(new[] { "p3", Path.Combine(dir, "Projects/p3.wgs"), "p4", Path.Combine(dir, "Projects/p4.wgs"), "p2", Path.Combine(dir, "Projects/p2.wgs") },
                File.ReadAllLines("Projects/recent.txt"));
        }

        [Fact]
        public void GotoPageRefusesNumbersOutOfRangeAndText()
        {
            Workspace.Enter();
            string file = WriteVersion20("book", "one", "two");
            List<int> selected = new List<int>();

            Workspace.RunProgram(new[] { file }, main =>
            {
                ToolStripTextBox box = Workspace.Get<ToolStripTextBox>(main, "boxGoto");
                TabControl tabs = Workspace.Get<TabControl>(main, "tabWriting");
                // With 2 pages, "2" selects index 1. "3" is out of range and "x" is not a number,
                // so both show the range message and leave the selection on index 1.
                foreach (string typed in new[] { "2", "3", "x" })
                {
                    box.Text = typed;
                    // A reply is queued only where a box is expected; a spare one would stay
                    // waiting and answer some later window.
                    if (typed != "2")
                    {
                        Workspace.Reply("OK");
                    }
                    // The private key handler is called directly with Enter, as a key press in the
                    // box would raise it.
                    Workspace.Call(main, "boxGoto_KeyDown", box, new KeyEventArgs(Keys.Enter));
                    selected.Add(tabs.SelectedIndex);
                }
            });

            Assert.Equal(new[] { 1, 1, 1 }, selected);
            Assert.Equal(new[] { "Value must be between 1 and 2", "Value must be between 1 and 2" }, Workspace.Messages);
        }

        [Fact]
        public void NewWritingProjectResetsTheWindow()
        {
            Workspace.Enter();
            string file = WriteVersion20("book", "one", "two");
            string title = null, copyright = null;
            int tabs = 0;
            bool chapters = true, editor = false;

            Workspace.RunProgram(new[] { file }, main =>
            {
                // The menu item is expected to ask a question while a project is open; Yes lets
                // the reset go ahead.
                Workspace.Reply("Yes");
                Workspace.Get<ToolStripMenuItem>(main, "writingProjectToolStripMenuItem").PerformClick();
                title = main.Text;
                tabs = Workspace.Get<TabControl>(main, "tabWriting").TabCount;
                copyright = Workspace.Get<TextBox>(main, "txtCopyright").Text;
                chapters = Workspace.Get<ToolStripMenuItem>(main, "chaptersToolStripMenuItem").Enabled;
                editor = Workspace.Get<Button>(main, "btnEditor").Enabled;
            });

            Assert.EndsWith(" - Untitled", title);
            Assert.Equal(1, tabs);
            Assert.Equal("", copyright);
            Assert.False(chapters);
            Assert.True(editor);
        }
    }
}
