using System.Windows.Forms;

namespace Writing_Ghost_v2
{
    /// <summary>
    /// The project's permissions: whether readers may edit it and copy from it.
    /// </summary>
    public partial class frmExport : Form
    {
        public frmExport(bool edit, bool copy)
        {
            InitializeComponent();
            chkEdit.Checked = edit;
            chkCopy.Checked = copy;
        }

        public bool GetEdit { get { return chkEdit.Checked; } }
        public bool GetCopy { get { return chkCopy.Checked; } }
    }
}
