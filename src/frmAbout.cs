using System.Windows.Forms;

namespace Writing_Ghost_v2
{
    /// <summary>
    /// The About box: the program's name and version.
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();
            lblAbout.Text = Application.ProductName + "\nVersion " + GetType().Assembly.GetName().Version;
        }
    }
}
