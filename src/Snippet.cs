/*
 * Dialog that reads an iteration count and a step from two text boxes and builds a C-style
 * for-loop string for the caller to read from ReturnValue. The constructor stores the code mode;
 * btnAdd_Click validates both fields and fills _ReturnValue.
 */
using System;
using System.Windows.Forms;

namespace Writing_Ghost_v2
{
    public partial class Snippet : Form
    {
        private CodeMode _Code = CodeMode.csharp_xna;
        private SnippetType _Type = SnippetType.ForLoop;
        /// <summary>
        /// Stays empty unless Add succeeds with a non-php mode and the forward box checked, so a
        /// caller can get OK with an empty string.
        /// </summary>
        private String _ReturnValue = "";
        public String ReturnValue
        {
            get { return _ReturnValue; }
        }
 
        public Snippet()
        {
            InitializeComponent();        
        }

        public Snippet(CodeMode code, SnippetType type)
        {
            InitializeComponent();
            _Code = code;
            _Type = type;

            switch (type)
            {
                case SnippetType.WhileLoop:
                    break;

                case SnippetType.ForLoop:
                    break;
            }
        }

        private void Snippet_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The dialog closes with OK only when both fields hold integers; otherwise it stays open
        /// for the user to correct them.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Both fields are checked before deciding, so each bad field gets its own message.
            int iters = 0, inc = 0;
            bool good = true;

            if (!Int32.TryParse(txtIterations.Text, out iters))
            {
                MessageBox.Show("Iterations field expecting an integer.", "Invalid data");
                good = false;
            }

            if (!Int32.TryParse(txtIncrement.Text, out inc))
            {
                MessageBox.Show("Increments field expecting an integer.", "Invalid data");
                good = false;
            }

            if (good)
            {
                this.DialogResult = DialogResult.OK;
                if (_Code != CodeMode.php && chkForward.Checked)
                {
                    _ReturnValue = "for (int i=0; i < " + iters.ToString();
                    // A step of 1 or less, zero and negatives included, falls back to i++;
                    // iterations 10 with step 2 gives "for (int i=0; i < 10; i += 2)".
                    if (inc > 1) _ReturnValue += "; i += " + inc.ToString() + ")\n{\n\n}";
                    else _ReturnValue += "; i++)\n{\n\n}";
                }
            }
        }
    }
}
