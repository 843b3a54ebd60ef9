using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Writing_Ghost_v2;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartLoadsTheMainWindowWithTheRecentProjects()
        {
            string dir = Workspace.Enter();
            // One entry: a display name line and a path line. The path need not exist for the
            // entry to be listed at start-up.
            File.WriteAllText(Path.Combine(dir, "Projects/recent.txt"), "story\n/somewhere/story.wgs\n");

            string title = null;
            List<string> recent = new List<string>();
            Workspace.RunProgram(new string[0], main =>
            {
                title = main.Text;
                foreach (ToolStripItem item in Workspace.Get<ToolStripMenuItem>(main, "recentProjectsToolStripMenuItem").DropDownItems)
                {
                    // The item is cast to ToolStrip2 to read the path it keeps, since its visible
                    // text is only the name.
                    recent.Add(item.Text + "|" + ((ToolStrip2)item).FileName);
                }
            });

            Assert.EndsWith("Untitled", title);
            Assert.Equal(new[] { "story|/somewhere/story.wgs" }, recent);
        }

        [Fact]
        public void SavedProjectOpensInTheMainWindow()
        {
            string dir = Workspace.Enter();
            Directory.CreateDirectory(Path.Combine(dir, "Projects/story"));
            string file = Path.Combine(dir, "Projects/story/story.wgs");

            // The project path lies under Projects/story, and the page files are expected in that
            // same folder (rtf2.rtf is checked below).
            WritingEditor editor = new WritingEditor(file, "", 0, false, Versions.v21, false, false, true, new List<Chapter>());
            editor.Show();
            Workspace.Get<RichTextBox>(editor, "rtf1").Text = "Once upon a time";
            // addPage is private and called by reflection. It creates the second page, whose box
            // is then reached through listOfTabPages.
            Workspace.Call(editor, "addPage");
            Workspace.Get<List<TabPages>>(editor, "listOfTabPages")[1].Box.Text = "The end";
            Workspace.Get<TextBox>(editor, "txtCopyright").Text = "(c) the author";
            editor.saveFile();
            editor.Close();

            // PassSave is expected to be set once saveFile has completed.
            Assert.True(editor.PassSave);
            Assert.True(File.Exists(Path.Combine(dir, "Projects/story/rtf2.rtf")));

            List<string> pages = new List<string>();
            string copyright = null;
            bool editorEnabled = false, editMenu = false;
            Workspace.RunProgram(new[] { file }, main =>
            {
                foreach (TabPage page in Workspace.Get<TabControl>(main, "tabWriting").TabPages)
                {
                    pages.Add(page.Controls[0].Text.Trim());
                }
                copyright = Workspace.Get<TextBox>(main, "txtCopyright").Text;
                editorEnabled = Workspace.Get<Button>(main, "btnEditor").Enabled;
                editMenu = Workspace.Get<ToolStripMenuItem>(main, "EditToolStripMenuItem").Enabled;
            });

            Assert.Equal(new[] { "Once upon a time", "The end" }, pages);
            Assert.Equal("(c) the author", copyright);
            // A project saved in the current format opens with the editor button and edit menu
            // enabled, unlike a 2.0 project.
            Assert.True(editorEnabled);
            Assert.True(editMenu);
        }
    }
}
