using System.Collections.Generic;
using System.Windows.Forms;

namespace Writing_Ghost_v2
{
    /// <summary>
    /// Lists the errors that Check Errors found, one a line.
    /// </summary>
    public partial class ErrorBox : Form
    {
        public ErrorBox()
        {
            InitializeComponent();
        }

        public void AddErrors(List<string> errors)
        {
            lstErrors.Items.AddRange(errors.ToArray());
        }
    }
}
