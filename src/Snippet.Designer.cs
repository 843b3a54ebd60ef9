namespace Writing_Ghost_v2
{
    partial class Snippet
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Methods

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">
        /// true if managed resources should be disposed; otherwise, false.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Components

        private System.Windows.Forms.GroupBox grpForLoop;
        private System.Windows.Forms.TextBox txtIterations;
        private System.Windows.Forms.Label lblIterations;
        private System.Windows.Forms.CheckBox chkForward;
        private System.Windows.Forms.TextBox txtIncrement;
        private System.Windows.Forms.Label lblIncrement;
        private System.Windows.Forms.Button btnAdd;

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Snippet));
            this.grpForLoop = new System.Windows.Forms.GroupBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.chkForward = new System.Windows.Forms.CheckBox();
            this.txtIncrement = new System.Windows.Forms.TextBox();
            this.lblIncrement = new System.Windows.Forms.Label();
            this.txtIterations = new System.Windows.Forms.TextBox();
            this.lblIterations = new System.Windows.Forms.Label();
            this.grpForLoop.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpForLoop
            // 
            this.grpForLoop.Controls.Add(this.btnAdd);
            this.grpForLoop.Controls.Add(this.chkForward);
            this.grpForLoop.Controls.Add(this.txtIncrement);
            this.grpForLoop.Controls.Add(this.lblIncrement);
            this.grpForLoop.Controls.Add(this.txtIterations);
            this.grpForLoop.Controls.Add(this.lblIterations);
            this.grpForLoop.Location = new System.Drawing.Point(12, 12);
            this.grpForLoop.Name = "grpForLoop";
            this.grpForLoop.Size = new System.Drawing.Size(260, 238);
            this.grpForLoop.TabIndex = 0;
            this.grpForLoop.TabStop = false;
            this.grpForLoop.Text = "For Loop";
            // 
            // btnAdd
            // 
            this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnAdd.Location = new System.Drawing.Point(26, 171);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // chkForward
            // 
            this.chkForward.AutoSize = true;
            this.chkForward.Checked = true;
            this.chkForward.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkForward.Location = new System.Drawing.Point(26, 138);
            this.chkForward.Name = "chkForward";
            this.chkForward.Size = new System.Drawing.Size(93, 17);
            this.chkForward.TabIndex = 4;
						this.chkForward.Text = "Forward loop?";
            this.chkForward.UseVisualStyleBackColor = true;
            // 
            // txtIncrement
            // 
            this.txtIncrement.Location = new System.Drawing.Point(26, 102);
            this.txtIncrement.Name = "txtIncrement";
            this.txtIncrement.Size = new System.Drawing.Size(99, 20);
            this.txtIncrement.TabIndex = 3;
            // 
            // lblIncrement
            // 
            this.lblIncrement.AutoSize = true;
            this.lblIncrement.Location = new System.Drawing.Point(23, 85);
            this.lblIncrement.Name = "lblIncrement";
            this.lblIncrement.Size = new System.Drawing.Size(111, 13);
            this.lblIncrement.TabIndex = 2;
            this.lblIncrement.Text = "Increment each Loop:";
            // 
            // txtIterations
            // 
            this.txtIterations.BackColor = System.Drawing.SystemColors.Window;
            this.txtIterations.Location = new System.Drawing.Point(26, 50);
            this.txtIterations.Name = "txtIterations";
            this.txtIterations.Size = new System.Drawing.Size(99, 20);
            this.txtIterations.TabIndex = 1;
            // 
            // lblIterations
            // 
            this.lblIterations.AutoSize = true;
            this.lblIterations.Location = new System.Drawing.Point(23, 33);
            this.lblIterations.Name = "lblIterations";
            this.lblIterations.Size = new System.Drawing.Size(105, 13);
            this.lblIterations.TabIndex = 0;
            this.lblIterations.Text = "Number of Iterations:";
            // 
            // Snippet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.grpForLoop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(300, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "Snippet";
            this.Text = "Snippet Editor";
            this.Load += new System.EventHandler(this.Snippet_Load);
            this.grpForLoop.ResumeLayout(false);
            this.grpForLoop.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
