namespace Writing_Ghost_v2
{
    partial class ErrorBox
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

        private System.Windows.Forms.ListBox lstErrors;
        private System.Windows.Forms.Button btnOK;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.lstErrors = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lstErrors
            // 
            this.lstErrors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lstErrors.Name = "lstErrors";
            this.lstErrors.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(400, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            // 
            // ErrorBox
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(400, 240);
            this.Controls.Add(this.lstErrors);
            this.Controls.Add(this.btnOK);
            this.Name = "ErrorBox";
            this.Text = "Errors";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
