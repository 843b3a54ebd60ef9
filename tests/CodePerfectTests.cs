using System;
using System.Collections.Generic;
using System.IO;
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
                Workspace.Answer(box => Workspace.Click(box, "Yes"));
                Workspace.Get<ToolStripMenuItem>(main, "codeProjectToolStripMenuItem").PerformClick();
                title = main.Text;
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
            Workspace.Get<ToolStripMenuItem>(editor, "cToolStripMenuItem1").PerformClick();
            List<TabPages> pages = Workspace.Get<List<TabPages>>(editor, "listOfTabPages");
            TabControl tabs = Workspace.Get<TabControl>(editor, "tabWriting");
            for (int i = 0; i < tabs.TabCount; i++)
            {
                tabs.SelectedIndex = i;
                pages[i].FileName = Path.Combine(dir, "file" + i + ".cs");
                pages[i].Box.Text = "int x = " + i + ";";
            }

            Workspace.Get<ToolStripMenuItem>(editor, "saveAllToolStripMenuItem").PerformClick();

            Assert.Equal(2, tabs.TabCount);
            Assert.Equal("int x = 0;", File.ReadAllText(Path.Combine(dir, "file0.cs")));
            Assert.Equal("int x = 1;", File.ReadAllText(Path.Combine(dir, "file1.cs")));
            Assert.Equal("file1.cs", tabs.TabPages[1].Text);
            editor.Dispose();
        }
    }
}
