using System;
using System.Windows.Forms;

namespace Writing_Ghost_v2
{
    /// <summary>
    /// A small window of symbols. Choosing one puts it into the given box at the caret.
    /// </summary>
    public partial class frmSymbols : Form
    {
        private RichTextBox _Box;

        public frmSymbols(RichTextBox box)
        {
            InitializeComponent();
            _Box = box;

            foreach (char symbol in "©®™§¶°±×÷½¼¾£€¥¢…–—•«»¿¡")
            {
                Button btn = new Button();
                btn.Size = new System.Drawing.Size(30, 30);
                btn.Text = symbol.ToString();
                btn.Click += new EventHandler(this.symbol_Click);
                panSymbols.Controls.Add(btn);
            }
        }

        private void symbol_Click(object sender, EventArgs e)
        {
            _Box.SelectedText = ((Button)sender).Text;
        }
    }
}
