namespace Writing_Ghost_v2
{
    partial class frmHelp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.WebBrowser webHelp;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.webHelp = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // webHelp
            // 
            this.webHelp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webHelp.Name = "webHelp";
            this.webHelp.TabIndex = 0;
            // 
            // frmHelp
            // 
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.webHelp);
            this.Name = "frmHelp";
            this.Text = "Help";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
