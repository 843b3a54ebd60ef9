namespace Writing_Ghost_v2
{
    partial class frmSymbols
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

        private System.Windows.Forms.FlowLayoutPanel panSymbols;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panSymbols = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // panSymbols
            // 
            this.panSymbols.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panSymbols.Name = "panSymbols";
            this.panSymbols.TabIndex = 0;
            // 
            // frmSymbols
            // 
            this.ClientSize = new System.Drawing.Size(220, 150);
            this.Controls.Add(this.panSymbols);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmSymbols";
            this.Text = "Symbols";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
