// Stand-in for the client of the online store, which can't be had here. The store is closed
// (Version.AccessToStore is false), so the program never opens this window; it only lets the
// code that would open it build.
using System.Windows.Forms;

namespace Writing_Ghost_v2
{
    public class frmStore : Form
    {
        public frmStore(frmMain main, int mode, string source, string directory, string index)
        {
            Text = "Store";
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "The online store is not available." });
        }
    }
}
