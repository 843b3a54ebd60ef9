using System.Windows.Forms;

namespace Writing_Ghost_v2
{
    /// <summary>
    /// A menu item that carries the file it opens (recent projects, revisions).
    /// </summary>
    public class ToolStrip2 : ToolStripMenuItem
    {
        private string _FileName;

        public ToolStrip2(string text, string fileName) : base(text)
        {
            _FileName = fileName;
        }

        public string FileName { get { return _FileName; } }
    }
}
