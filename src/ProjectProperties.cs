using System.Windows.Forms;

namespace Writing_Ghost_v2
{
    /// <summary>
    /// The project's title, author, copyright and description. The main window shows them
    /// read-only; the editors read them back after OK.
    /// </summary>
    public partial class ProjectProperties : Form
    {
        public ProjectProperties(string title, string author, string copyright, string description, bool readOnly)
        {
            InitializeComponent();
            txtTitle.Text = title;
            txtAuthor.Text = author;
            txtCopyright.Text = copyright;
            txtDescription.Text = description;
            txtTitle.ReadOnly = readOnly;
            txtAuthor.ReadOnly = readOnly;
            txtCopyright.ReadOnly = readOnly;
            txtDescription.ReadOnly = readOnly;
        }

        public string Title { get { return txtTitle.Text; } }
        public string Author { get { return txtAuthor.Text; } }
        public string Copyright { get { return txtCopyright.Text; } }
        public string Description { get { return txtDescription.Text; } }
    }
}
