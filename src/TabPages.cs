using System.Windows.Forms;

namespace Writing_Ghost_v2
{
    /// <summary>
    /// One page of a project: the box that holds its text and what the editors keep about it.
    /// </summary>
    public class TabPages
    {
        private RichTextBox _Box;

        public TabPages(CodeMode codeMode, string name, string text, RichTextBox box)
        {
            CodeMode = codeMode;
            Name = name;
            _Box = box;
            FileName = "";
        }

        public RichTextBox Box { get { return _Box; } }
        public string Name { get; set; }
        public CodeMode CodeMode { get; set; }
        public string FileName { get; set; }
        public int PageNum { get; set; }
        public int Chapter { get; set; }
        public int WordCount { get; set; }
        public bool Changed { get; set; }
        public int ScrollPos { get; set; }
    }
}
