using System.Collections.Generic;
using System.Windows.Forms;
using Writing_Ghost_v2;
using Xunit;

namespace Tests
{
    public class WritingEditorTests
    {
        [Fact]
        public void RightClickMenuBulletsActOnTheSelectedPage()
        {
            Workspace.Enter();
            WritingEditor editor = new WritingEditor("Untitled", "", 0, true, Versions.v21, false, false, false, new List<Chapter>());
            editor.Show();
            RichTextBox box = Workspace.Get<RichTextBox>(editor, "rtf1");

            // Mono keeps no bullets, so the indent the handler sets is what shows it ran.
            Workspace.Get<ToolStripMenuItem>(editor, "bulletsToolStripMenuItem1").PerformClick();

            Assert.Equal(20, box.BulletIndent);
            editor.Dispose();
        }
    }
}
