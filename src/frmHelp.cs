using System.Windows.Forms;

namespace Writing_Ghost_v2
{
    /// <summary>
    /// Shows a page of the online help.
    /// </summary>
    public partial class frmHelp : Form
    {
        public frmHelp() : this("http://www.authortools.example/wg-help/index.htm")
        {
        }

        public frmHelp(string url)
        {
            InitializeComponent();
            webHelp.Navigate(url);
        }
    }
}
