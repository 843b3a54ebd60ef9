/*
 * Exercises the writing editor directly, without the program's message loop. It covers page
 * editing, inserted symbols and dates, word counts, find and replace, spell check, the chapter
 * manager, project properties and permissions, and saving. Most tests open a fresh untitled editor
 * through Workspace.NewWritingEditor, reach its private controls and lists by field name, and
 * press menu items and buttons. A reply is queued before any step that shows a modal box. Page
 * texts are read from listOfTabPages and chapters from listOfChapters, so the assertions check the
 * editor's own model and not only its tabs. Each test disposes the editor at the end.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Writing_Ghost_v2;
using Xunit;
using Version = Writing_Ghost_v2.Version;

namespace Tests
{
    public class WritingEditorTests
    {
        /// <summary>
        /// Returns the trimmed text of each page in listOfTabPages order, which is expected to
        /// match the tab order.
        /// </summary>
        private static List<string> Texts(frmEditor editor)
        {
            return Workspace.Get<List<TabPages>>(editor, "listOfTabPages").Select(p => p.Box.Text.Trim()).ToList();
        }

        /// <summary>
        /// Each chapter is written as "number title:pages", with pages by their zero-based PageNum.
        /// For example, "0 Uncategorized:0,1,2" means three pages in the default chapter.
        /// </summary>
        private static List<string> Chapters(frmEditor editor)
        {
            return Workspace.Get<List<Chapter>>(editor, "listOfChapters")
                .Select(c => c.ChapterNumber + " " + c.Title + ":" + string.Join(",", c.TabPages.Select(p => p.PageNum))).ToList();
        }

        [Fact]
        public void RightClickMenuBulletsActOnTheSelectedPage()
        {
            Workspace.Enter();
            WritingEditor editor = Workspace.NewWritingEditor();
            RichTextBox box = Workspace.Get<RichTextBox>(editor, "rtf1");

            // Mono keeps no bullets, so the indent the handler sets is what shows it ran.
            Workspace.Menu(editor, "bulletsToolStripMenuItem1");

            Assert.Equal(20, box.BulletIndent);
            editor.Dispose();
        }

        [Fact]
        public void SymbolAndDateGoIntoThePageAtTheCaretKeepingItsFormatting()
        {
            Workspace.Enter();
            WritingEditor editor = Workspace.NewWritingEditor();
            RichTextBox box = Workspace.Page(editor, 0);
            box.Text = "Me 2026";
            box.SelectionAlignment = HorizontalAlignment.Center;
            // Places the caret after "Me ", at index 3, with nothing selected.
            box.Select(3, 0);

            Workspace.Menu(editor, "symbolsToolStripMenuItem");
            // The symbols window is expected to open without blocking, since Single finds it right
            // after the menu call returns.
            Form symbols = Application.OpenForms.OfType<frmSymbols>().Single();
            Workspace.Click(symbols, "©");
            symbols.Dispose();
            Assert.Equal("Me ©2026", box.Text);

            box.Select(0, 0);
            Workspace.Menu(editor, "dateAndTimeToolStripMenuItem");
            // The date is inserted at the caret at index 0, so the text begins with a digit and
            // ends its date part with two digits before "Me ©2026".
            Assert.Matches(@"^\d.*\d\dMe ©2026$", box.Text);
            // Both insertions must keep the paragraph's centring set before them.
            Assert.Equal(HorizontalAlignment.Center, box.SelectionAlignment);
            editor.Dispose();
        }

        [Fact]
        public void PagesAreAddedInsertedSplitRemovedAndCleared()
        {
            Workspace.Enter();
            WritingEditor editor = Workspace.NewWritingEditor();
            TabControl tabs = Workspace.Get<TabControl>(editor, "tabWriting");
            Workspace.Page(editor, 0).Text = "Hello world";
            Workspace.Menu(editor, "AddPageToolStripMenuItem");
            Workspace.Page(editor, 1).Text = "Last";

            tabs.SelectedIndex = 0;
            // A blank page is inserted after the selected first page, pushing "Last" to index 2.
            Workspace.Menu(editor, "InsertPageToolStripMenuItem");
            Assert.Equal(new[] { "Hello world", "", "Last" }, Texts(editor));

            tabs.SelectedIndex = 0;
            // The caret sits after "Hello ", so the split gives "Hello" and "world" (the space is
            // hidden by Trim), and the tab labels are renumbered Page1 to Page4.
            Workspace.Page(editor, 0).Select(6, 0);
            Workspace.Menu(editor, "splitPageToolStripMenuItem");
            Assert.Equal(new[] { "Hello", "world", "", "Last" }, Texts(editor));
            Assert.Equal(new[] { "Page1", "Page2", "Page3", "Page4" }, tabs.TabPages.Cast<TabPage>().Select(t => t.Text));

            tabs.SelectedIndex = 2;
            Workspace.Reply("Yes");
            // After Yes, the blank page at index 2 is removed, and the PageNum values close the
            // gap to 0, 1, 2.
            Workspace.Menu(editor, "RemovePageToolStripMenuItem");
            Assert.Equal(new[] { "Hello", "world", "Last" }, Texts(editor));
            Assert.Equal(new[] { 0, 1, 2 }, Workspace.Get<List<TabPages>>(editor, "listOfTabPages").Select(p => p.PageNum));

            tabs.SelectedIndex = 1;
            Workspace.Reply("OK");
            // Clear shows a box answered with OK and empties only the selected page.
            Workspace.Menu(editor, "clearPageToolStripMenuItem");
            Assert.Equal(new[] { "Hello", "", "Last" }, Texts(editor));
            editor.Dispose();
        }

        [Fact]
        public void RemovingTheFocusedPageOrTheLastOneKeepsTheEditorRunning()
        {
            Workspace.Enter();
            WritingEditor editor = Workspace.NewWritingEditor();
            TabControl tabs = Workspace.Get<TabControl>(editor, "tabWriting");
            Workspace.Page(editor, 0).Text = "First";
            Workspace.Menu(editor, "AddPageToolStripMenuItem");
            Workspace.Page(editor, 1).Text = "Second";
            Workspace.Menu(editor, "AddPageToolStripMenuItem");
            Workspace.Page(editor, 2).Text = "Third";
            // The third page holds focus, so the first removal takes out a focused control.
            Workspace.Page(editor, 2).Focus();
            Assert.True(Workspace.Page(editor, 2).Focused);

            Workspace.Reply("Yes");
            // The final result shows this removal took "Third", and the next one, with index 0
            // selected, takes "First".
            Workspace.Menu(editor, "RemovePageToolStripMenuItem");
            tabs.SelectedIndex = 0;
            Workspace.Reply("Yes");
            Workspace.Menu(editor, "RemovePageToolStripMenuItem");
            Assert.Equal(new[] { "Second" }, Texts(editor));
            // The remaining page must be the selected tab and visible after its neighbours are
            // removed.
            Assert.Equal(tabs.SelectedTab, Workspace.Page(editor, 0).Parent);
            Assert.True(Workspace.Page(editor, 0).Visible);

            Workspace.Reply("Yes");
            Workspace.Menu(editor, "RemovePageToolStripMenuItem");
            // Removing the only page leaves one empty page rather than none.
            Assert.Equal(new[] { "" }, Texts(editor));
            editor.Dispose();
        }

        [Fact]
        public void WordCountCountsThePageTheChapterAndTheWhole()
        {
            Workspace.Enter();
            WritingEditor editor = Workspace.NewWritingEditor();
            Workspace.Page(editor, 0).Text = "one two\nthree";
            Workspace.Menu(editor, "AddPageToolStripMenuItem");
            Workspace.Page(editor, 1).Text = "four five";
            Workspace.Menu(editor, "AddPageToolStripMenuItem");
            Workspace.Page(editor, 2).Text = "six";
            Workspace.Get<ToolStripTextBox>(editor, "toolStripAddNewChapter").Text = "Two";
            // The handler is called with Return, as pressing Enter in the toolbar box would, to
            // add chapter "Two".
            Workspace.Call(editor, "toolStripAddNewChapter_KeyDown", editor, new KeyEventArgs(Keys.Return));

            Workspace.Reply("OK");
            Workspace.Menu(editor, "wordCountToolStripMenuItem");
            Workspace.Reply("OK");
            // The label click is expected to show the same box and to set the label to the page
            // count.
            Workspace.Call(editor, "lblWordCount_Click", editor, System.EventArgs.Empty);

            // The pages hold 3 words ("two" and "three" are split by a newline), 2 and 1, giving
            // the total 6. The counts show that the selected third page alone forms the new
            // chapter, so page and chapter both read 1.
            string counts = "Word Count this page:\t1\nWord Count this chapter:\t1\nWord Count total:\t\t6";
            Assert.Equal(new[] { counts, counts }, Workspace.Messages);
            Assert.Equal("Word Count: 1", Workspace.Get<Label>(editor, "lblWordCount").Text);
            editor.Dispose();
        }

        [Fact]
        public void FindNextFollowsCaseWholeWordsAndPages()
        {
            Workspace.Enter();
            WritingEditor editor = Workspace.NewWritingEditor();
            TabControl tabs = Workspace.Get<TabControl>(editor, "tabWriting");
            RichTextBox first = Workspace.Page(editor, 0);
            first.Text = "The cat sat on the Cat mat";
            Workspace.Menu(editor, "AddPageToolStripMenuItem");
            Workspace.Page(editor, 1).Text = "concat cat";
            tabs.SelectedIndex = 0;
            Button findNext = Workspace.Get<Button>(editor, "btnFindNext");
            List<int> found = new List<int>();

            Workspace.Menu(editor, "findAndReplaceToolStripMenuItem");
            Workspace.Get<TextBox>(editor, "txtFind").Text = "cat";
            // Case is ignored at first: "cat" is found at 4, then "Cat" at 19 in "The cat sat on
            // the Cat mat".
            findNext.PerformClick();
            found.Add(first.SelectionStart);
            findNext.PerformClick();
            found.Add(first.SelectionStart);

            Workspace.Get<CheckBox>(editor, "chkCase").Checked = true;
            // With case on, the only lowercase match on this page is at 4, so the search wraps
            // back to 4.
            findNext.PerformClick();
            found.Add(first.SelectionStart);
            findNext.PerformClick();
            found.Add(first.SelectionStart);
            Assert.Equal(new[] { 4, 19, 4, 4 }, found);

            Workspace.Get<TextBox>(editor, "txtFind").Text = "mat cat";
            Workspace.Reply("OK");
            // A phrase not in the text is reported with a message box.
            findNext.PerformClick();
            Assert.Equal(new[] { "The search string does not exist!" }, Workspace.Messages);

            Workspace.Get<TextBox>(editor, "txtFind").Text = "cat";
            Workspace.Get<CheckBox>(editor, "chkWholeWords").Checked = true;
            Workspace.Get<RadioButton>(editor, "rdoAll").Checked = true;
            tabs.SelectedIndex = 1;
            // With whole words and all pages, the search starts on page 2 and skips the "cat"
            // inside "concat" at 3, stopping at 7.
            findNext.PerformClick();
            Assert.Equal(1, tabs.SelectedIndex);
            Assert.Equal(7, Workspace.Page(editor, 1).SelectionStart);
            editor.Dispose();
        }

        [Fact]
        public void ReplaceAndReplaceAllKeepTheFormattingOnThisPageOrAllPages()
        {
            Workspace.Enter();
            WritingEditor editor = Workspace.NewWritingEditor();
            RichTextBox first = Workspace.Page(editor, 0);
            first.Text = "cat Cat cat concat";
            first.SelectionAlignment = HorizontalAlignment.Center;
            Workspace.Menu(editor, "AddPageToolStripMenuItem");
            Workspace.Page(editor, 1).Text = "a Cat cat";
            Workspace.Menu(editor, "findAndReplaceToolStripMenuItem");
            Workspace.Get<TextBox>(editor, "txtFind").Text = "Cat";
            Workspace.Get<TextBox>(editor, "txtReplace").Text = "dog";

            Workspace.Get<TabControl>(editor, "tabWriting").SelectedIndex = 0;
            Workspace.Get<Button>(editor, "btnFindNext").PerformClick();
            // Find Next ignores case and selects "cat" at 0, so Replace changes only that word.
            Workspace.Get<Button>(editor, "btnReplace").PerformClick();
            Assert.Equal(new[] { "dog Cat cat concat", "a Cat cat" }, Texts(editor));

            Workspace.Get<CheckBox>(editor, "chkWholeWords").Checked = true;
            // With whole words on, Replace All changes every standalone match on this page,
            // whatever its case, and leaves "concat" and the second page alone.
            Workspace.Get<Button>(editor, "btnReplaceAll").PerformClick();
            Assert.Equal(new[] { "dog dog dog concat", "a Cat cat" }, Texts(editor));

            Workspace.Get<CheckBox>(editor, "chkCase").Checked = true;
            Workspace.Get<RadioButton>(editor, "rdoAll").Checked = true;
            // With case matched across all pages, only the "Cat" on the second page is left to
            // replace.
            Workspace.Get<Button>(editor, "btnReplaceAll").PerformClick();
            Assert.Equal(new[] { "dog dog dog concat", "a dog cat" }, Texts(editor));
            // Collapsing the selection at 0 reads the first paragraph's alignment, which must
            // survive the replacements.
            first.Select(0, 0);
            Assert.Equal(HorizontalAlignment.Center, first.SelectionAlignment);
            editor.Dispose();
        }

        [Fact]
        public void SpellCheckAddsWordsAndIgnoresThemForTheSession()
        {
            Workspace.Enter();
            WritingEditor editor = Workspace.NewWritingEditor();
            Workspace.Page(editor, 0).Text = "the story";
            Workspace.Menu(editor, "AddPageToolStripMenuItem");
            Workspace.Page(editor, 1).Text = "a zorp and teh";

            // The word list from Workspace.Enter holds only "a", "the" and "story", so the first
            // page passes and "zorp" on the second page is reported and selected there.
            Workspace.Menu(editor, "SpellCheckToolStripMenuItem");
            TextBox word = Workspace.Get<TextBox>(editor, "txtCheckSpell");
            Assert.Equal("zorp", word.Text);
            Assert.Equal("zorp", Workspace.Page(editor, 1).SelectedText);

            // Add Word writes "zorp" to customlist.txt and moves on to the next unknown word,
            // "and".
            Workspace.Get<Button>(editor, "btnAddWord").PerformClick();
            Assert.Equal("and", word.Text);
            Workspace.Get<Button>(editor, "btnIgnoreAll").PerformClick();
            Workspace.Reply("OK");
            // Ignore All skips "and", and Ignore Once skips "teh". With nothing left, the "No
            // errors" box appears.
            Workspace.Get<Button>(editor, "btnIgnoreOnce").PerformClick();
            Assert.Equal(new[] { "zorp" }, File.ReadAllLines("SpellChecker/customlist.txt"));
            Assert.Equal(new[] { "No errors were found" }, Workspace.Messages);

            Workspace.Page(editor, 0).Text = "the story and teh";
            // In a second run, "and" stays ignored for the session, but "teh", ignored only once,
            // is reported again.
            Workspace.Menu(editor, "SpellCheckToolStripMenuItem");
            Assert.Equal("teh", word.Text);
            editor.Dispose();
        }

        [Fact]
        public void SpellCheckReplaceAllAndIgnoreAllOfferNoLaterInstance()
        {
            Workspace.Enter();
            WritingEditor editor = Workspace.NewWritingEditor();
            Workspace.Page(editor, 0).Text = "zorp and zorp teh and";
            Workspace.Menu(editor, "SpellCheckToolStripMenuItem");
            TextBox word = Workspace.Get<TextBox>(editor, "txtCheckSpell");
            List<string> offered = new List<string> { word.Text };

            Workspace.Get<TextBox>(editor, "txtReplaceSpell").Text = "story";
            // Replace All swaps both "zorp" in the page for the replacement, so the next word
            // offered is "and".
            Workspace.Get<Button>(editor, "btnReplaceAllSpell").PerformClick();
            offered.Add(word.Text);
            // Ignore All on "and" passes over its second occurrence, so "teh" comes next.
            Workspace.Get<Button>(editor, "btnIgnoreAll").PerformClick();
            offered.Add(word.Text);
            Workspace.Reply("OK");
            Workspace.Get<Button>(editor, "btnIgnoreOnce").PerformClick();

            Assert.Equal(new[] { "zorp", "and", "teh" }, offered);
            Assert.Equal("story and story teh and", Workspace.Page(editor, 0).Text);
            Assert.Equal(new[] { "No errors were found" }, Workspace.Messages);
            editor.Dispose();
        }

        [Fact]
        public void ChapterManagerAddsInsertsMovesAndDeletesChapters()
        {
            Workspace.Enter();
            WritingEditor editor = Workspace.NewWritingEditor();
            Workspace.Menu(editor, "AddPageToolStripMenuItem");
            Workspace.Menu(editor, "AddPageToolStripMenuItem");
            Workspace.Menu(editor, "openChapterManagerToolStripMenuItem");
            TreeView tree = Workspace.Get<TreeView>(editor, "treeChapterList");
            TextBox title = Workspace.Get<TextBox>(editor, "txtAddChapter");

            title.Text = "One";
            // Add Chapter appends at the end, after the default chapter 0.
            Workspace.Get<Button>(editor, "btnAddChapter").PerformClick();
            title.Text = "Two";
            Workspace.Get<Button>(editor, "btnAddChapter").PerformClick();
            tree.SelectedNode = tree.Nodes[1];
            title.Text = "Zero";
            // With "One" selected, Insert Chapter places "Zero" before it at number 1 and
            // renumbers the chapters after it.
            Workspace.Get<Button>(editor, "btnInsertChapter").PerformClick();
            Assert.Equal(new[] { "0 Uncategorized:0,1,2", "1 Zero:", "2 One:", "3 Two:" }, Chapters(editor));

            tree.SelectedNode = tree.Nodes[3];
            // Moving "Two" up swaps it with "One"; moving "Zero" down below swaps it with "Two".
            Workspace.Get<Button>(editor, "btnMoveChapUp").PerformClick();
            Assert.Equal(new[] { "0 Uncategorized:0,1,2", "1 Zero:", "2 Two:", "3 One:" }, Chapters(editor));
            tree.SelectedNode = tree.Nodes[1];
            Workspace.Get<Button>(editor, "btnMoveChapDown").PerformClick();
            Assert.Equal(new[] { "0 Uncategorized:0,1,2", "1 Two:", "2 Zero:", "3 One:" }, Chapters(editor));

            Workspace.Get<TabControl>(editor, "tabWriting").SelectedIndex = 2;
            ToolStripMenuItem setChapter = Workspace.Get<ToolStripMenuItem>(editor, "setPageChapterToolStripMenuItem");
            // The opening handler builds the drop-down, whose item index equals the chapter
            // number. Page 2 goes to chapter 2 ("Zero"), and page 1 to chapter 3 ("One").
            Workspace.Call(editor, "setPageChapterToolStripMenuItem_DropDownOpening", setChapter, System.EventArgs.Empty);
            setChapter.DropDownItems[2].PerformClick();
            Workspace.Get<TabControl>(editor, "tabWriting").SelectedIndex = 1;
            Workspace.Call(editor, "setPageChapterToolStripMenuItem_DropDownOpening", setChapter, System.EventArgs.Empty);
            setChapter.DropDownItems[3].PerformClick();
            Assert.Equal(new[] { "0 Uncategorized:0", "1 Two:", "2 Zero:2", "3 One:1" }, Chapters(editor));

            tree.SelectedNode = tree.Nodes[2];
            Workspace.Reply("OK");
            // Deleting "Zero" returns its page 2 to the default chapter and renumbers "One" to 2.
            // The page in "One" has its Chapter field updated to match, and the tree labels show
            // the new numbers.
            Workspace.Get<Button>(editor, "btnDeleteChapter").PerformClick();
            Assert.Equal(new[] { "0 Uncategorized:0,2", "1 Two:", "2 One:1" }, Chapters(editor));
            Assert.Equal(new[] { "Uncategorized", "Two (#1)", "One (#2)" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(2, Workspace.Get<List<TabPages>>(editor, "listOfTabPages")[1].Chapter);

            tree.SelectedNode = tree.Nodes[2].Nodes[0];
            title.Text = "Half";
            // With a page node under "One" selected, the new chapter goes in before "One".
            Workspace.Get<Button>(editor, "btnInsertChapter").PerformClick();
            tree.SelectedNode = null;
            title.Text = "First";
            // With nothing selected, the insert goes right after the default chapter, at number 1.
            Workspace.Get<Button>(editor, "btnInsertChapter").PerformClick();
            Assert.Equal(new[] { "0 Uncategorized:0,2", "1 First:", "2 Two:", "3 Half:", "4 One:1" }, Chapters(editor));
            editor.Dispose();
        }

        [Fact]
        public void SetPageChapterAfterAMoveTakesThePageOutOfItsChapter()
        {
            Workspace.Enter();
            WritingEditor editor = Workspace.NewWritingEditor();
            TabControl tabs = Workspace.Get<TabControl>(editor, "tabWriting");
            Workspace.Menu(editor, "AddPageToolStripMenuItem");
            // The call creates "Middle" while the added page is selected; then "Intro" is created
            // with the first page selected. The final state shows each call placed the selected
            // page in its new chapter.
            Workspace.Call(editor, "AddNewChapterRemote", "Middle");
            tabs.SelectedIndex = 0;
            Workspace.Call(editor, "AddNewChapterRemote", "Intro");
            Workspace.Menu(editor, "openChapterManagerToolStripMenuItem");
            TreeView tree = Workspace.Get<TreeView>(editor, "treeChapterList");
            // Node 2 is "Intro"; moving it up puts "Middle" at number 2.
            tree.SelectedNode = tree.Nodes[2];
            Workspace.Get<Button>(editor, "btnMoveChapUp").PerformClick();

            tabs.SelectedIndex = 0;
            ToolStripMenuItem setChapter = Workspace.Get<ToolStripMenuItem>(editor, "setPageChapterToolStripMenuItem");
            Workspace.Call(editor, "setPageChapterToolStripMenuItem_DropDownOpening", setChapter, System.EventArgs.Empty);
            // Item 2 is now "Middle". The page leaves "Intro" and is appended after page 1, so
            // "Intro" ends empty and the order reads 1,0.
            setChapter.DropDownItems[2].PerformClick();
            Assert.Equal(new[] { "0 Uncategorized:", "1 Intro:", "2 Middle:1,0" }, Chapters(editor));
            editor.Dispose();
        }

        [Fact]
        public void ChaptersPropertiesAndPermissionsAreSavedAndReadByTheMainWindow()
        {
            string dir = Workspace.Enter();
            Directory.CreateDirectory("Projects/book");
            string file = Path.Combine(dir, "Projects/book/book.wgs");
            WritingEditor editor = Workspace.NewWritingEditor(file);
            Workspace.Menu(editor, "AddPageToolStripMenuItem");
            Workspace.Menu(editor, "AddPageToolStripMenuItem");
            Workspace.Get<ToolStripTextBox>(editor, "toolStripAddNewChapter").Text = "Two";
            // The chapter "Two" is created while the third page is selected, which the main window
            // later lists as page "3".
            Workspace.Call(editor, "toolStripAddNewChapter_KeyDown", editor, new KeyEventArgs(Keys.Return));
            Workspace.Answer(form =>
            {
                // The title holds '#' and is expected to come back as "My Book".
                Workspace.Get<TextBox>(form, "txtTitle").Text = "My #Book";
                Workspace.Get<TextBox>(form, "txtAuthor").Text = "Me";
                Workspace.Get<TextBox>(form, "txtCopyright").Text = "2026";
                Workspace.Get<TextBox>(form, "txtDescription").Text = "A tale";
                Workspace.Click(form, "OK");
            });
            // The properties dialog is modal, so its answer is queued before the menu call.
            Workspace.Menu(editor, "projectPropertiesToolStripMenuItem");
            Workspace.Answer(form =>
            {
                Workspace.Get<CheckBox>(form, "chkEdit").Checked = true;
                Workspace.Click(form, "OK");
            });
            // The permissions answer is expected to make the main window show lblEditable green
            // and lblCopyable red, with the edit menu disabled.
            Workspace.Menu(editor, "changePermissionsToolStripMenuItem");
            editor.saveFile();
            editor.Dispose();
            // The title is a shared static value. It is reset so the later check reads what the
            // main window loaded, not what the editor left behind.
            Version.ProjectTitle = "Untitled";

            List<string> chapters = null, pagesOfTwo = null;
            string properties = null;
            int jumped = -1;
            bool editMenu = true;
            System.Drawing.Color editable = System.Drawing.Color.Empty, copyable = System.Drawing.Color.Empty;
            Workspace.RunProgram(new[] { file }, main =>
            {
                ToolStripMenuItem menu = Workspace.Get<ToolStripMenuItem>(main, "chaptersToolStripMenuItem");
                chapters = menu.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToList();
                pagesOfTwo = ((ToolStripMenuItem)menu.DropDownItems[1]).DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).ToList();
                // Clicking the chapter is expected to jump to its first page, tab index 2.
                menu.DropDownItems[1].PerformClick();
                jumped = Workspace.Get<TabControl>(main, "tabWriting").SelectedIndex;
                properties = string.Join("|", Version.ProjectTitle, Version.ProjectAuthor, Version.ProjectCopyright, Version.ProjectDescription);
                editable = Workspace.Get<Label>(main, "lblEditable").ForeColor;
                copyable = Workspace.Get<Label>(main, "lblCopyable").ForeColor;
                editMenu = Workspace.Get<ToolStripMenuItem>(main, "EditToolStripMenuItem").Enabled;
            });

            Assert.Equal(new[] { "Uncategorized", "Two" }, chapters);
            Assert.Equal(new[] { "3" }, pagesOfTwo);
            Assert.Equal(2, jumped);
            Assert.Equal("My Book|Me|2026|A tale", properties);
            Assert.Equal(System.Drawing.Color.LightGreen, editable);
            Assert.Equal(System.Drawing.Color.Red, copyable);
            Assert.False(editMenu);
        }

        [Fact]
        public void ClosingKeepsANewProjectWhoseSaveIsCancelledAndItSavesOutsideProjects()
        {
            string dir = Workspace.Enter();
            WritingEditor editor = Workspace.NewWritingEditor();
            Workspace.Page(editor, 0).Text = "Once";
            SaveFileDialog save = Workspace.Get<SaveFileDialog>(editor, "diaSaveFile");

            Workspace.Answer(box =>
            {
                // The dialog answer is queued from inside the first handler, so it waits for the
                // window that Yes opens, not for the message box already shown.
                Workspace.Answer(dialog => Workspace.Click(dialog, "Cancel"));
                Workspace.Click(box, "Yes");
            });
            editor.Close();
            // Cancelling the save dialog keeps an unsaved new project open.
            Assert.True(editor.Visible);

            Directory.CreateDirectory("elsewhere");
            Workspace.Answer(dialog =>
            {
                // A permissions window is expected after the path is chosen, and OK lets the save
                // finish.
                Workspace.Answer(permissions => Workspace.Click(permissions, "OK"));
                Workspace.Get<ComboBox>(save, "fileNameComboBox").Text = Path.Combine(dir, "elsewhere/story.wgs");
                Workspace.Get<Button>(save, "openSaveButton").PerformClick();
            });
            editor.saveFile();
            editor.Close();

            // After a completed save, closing disposes the editor without asking again.
            Assert.True(editor.IsDisposed);
            // The project file goes into a folder named after it beside the chosen path, while the
            // page files are expected under Projects/story.
            Assert.True(File.Exists("elsewhere/story/story.wgs"));
            Assert.True(File.Exists("Projects/story/rtf1.rtf"));
        }

        [Fact]
        public void SavingAnOlderProjectAsksBeforeUpgrading()
        {
            string dir = Workspace.Enter();
            Directory.CreateDirectory("Projects/old");
            string file = Path.Combine(dir, "Projects/old/old.wgs");
            WritingEditor editor = Workspace.NewWritingEditor(file, Versions.v20);

            // Cancelling the upgrade warning must leave no file written.
            Workspace.Reply("Cancel");
            editor.saveFile();
            Assert.False(File.Exists(file));

            Workspace.Reply("OK");
            editor.saveFile();
            // The saved file starts with '%', the prefix of the new format.
            Assert.StartsWith("%", File.ReadAllText(file));
            // Each save attempt shows the warning, so the cancel does not stop it from being asked
            // a second time.
            Assert.Equal(2, Workspace.Messages.Count);
            Assert.StartsWith("Saving in version 2.1 will save the file in the new format.", Workspace.Messages[0]);
            editor.Dispose();
        }
    }
}
