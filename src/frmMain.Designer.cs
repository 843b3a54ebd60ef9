namespace Writing_Ghost_v2
{
    partial class frmMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.WebsiteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.txtCopyright = new System.Windows.Forms.TextBox();
            this.btnEditor = new System.Windows.Forms.Button();
            this.tab1 = new System.Windows.Forms.TabPage();
            this.rtf1 = new System.Windows.Forms.RichTextBox();
            this.HelpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNextPage = new System.Windows.Forms.Button();
            this.btnPrevPage = new System.Windows.Forms.Button();
            this.tabWriting = new System.Windows.Forms.TabControl();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.latestVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportABugToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.feedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.writingProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.codeProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recentProjectsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.projectPropertiesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMenu = new System.Windows.Forms.MenuStrip();
            this.EditToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SelectAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.portableVersionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PagesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.firstPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PreviousPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.NextPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.boxGoto = new System.Windows.Forms.ToolStripTextBox();
            this.chaptersToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.storeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openStoreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendFeedbackToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblLogo = new System.Windows.Forms.Label();
            this.diaLoadFile = new System.Windows.Forms.OpenFileDialog();
            this.lstLookUp = new System.Windows.Forms.ListBox();
            this.lblBetaVersion = new System.Windows.Forms.Label();
            this.lblEditable = new System.Windows.Forms.Label();
            this.lblCopyable = new System.Windows.Forms.Label();
            this.panEditable = new System.Windows.Forms.Panel();
            this.tab1.SuspendLayout();
            this.tabWriting.SuspendLayout();
            this.menuMenu.SuspendLayout();
            this.panEditable.SuspendLayout();
            this.SuspendLayout();
            // 
            // WebsiteToolStripMenuItem
            // 
            this.WebsiteToolStripMenuItem.Name = "WebsiteToolStripMenuItem";
            this.WebsiteToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.WebsiteToolStripMenuItem.Text = "Website";
            this.WebsiteToolStripMenuItem.Click += new System.EventHandler(this.WebsiteToolStripMenuItem_Click);
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.AboutToolStripMenuItem.Text = "About";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.AboutToolStripMenuItem_Click);
            // 
            // txtCopyright
            // 
            this.txtCopyright.BackColor = System.Drawing.Color.White;
            this.txtCopyright.Enabled = false;
            this.txtCopyright.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCopyright.Location = new System.Drawing.Point(40, 651);
            this.txtCopyright.Name = "txtCopyright";
            this.txtCopyright.ReadOnly = true;
            this.txtCopyright.Size = new System.Drawing.Size(500, 22);
            this.txtCopyright.TabIndex = 23;
            // 
            // btnEditor
            // 
            this.btnEditor.Location = new System.Drawing.Point(426, 31);
            this.btnEditor.Name = "btnEditor";
            this.btnEditor.Size = new System.Drawing.Size(75, 23);
            this.btnEditor.TabIndex = 22;
            this.btnEditor.Text = "Editor";
            this.btnEditor.UseVisualStyleBackColor = true;
            this.btnEditor.Click += new System.EventHandler(this.btnEditor_Click);
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.rtf1);
            this.tab1.Location = new System.Drawing.Point(4, 22);
            this.tab1.Name = "tab1";
            this.tab1.Padding = new System.Windows.Forms.Padding(3);
            this.tab1.Size = new System.Drawing.Size(1016, 554);
            this.tab1.TabIndex = 0;
            this.tab1.Text = "Page1";
            this.tab1.UseVisualStyleBackColor = true;
            // 
            // rtf1
            // 
            this.rtf1.BackColor = System.Drawing.Color.White;
            this.rtf1.Location = new System.Drawing.Point(0, 3);
            this.rtf1.Name = "rtf1";
            this.rtf1.ReadOnly = true;
            this.rtf1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtf1.Size = new System.Drawing.Size(1000, 540);
            this.rtf1.TabIndex = 2;
            this.rtf1.Text = "";
            this.rtf1.Enter += new System.EventHandler(this.rtf1_Enter);
            // 
            // HelpToolStripMenuItem1
            // 
            this.HelpToolStripMenuItem1.Name = "HelpToolStripMenuItem1";
            this.HelpToolStripMenuItem1.Size = new System.Drawing.Size(147, 22);
            this.HelpToolStripMenuItem1.Text = "Help";
            this.HelpToolStripMenuItem1.Click += new System.EventHandler(this.HelpToolStripMenuItem1_Click);
            // 
            // btnNextPage
            // 
            this.btnNextPage.Location = new System.Drawing.Point(81, 40);
            this.btnNextPage.Name = "btnNextPage";
            this.btnNextPage.Size = new System.Drawing.Size(75, 23);
            this.btnNextPage.TabIndex = 21;
            this.btnNextPage.Text = "Next";
            this.btnNextPage.UseVisualStyleBackColor = true;
            this.btnNextPage.Click += new System.EventHandler(this.btnNextPage_Click);
            // 
            // btnPrevPage
            // 
            this.btnPrevPage.Location = new System.Drawing.Point(0, 40);
            this.btnPrevPage.Name = "btnPrevPage";
            this.btnPrevPage.Size = new System.Drawing.Size(75, 23);
            this.btnPrevPage.TabIndex = 20;
            this.btnPrevPage.Text = "Previous";
            this.btnPrevPage.UseVisualStyleBackColor = true;
            this.btnPrevPage.Click += new System.EventHandler(this.btnPrevPage_Click);
            // 
            // tabWriting
            // 
            this.tabWriting.Controls.Add(this.tab1);
            this.tabWriting.Location = new System.Drawing.Point(0, 65);
            this.tabWriting.Name = "tabWriting";
            this.tabWriting.SelectedIndex = 0;
            this.tabWriting.Size = new System.Drawing.Size(1024, 580);
            this.tabWriting.TabIndex = 19;
            // 
            // HelpToolStripMenuItem
            // 
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.HelpToolStripMenuItem1,
            this.WebsiteToolStripMenuItem,
            this.latestVersionToolStripMenuItem,
            this.reportABugToolStripMenuItem,
            this.feedbackToolStripMenuItem,
            this.AboutToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.HelpToolStripMenuItem.Text = "Help";
            // 
            // latestVersionToolStripMenuItem
            // 
            this.latestVersionToolStripMenuItem.Name = "latestVersionToolStripMenuItem";
            this.latestVersionToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.latestVersionToolStripMenuItem.Text = "Latest Version";
            this.latestVersionToolStripMenuItem.Click += new System.EventHandler(this.latestVersionToolStripMenuItem_Click);
            // 
            // reportABugToolStripMenuItem
            // 
            this.reportABugToolStripMenuItem.Name = "reportABugToolStripMenuItem";
            this.reportABugToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.reportABugToolStripMenuItem.Text = "Report a bug";
            this.reportABugToolStripMenuItem.Click += new System.EventHandler(this.reportABugToolStripMenuItem_Click);
            // 
            // feedbackToolStripMenuItem
            // 
            this.feedbackToolStripMenuItem.Name = "feedbackToolStripMenuItem";
            this.feedbackToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.feedbackToolStripMenuItem.Text = "Feedback";
            this.feedbackToolStripMenuItem.Click += new System.EventHandler(this.feedbackToolStripMenuItem_Click);
            // 
            // FileToolStripMenuItem
            // 
            this.FileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NewToolStripMenuItem,
            this.OpenToolStripMenuItem,
            this.recentProjectsToolStripMenuItem,
            this.projectPropertiesToolStripMenuItem,
            this.ToolStripSeparator1,
            this.ExitToolStripMenuItem});
            this.FileToolStripMenuItem.Name = "FileToolStripMenuItem";
            this.FileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.FileToolStripMenuItem.Text = "File";
            // 
            // NewToolStripMenuItem
            // 
            this.NewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.writingProjectToolStripMenuItem,
            this.codeProjectToolStripMenuItem});
            this.NewToolStripMenuItem.Name = "NewToolStripMenuItem";
            this.NewToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.NewToolStripMenuItem.Text = "New";
            // 
            // writingProjectToolStripMenuItem
            // 
            this.writingProjectToolStripMenuItem.Name = "writingProjectToolStripMenuItem";
            this.writingProjectToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.writingProjectToolStripMenuItem.Text = "Writing Project";
            this.writingProjectToolStripMenuItem.Click += new System.EventHandler(this.writingProjectToolStripMenuItem_Click);
            // 
            // codeProjectToolStripMenuItem
            // 
            this.codeProjectToolStripMenuItem.Name = "codeProjectToolStripMenuItem";
            this.codeProjectToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.codeProjectToolStripMenuItem.Text = "Code Project";
            this.codeProjectToolStripMenuItem.Click += new System.EventHandler(this.codeProjectToolStripMenuItem_Click);
            // 
            // OpenToolStripMenuItem
            // 
            this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
            this.OpenToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.OpenToolStripMenuItem.Text = "Open";
            this.OpenToolStripMenuItem.Click += new System.EventHandler(this.OpenToolStripMenuItem_Click);
            // 
            // recentProjectsToolStripMenuItem
            // 
            this.recentProjectsToolStripMenuItem.Name = "recentProjectsToolStripMenuItem";
            this.recentProjectsToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.recentProjectsToolStripMenuItem.Text = "Recent Projects";
            // 
            // projectPropertiesToolStripMenuItem
            // 
            this.projectPropertiesToolStripMenuItem.Name = "projectPropertiesToolStripMenuItem";
            this.projectPropertiesToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.projectPropertiesToolStripMenuItem.Text = "Project Properties";
            this.projectPropertiesToolStripMenuItem.Click += new System.EventHandler(this.projectPropertiesToolStripMenuItem_Click);
            // 
            // ToolStripSeparator1
            // 
            this.ToolStripSeparator1.Name = "ToolStripSeparator1";
            this.ToolStripSeparator1.Size = new System.Drawing.Size(164, 6);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(167, 22);
            this.ExitToolStripMenuItem.Text = "Exit";
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);
            // 
            // EditorToolStripMenuItem
            // 
            this.EditorToolStripMenuItem.Name = "EditorToolStripMenuItem";
            this.EditorToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.EditorToolStripMenuItem.Text = "Editor";
            this.EditorToolStripMenuItem.Click += new System.EventHandler(this.EditorToolStripMenuItem_Click);
            // 
            // menuMenu
            // 
            this.menuMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripMenuItem,
            this.EditToolStripMenuItem,
            this.OptionsToolStripMenuItem,
            this.PagesToolStripMenuItem,
            this.chaptersToolStripMenuItem,
            this.storeToolStripMenuItem,
            this.HelpToolStripMenuItem});
            this.menuMenu.Location = new System.Drawing.Point(0, 0);
            this.menuMenu.Name = "menuMenu";
            this.menuMenu.Size = new System.Drawing.Size(644, 24);
            this.menuMenu.TabIndex = 18;
            this.menuMenu.Text = "Menu";
            // 
            // EditToolStripMenuItem
            // 
            this.EditToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CopyToolStripMenuItem,
            this.SelectAllToolStripMenuItem});
            this.EditToolStripMenuItem.Enabled = false;
            this.EditToolStripMenuItem.Name = "EditToolStripMenuItem";
            this.EditToolStripMenuItem.Size = new System.Drawing.Size(39, 20);
            this.EditToolStripMenuItem.Text = "Edit";
            // 
            // CopyToolStripMenuItem
            // 
            this.CopyToolStripMenuItem.Name = "CopyToolStripMenuItem";
            this.CopyToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.CopyToolStripMenuItem.Text = "Copy";
            this.CopyToolStripMenuItem.Click += new System.EventHandler(this.CopyToolStripMenuItem_Click);
            // 
            // SelectAllToolStripMenuItem
            // 
            this.SelectAllToolStripMenuItem.Name = "SelectAllToolStripMenuItem";
            this.SelectAllToolStripMenuItem.Size = new System.Drawing.Size(122, 22);
            this.SelectAllToolStripMenuItem.Text = "Select All";
            this.SelectAllToolStripMenuItem.Click += new System.EventHandler(this.SelectAllToolStripMenuItem_Click);
            // 
            // OptionsToolStripMenuItem
            // 
            this.OptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EditorToolStripMenuItem,
            this.portableVersionToolStripMenuItem});
            this.OptionsToolStripMenuItem.Name = "OptionsToolStripMenuItem";
            this.OptionsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.OptionsToolStripMenuItem.Text = "Options";
            // 
            // portableVersionToolStripMenuItem
            // 
            this.portableVersionToolStripMenuItem.Checked = true;
            this.portableVersionToolStripMenuItem.CheckOnClick = true;
            this.portableVersionToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.portableVersionToolStripMenuItem.Name = "portableVersionToolStripMenuItem";
            this.portableVersionToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.portableVersionToolStripMenuItem.Text = "Portable Version";
            this.portableVersionToolStripMenuItem.Click += new System.EventHandler(this.portableVersionToolStripMenuItem_Click);
            // 
            // PagesToolStripMenuItem
            // 
            this.PagesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firstPageToolStripMenuItem,
            this.PreviousPageToolStripMenuItem,
            this.NextPageToolStripMenuItem,
            this.boxGoto});
            this.PagesToolStripMenuItem.Name = "PagesToolStripMenuItem";
            this.PagesToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.PagesToolStripMenuItem.Text = "Pages";
            this.PagesToolStripMenuItem.DropDownClosed += new System.EventHandler(this.PagesToolStripMenuItem_DropDownClosed);
            // 
            // firstPageToolStripMenuItem
            // 
            this.firstPageToolStripMenuItem.Name = "firstPageToolStripMenuItem";
            this.firstPageToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.firstPageToolStripMenuItem.Text = "First Page";
            this.firstPageToolStripMenuItem.Click += new System.EventHandler(this.firstPageToolStripMenuItem_Click);
            // 
            // PreviousPageToolStripMenuItem
            // 
            this.PreviousPageToolStripMenuItem.Name = "PreviousPageToolStripMenuItem";
            this.PreviousPageToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.PreviousPageToolStripMenuItem.Text = "Previous Page";
            this.PreviousPageToolStripMenuItem.Click += new System.EventHandler(this.PreviousPageToolStripMenuItem_Click);
            // 
            // NextPageToolStripMenuItem
            // 
            this.NextPageToolStripMenuItem.Name = "NextPageToolStripMenuItem";
            this.NextPageToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.NextPageToolStripMenuItem.Text = "Next Page";
            this.NextPageToolStripMenuItem.Click += new System.EventHandler(this.NextPageToolStripMenuItem_Click);
            // 
            // boxGoto
            // 
            this.boxGoto.Name = "boxGoto";
            this.boxGoto.Size = new System.Drawing.Size(100, 23);
            this.boxGoto.Text = "Goto Page: ";
            this.boxGoto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.boxGoto_KeyDown);
            this.boxGoto.Click += new System.EventHandler(this.boxGoto_Click);
            // 
            // chaptersToolStripMenuItem
            // 
            this.chaptersToolStripMenuItem.Name = "chaptersToolStripMenuItem";
            this.chaptersToolStripMenuItem.Size = new System.Drawing.Size(66, 20);
            this.chaptersToolStripMenuItem.Text = "Chapters";
            // 
            // storeToolStripMenuItem
            // 
            this.storeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openStoreToolStripMenuItem,
            this.sendFeedbackToolStripMenuItem});
            this.storeToolStripMenuItem.Enabled = false;
            this.storeToolStripMenuItem.Name = "storeToolStripMenuItem";
            this.storeToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.storeToolStripMenuItem.Text = "Store";
            // 
            // openStoreToolStripMenuItem
            // 
            this.openStoreToolStripMenuItem.Name = "openStoreToolStripMenuItem";
            this.openStoreToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.openStoreToolStripMenuItem.Text = "Open Store";
            this.openStoreToolStripMenuItem.Click += new System.EventHandler(this.openStoreToolStripMenuItem_Click);
            // 
            // sendFeedbackToolStripMenuItem
            // 
            this.sendFeedbackToolStripMenuItem.Enabled = false;
            this.sendFeedbackToolStripMenuItem.Name = "sendFeedbackToolStripMenuItem";
            this.sendFeedbackToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.sendFeedbackToolStripMenuItem.Text = "Send Feedback";
            this.sendFeedbackToolStripMenuItem.Click += new System.EventHandler(this.sendFeedbackToolStripMenuItem_Click);
            // 
            // lblLogo
            // 
            this.lblLogo.AutoSize = true;
            this.lblLogo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLogo.Location = new System.Drawing.Point(190, 30);
            this.lblLogo.Name = "lblLogo";
            this.lblLogo.Size = new System.Drawing.Size(215, 32);
            this.lblLogo.TabIndex = 25;
            this.lblLogo.Text = "Writing Ghost - LannoRio\r\nwww.lannorio.com";
            this.lblLogo.Click += new System.EventHandler(this.lblLogo_Click);
            // 
            // diaLoadFile
            // 
            this.diaLoadFile.Filter = "Writing Ghost Save|*.wgs";
            this.diaLoadFile.Title = "Load Writing Ghost Save File";
            // 
            // lstLookUp
            // 
            this.lstLookUp.FormattingEnabled = true;
            this.lstLookUp.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z",
            "a",
            "b",
            "c",
            "d",
            "e",
            "f",
            "g",
            "h",
            "i",
            "j",
            "k",
            "l",
            "m",
            "n",
            "o",
            "p",
            "q",
            "r",
            "s",
            "t",
            "u",
            "v",
            "w",
            "x",
            "y",
            "z",
            "0",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "#",
            ".",
            ",",
            "{",
            "}",
            "/",
            "\\",
            "@",
            ":",
            ";",
            "(",
            ")",
            "?",
            "!",
            "£",
            "$",
            "&",
            " ",
            "\"",
            "'",
            "%",
            "^",
            "*",
            "<",
            ">"});
            this.lstLookUp.Location = new System.Drawing.Point(179, 55);
            this.lstLookUp.Name = "lstLookUp";
            this.lstLookUp.Size = new System.Drawing.Size(5, 4);
            this.lstLookUp.TabIndex = 54;
            this.lstLookUp.Visible = false;
            // 
            // lblBetaVersion
            // 
            this.lblBetaVersion.AutoSize = true;
            this.lblBetaVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBetaVersion.ForeColor = System.Drawing.Color.Red;
            this.lblBetaVersion.Location = new System.Drawing.Point(398, 55);
            this.lblBetaVersion.Name = "lblBetaVersion";
            this.lblBetaVersion.Size = new System.Drawing.Size(98, 18);
            this.lblBetaVersion.TabIndex = 55;
            this.lblBetaVersion.Text = "Beta Version";
            // 
            // lblEditable
            // 
            this.lblEditable.AutoSize = true;
            this.lblEditable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEditable.ForeColor = System.Drawing.Color.Red;
            this.lblEditable.Location = new System.Drawing.Point(3, 2);
            this.lblEditable.Name = "lblEditable";
            this.lblEditable.Size = new System.Drawing.Size(55, 16);
            this.lblEditable.TabIndex = 56;
            this.lblEditable.Text = "Editable";
            // 
            // lblCopyable
            // 
            this.lblCopyable.AutoSize = true;
            this.lblCopyable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCopyable.ForeColor = System.Drawing.Color.Red;
            this.lblCopyable.Location = new System.Drawing.Point(64, 2);
            this.lblCopyable.Name = "lblCopyable";
            this.lblCopyable.Size = new System.Drawing.Size(62, 16);
            this.lblCopyable.TabIndex = 57;
            this.lblCopyable.Text = "Copyable";
            // 
            // panEditable
            // 
            this.panEditable.BackColor = System.Drawing.SystemColors.Window;
            this.panEditable.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panEditable.Controls.Add(this.lblEditable);
            this.panEditable.Controls.Add(this.lblCopyable);
            this.panEditable.Location = new System.Drawing.Point(502, 30);
            this.panEditable.Name = "panEditable";
            this.panEditable.Size = new System.Drawing.Size(130, 22);
            this.panEditable.TabIndex = 58;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(644, 714);
            this.Controls.Add(this.panEditable);
            this.Controls.Add(this.lblBetaVersion);
            this.Controls.Add(this.lstLookUp);
            this.Controls.Add(this.txtCopyright);
            this.Controls.Add(this.btnEditor);
            this.Controls.Add(this.btnNextPage);
            this.Controls.Add(this.btnPrevPage);
            this.Controls.Add(this.tabWriting);
            this.Controls.Add(this.menuMenu);
            this.Controls.Add(this.lblLogo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.Text = "Writing Ghost v2";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.tab1.ResumeLayout(false);
            this.tabWriting.ResumeLayout(false);
            this.menuMenu.ResumeLayout(false);
            this.menuMenu.PerformLayout();
            this.panEditable.ResumeLayout(false);
            this.panEditable.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.ToolStripMenuItem WebsiteToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        internal System.Windows.Forms.TextBox txtCopyright;
        internal System.Windows.Forms.Button btnEditor;
        internal System.Windows.Forms.TabPage tab1;
        internal System.Windows.Forms.RichTextBox rtf1;
        internal System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem1;
        internal System.Windows.Forms.Button btnNextPage;
        internal System.Windows.Forms.Button btnPrevPage;
        internal System.Windows.Forms.TabControl tabWriting;
        internal System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem FileToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem NewToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem OpenToolStripMenuItem;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripMenuItem ExitToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem EditorToolStripMenuItem;
        internal System.Windows.Forms.MenuStrip menuMenu;
        internal System.Windows.Forms.ToolStripMenuItem OptionsToolStripMenuItem;
        internal System.Windows.Forms.Label lblLogo;
        private System.Windows.Forms.ToolStripMenuItem feedbackToolStripMenuItem;
        private System.Windows.Forms.OpenFileDialog diaLoadFile;
        internal System.Windows.Forms.ListBox lstLookUp;
        private System.Windows.Forms.Label lblBetaVersion;
        private System.Windows.Forms.ToolStripMenuItem reportABugToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recentProjectsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem writingProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem codeProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem portableVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem latestVersionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem projectPropertiesToolStripMenuItem;
        private System.Windows.Forms.Label lblEditable;
        private System.Windows.Forms.Label lblCopyable;
        private System.Windows.Forms.Panel panEditable;
        private System.Windows.Forms.ToolStripMenuItem EditToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem CopyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem SelectAllToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem storeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openStoreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sendFeedbackToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem PagesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem firstPageToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem PreviousPageToolStripMenuItem;
        internal System.Windows.Forms.ToolStripMenuItem NextPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripTextBox boxGoto;
        private System.Windows.Forms.ToolStripMenuItem chaptersToolStripMenuItem;
    }
}
