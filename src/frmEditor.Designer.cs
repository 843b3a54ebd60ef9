namespace Writing_Ghost_v2
{
    partial class frmEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmEditor));
            this.lblCopyright = new System.Windows.Forms.Label();
            this.txtCopyright = new System.Windows.Forms.TextBox();
            this.diaOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.diaSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.panFindReplace = new System.Windows.Forms.Panel();
            this.chkWholeWords = new System.Windows.Forms.CheckBox();
            this.chkCase = new System.Windows.Forms.CheckBox();
            this.rdoAll = new System.Windows.Forms.RadioButton();
            this.rdoThis = new System.Windows.Forms.RadioButton();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnReplaceAll = new System.Windows.Forms.Button();
            this.btnReplace = new System.Windows.Forms.Button();
            this.btnFindNext = new System.Windows.Forms.Button();
            this.lblReplace = new System.Windows.Forms.Label();
            this.llblFind = new System.Windows.Forms.Label();
            this.txtReplace = new System.Windows.Forms.TextBox();
            this.txtFind = new System.Windows.Forms.TextBox();
            this.btnCopyright = new System.Windows.Forms.Button();
            this.dropMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.dropCut = new System.Windows.Forms.ToolStripMenuItem();
            this.dropCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.dropPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.fontToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fontColourToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.bulletsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.spellCheckToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.panSpellCheck = new System.Windows.Forms.Panel();
            this.btnAddWord = new System.Windows.Forms.Button();
            this.btnIgnoreAll = new System.Windows.Forms.Button();
            this.btnReplaceAllSpell = new System.Windows.Forms.Button();
            this.lblReplaceSpell = new System.Windows.Forms.Label();
            this.btnReplaceSpell = new System.Windows.Forms.Button();
            this.txtReplaceSpell = new System.Windows.Forms.TextBox();
            this.btnIgnoreOnce = new System.Windows.Forms.Button();
            this.lblWordToCheck = new System.Windows.Forms.Label();
            this.txtCheckSpell = new System.Windows.Forms.TextBox();
            this.btnClose2 = new System.Windows.Forms.Button();
            this.lblCharRemaining = new System.Windows.Forms.Label();
            this.panChapterManager = new System.Windows.Forms.Panel();
            this.btnRefreshChaps = new System.Windows.Forms.Button();
            this.btnInsertChapter = new System.Windows.Forms.Button();
            this.btnMoveChapDown = new System.Windows.Forms.Button();
            this.btnMoveChapUp = new System.Windows.Forms.Button();
            this.btnMoveTo = new System.Windows.Forms.Button();
            this.btnDeleteChapter = new System.Windows.Forms.Button();
            this.txtAddChapter = new System.Windows.Forms.TextBox();
            this.lblAddChapter = new System.Windows.Forms.Label();
            this.btnAddChapter = new System.Windows.Forms.Button();
            this.lblChapterList = new System.Windows.Forms.Label();
            this.treeChapterList = new System.Windows.Forms.TreeView();
            this.btnClose3 = new System.Windows.Forms.Button();
            this.dropPageMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.addPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.insertPageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deletePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.setPageChapterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripAddNewChapter = new System.Windows.Forms.ToolStripTextBox();
            this.tab1 = new System.Windows.Forms.TabPage();
            this.rtf1 = new System.Windows.Forms.RichTextBox();
            this.tabWriting = new System.Windows.Forms.TabControl();
            this.lblWordCount = new System.Windows.Forms.Label();
            this.panFindReplace.SuspendLayout();
            this.dropMenu.SuspendLayout();
            this.panSpellCheck.SuspendLayout();
            this.panChapterManager.SuspendLayout();
            this.dropPageMenu.SuspendLayout();
            this.tab1.SuspendLayout();
            this.tabWriting.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Location = new System.Drawing.Point(31, 653);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(175, 13);
            this.lblCopyright.TabIndex = 54;
            this.lblCopyright.Text = "Place your copyright message here.";
            // 
            // txtCopyright
            // 
            this.txtCopyright.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCopyright.Location = new System.Drawing.Point(34, 669);
            this.txtCopyright.MaxLength = 60;
            this.txtCopyright.Name = "txtCopyright";
            this.txtCopyright.Size = new System.Drawing.Size(500, 22);
            this.txtCopyright.TabIndex = 53;
            this.txtCopyright.TextChanged += new System.EventHandler(this.txtCopyright_TextChanged);
            this.txtCopyright.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCopyright_KeyDown);
            // 
            // diaOpenFile
            // 
            this.diaOpenFile.Filter = "Rich Text Files|*.rtf";
            this.diaOpenFile.Multiselect = true;
            this.diaOpenFile.Title = "Open RTF file";
            // 
            // diaSaveFile
            // 
            this.diaSaveFile.Filter = "Writing Ghost Save|*.wgs";
            this.diaSaveFile.Title = "Save your Writing Ghost project";
            // 
            // panFindReplace
            // 
            this.panFindReplace.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panFindReplace.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panFindReplace.Controls.Add(this.chkWholeWords);
            this.panFindReplace.Controls.Add(this.chkCase);
            this.panFindReplace.Controls.Add(this.rdoAll);
            this.panFindReplace.Controls.Add(this.rdoThis);
            this.panFindReplace.Controls.Add(this.btnClose);
            this.panFindReplace.Controls.Add(this.btnReplaceAll);
            this.panFindReplace.Controls.Add(this.btnReplace);
            this.panFindReplace.Controls.Add(this.btnFindNext);
            this.panFindReplace.Controls.Add(this.lblReplace);
            this.panFindReplace.Controls.Add(this.llblFind);
            this.panFindReplace.Controls.Add(this.txtReplace);
            this.panFindReplace.Controls.Add(this.txtFind);
            this.panFindReplace.Enabled = false;
            this.panFindReplace.Location = new System.Drawing.Point(635, 88);
            this.panFindReplace.Name = "panFindReplace";
            this.panFindReplace.Size = new System.Drawing.Size(200, 554);
            this.panFindReplace.TabIndex = 77;
            this.panFindReplace.Visible = false;
            // 
            // chkWholeWords
            // 
            this.chkWholeWords.AutoSize = true;
            this.chkWholeWords.Location = new System.Drawing.Point(16, 180);
            this.chkWholeWords.Name = "chkWholeWords";
            this.chkWholeWords.Size = new System.Drawing.Size(91, 17);
            this.chkWholeWords.TabIndex = 15;
            this.chkWholeWords.Text = "Whole Words";
            this.chkWholeWords.UseVisualStyleBackColor = true;
            // 
            // chkCase
            // 
            this.chkCase.AutoSize = true;
            this.chkCase.Location = new System.Drawing.Point(16, 156);
            this.chkCase.Name = "chkCase";
            this.chkCase.Size = new System.Drawing.Size(84, 17);
            this.chkCase.TabIndex = 14;
            this.chkCase.Text = "Check Case";
            this.chkCase.UseVisualStyleBackColor = true;
            // 
            // rdoAll
            // 
            this.rdoAll.AutoSize = true;
            this.rdoAll.Location = new System.Drawing.Point(16, 121);
            this.rdoAll.Name = "rdoAll";
            this.rdoAll.Size = new System.Drawing.Size(69, 17);
            this.rdoAll.TabIndex = 13;
            this.rdoAll.Text = "All Pages";
            this.rdoAll.UseVisualStyleBackColor = true;
            // 
            // rdoThis
            // 
            this.rdoThis.AutoSize = true;
            this.rdoThis.Checked = true;
            this.rdoThis.Location = new System.Drawing.Point(16, 98);
            this.rdoThis.Name = "rdoThis";
            this.rdoThis.Size = new System.Drawing.Size(73, 17);
            this.rdoThis.TabIndex = 12;
            this.rdoThis.TabStop = true;
            this.rdoThis.Text = "This Page";
            this.rdoThis.UseVisualStyleBackColor = true;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(113, 204);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 11;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnReplaceAll
            // 
            this.btnReplaceAll.Location = new System.Drawing.Point(113, 156);
            this.btnReplaceAll.Name = "btnReplaceAll";
            this.btnReplaceAll.Size = new System.Drawing.Size(75, 23);
            this.btnReplaceAll.TabIndex = 10;
            this.btnReplaceAll.Text = "Replace All";
            this.btnReplaceAll.UseVisualStyleBackColor = true;
            this.btnReplaceAll.Click += new System.EventHandler(this.btnReplaceAll_Click);
            // 
            // btnReplace
            // 
            this.btnReplace.Location = new System.Drawing.Point(113, 127);
            this.btnReplace.Name = "btnReplace";
            this.btnReplace.Size = new System.Drawing.Size(75, 23);
            this.btnReplace.TabIndex = 9;
            this.btnReplace.Text = "Replace";
            this.btnReplace.UseVisualStyleBackColor = true;
            this.btnReplace.Click += new System.EventHandler(this.btnReplace_Click);
            // 
            // btnFindNext
            // 
            this.btnFindNext.Location = new System.Drawing.Point(113, 98);
            this.btnFindNext.Name = "btnFindNext";
            this.btnFindNext.Size = new System.Drawing.Size(75, 23);
            this.btnFindNext.TabIndex = 8;
            this.btnFindNext.Text = "Find Next";
            this.btnFindNext.UseVisualStyleBackColor = true;
            this.btnFindNext.Click += new System.EventHandler(this.btnFindNext_Click);
            // 
            // lblReplace
            // 
            this.lblReplace.AutoSize = true;
            this.lblReplace.Location = new System.Drawing.Point(13, 56);
            this.lblReplace.Name = "lblReplace";
            this.lblReplace.Size = new System.Drawing.Size(47, 13);
            this.lblReplace.TabIndex = 7;
            this.lblReplace.Text = "Replace";
            // 
            // llblFind
            // 
            this.llblFind.AutoSize = true;
            this.llblFind.Location = new System.Drawing.Point(13, 8);
            this.llblFind.Name = "llblFind";
            this.llblFind.Size = new System.Drawing.Size(27, 13);
            this.llblFind.TabIndex = 6;
            this.llblFind.Text = "Find";
            // 
            // txtReplace
            // 
            this.txtReplace.Location = new System.Drawing.Point(16, 72);
            this.txtReplace.Name = "txtReplace";
            this.txtReplace.Size = new System.Drawing.Size(172, 20);
            this.txtReplace.TabIndex = 5;
            // 
            // txtFind
            // 
            this.txtFind.Location = new System.Drawing.Point(16, 24);
            this.txtFind.Name = "txtFind";
            this.txtFind.Size = new System.Drawing.Size(172, 20);
            this.txtFind.TabIndex = 4;
            // 
            // btnCopyright
            // 
            this.btnCopyright.BackColor = System.Drawing.Color.White;
            this.btnCopyright.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCopyright.Location = new System.Drawing.Point(540, 663);
            this.btnCopyright.Name = "btnCopyright";
            this.btnCopyright.Size = new System.Drawing.Size(32, 30);
            this.btnCopyright.TabIndex = 78;
            this.btnCopyright.Text = "©";
            this.btnCopyright.UseVisualStyleBackColor = false;
            this.btnCopyright.Click += new System.EventHandler(this.btnCopyright_Click);
            // 
            // dropMenu
            // 
            this.dropMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dropCut,
            this.dropCopy,
            this.dropPaste,
            this.toolStripSeparator16,
            this.fontToolStripMenuItem,
            this.fontColourToolStripMenuItem1,
            this.bulletsToolStripMenuItem1,
            this.toolStripSeparator18,
            this.spellCheckToolStripMenuItem1});
            this.dropMenu.Name = "dropMenu";
            this.dropMenu.Size = new System.Drawing.Size(138, 170);
            // 
            // dropCut
            // 
            this.dropCut.Name = "dropCut";
            this.dropCut.Size = new System.Drawing.Size(137, 22);
            this.dropCut.Text = "Cut";
            this.dropCut.Click += new System.EventHandler(this.dropCut_Click);
            // 
            // dropCopy
            // 
            this.dropCopy.Name = "dropCopy";
            this.dropCopy.Size = new System.Drawing.Size(137, 22);
            this.dropCopy.Text = "Copy";
            this.dropCopy.Click += new System.EventHandler(this.dropCopy_Click);
            // 
            // dropPaste
            // 
            this.dropPaste.Name = "dropPaste";
            this.dropPaste.Size = new System.Drawing.Size(137, 22);
            this.dropPaste.Text = "Paste";
            this.dropPaste.Click += new System.EventHandler(this.dropPaste_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(134, 6);
            // 
            // fontToolStripMenuItem
            // 
            this.fontToolStripMenuItem.Name = "fontToolStripMenuItem";
            this.fontToolStripMenuItem.Size = new System.Drawing.Size(137, 22);
            this.fontToolStripMenuItem.Text = "Font";
            // 
            // fontColourToolStripMenuItem1
            // 
            this.fontColourToolStripMenuItem1.Name = "fontColourToolStripMenuItem1";
            this.fontColourToolStripMenuItem1.Size = new System.Drawing.Size(137, 22);
            this.fontColourToolStripMenuItem1.Text = "Font Colour";
            // 
            // bulletsToolStripMenuItem1
            // 
            this.bulletsToolStripMenuItem1.Name = "bulletsToolStripMenuItem1";
            this.bulletsToolStripMenuItem1.Size = new System.Drawing.Size(137, 22);
            this.bulletsToolStripMenuItem1.Text = "Bullets";
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(134, 6);
            // 
            // spellCheckToolStripMenuItem1
            // 
            this.spellCheckToolStripMenuItem1.Name = "spellCheckToolStripMenuItem1";
            this.spellCheckToolStripMenuItem1.Size = new System.Drawing.Size(137, 22);
            this.spellCheckToolStripMenuItem1.Text = "Spell Check";
            this.spellCheckToolStripMenuItem1.Click += new System.EventHandler(this.spellCheckToolStripMenuItem1_Click);
            // 
            // panSpellCheck
            // 
            this.panSpellCheck.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panSpellCheck.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panSpellCheck.Controls.Add(this.btnAddWord);
            this.panSpellCheck.Controls.Add(this.btnIgnoreAll);
            this.panSpellCheck.Controls.Add(this.btnReplaceAllSpell);
            this.panSpellCheck.Controls.Add(this.lblReplaceSpell);
            this.panSpellCheck.Controls.Add(this.btnReplaceSpell);
            this.panSpellCheck.Controls.Add(this.txtReplaceSpell);
            this.panSpellCheck.Controls.Add(this.btnIgnoreOnce);
            this.panSpellCheck.Controls.Add(this.lblWordToCheck);
            this.panSpellCheck.Controls.Add(this.txtCheckSpell);
            this.panSpellCheck.Controls.Add(this.btnClose2);
            this.panSpellCheck.Enabled = false;
            this.panSpellCheck.Location = new System.Drawing.Point(841, 88);
            this.panSpellCheck.Name = "panSpellCheck";
            this.panSpellCheck.Size = new System.Drawing.Size(200, 554);
            this.panSpellCheck.TabIndex = 79;
            this.panSpellCheck.Visible = false;
            // 
            // btnAddWord
            // 
            this.btnAddWord.Location = new System.Drawing.Point(113, 156);
            this.btnAddWord.Name = "btnAddWord";
            this.btnAddWord.Size = new System.Drawing.Size(75, 23);
            this.btnAddWord.TabIndex = 19;
            this.btnAddWord.Text = "Add Word";
            this.btnAddWord.UseVisualStyleBackColor = true;
            this.btnAddWord.Click += new System.EventHandler(this.btnAddWord_Click);
            // 
            // btnIgnoreAll
            // 
            this.btnIgnoreAll.Location = new System.Drawing.Point(113, 127);
            this.btnIgnoreAll.Name = "btnIgnoreAll";
            this.btnIgnoreAll.Size = new System.Drawing.Size(75, 23);
            this.btnIgnoreAll.TabIndex = 18;
            this.btnIgnoreAll.Text = "Ignore All";
            this.btnIgnoreAll.UseVisualStyleBackColor = true;
            this.btnIgnoreAll.Click += new System.EventHandler(this.btnIgnoreAll_Click);
            // 
            // btnReplaceAllSpell
            // 
            this.btnReplaceAllSpell.Location = new System.Drawing.Point(17, 127);
            this.btnReplaceAllSpell.Name = "btnReplaceAllSpell";
            this.btnReplaceAllSpell.Size = new System.Drawing.Size(75, 23);
            this.btnReplaceAllSpell.TabIndex = 17;
            this.btnReplaceAllSpell.Text = "Replace All";
            this.btnReplaceAllSpell.UseVisualStyleBackColor = true;
            this.btnReplaceAllSpell.Click += new System.EventHandler(this.btnReplaceAllSpell_Click);
            // 
            // lblReplaceSpell
            // 
            this.lblReplaceSpell.AutoSize = true;
            this.lblReplaceSpell.Location = new System.Drawing.Point(14, 56);
            this.lblReplaceSpell.Name = "lblReplaceSpell";
            this.lblReplaceSpell.Size = new System.Drawing.Size(72, 13);
            this.lblReplaceSpell.TabIndex = 15;
            this.lblReplaceSpell.Text = "Replace With";
            // 
            // btnReplaceSpell
            // 
            this.btnReplaceSpell.Location = new System.Drawing.Point(17, 98);
            this.btnReplaceSpell.Name = "btnReplaceSpell";
            this.btnReplaceSpell.Size = new System.Drawing.Size(75, 23);
            this.btnReplaceSpell.TabIndex = 16;
            this.btnReplaceSpell.Text = "Replace";
            this.btnReplaceSpell.UseVisualStyleBackColor = true;
            this.btnReplaceSpell.Click += new System.EventHandler(this.btnReplaceSpell_Click);
            // 
            // txtReplaceSpell
            // 
            this.txtReplaceSpell.Location = new System.Drawing.Point(17, 72);
            this.txtReplaceSpell.Name = "txtReplaceSpell";
            this.txtReplaceSpell.Size = new System.Drawing.Size(171, 20);
            this.txtReplaceSpell.TabIndex = 14;
            // 
            // btnIgnoreOnce
            // 
            this.btnIgnoreOnce.Location = new System.Drawing.Point(113, 98);
            this.btnIgnoreOnce.Name = "btnIgnoreOnce";
            this.btnIgnoreOnce.Size = new System.Drawing.Size(75, 23);
            this.btnIgnoreOnce.TabIndex = 15;
            this.btnIgnoreOnce.Text = "Ignore";
            this.btnIgnoreOnce.UseVisualStyleBackColor = true;
            this.btnIgnoreOnce.Click += new System.EventHandler(this.btnIgnoreOnce_Click);
            // 
            // lblWordToCheck
            // 
            this.lblWordToCheck.AutoSize = true;
            this.lblWordToCheck.Location = new System.Drawing.Point(14, 8);
            this.lblWordToCheck.Name = "lblWordToCheck";
            this.lblWordToCheck.Size = new System.Drawing.Size(83, 13);
            this.lblWordToCheck.TabIndex = 13;
            this.lblWordToCheck.Text = "Word To Check";
            // 
            // txtCheckSpell
            // 
            this.txtCheckSpell.Location = new System.Drawing.Point(17, 24);
            this.txtCheckSpell.Name = "txtCheckSpell";
            this.txtCheckSpell.ReadOnly = true;
            this.txtCheckSpell.Size = new System.Drawing.Size(171, 20);
            this.txtCheckSpell.TabIndex = 12;
            // 
            // btnClose2
            // 
            this.btnClose2.Location = new System.Drawing.Point(113, 204);
            this.btnClose2.Name = "btnClose2";
            this.btnClose2.Size = new System.Drawing.Size(75, 23);
            this.btnClose2.TabIndex = 11;
            this.btnClose2.Text = "Close";
            this.btnClose2.UseVisualStyleBackColor = true;
            this.btnClose2.Click += new System.EventHandler(this.btnClose2_Click);
            // 
            // lblCharRemaining
            // 
            this.lblCharRemaining.AutoSize = true;
            this.lblCharRemaining.Location = new System.Drawing.Point(212, 653);
            this.lblCharRemaining.Name = "lblCharRemaining";
            this.lblCharRemaining.Size = new System.Drawing.Size(111, 13);
            this.lblCharRemaining.TabIndex = 80;
            this.lblCharRemaining.Text = "Used 0/60 characters";
            // 
            // panChapterManager
            // 
            this.panChapterManager.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panChapterManager.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panChapterManager.Controls.Add(this.btnRefreshChaps);
            this.panChapterManager.Controls.Add(this.btnInsertChapter);
            this.panChapterManager.Controls.Add(this.btnMoveChapDown);
            this.panChapterManager.Controls.Add(this.btnMoveChapUp);
            this.panChapterManager.Controls.Add(this.btnMoveTo);
            this.panChapterManager.Controls.Add(this.btnDeleteChapter);
            this.panChapterManager.Controls.Add(this.txtAddChapter);
            this.panChapterManager.Controls.Add(this.lblAddChapter);
            this.panChapterManager.Controls.Add(this.btnAddChapter);
            this.panChapterManager.Controls.Add(this.lblChapterList);
            this.panChapterManager.Controls.Add(this.treeChapterList);
            this.panChapterManager.Controls.Add(this.btnClose3);
            this.panChapterManager.Enabled = false;
            this.panChapterManager.Location = new System.Drawing.Point(429, 88);
            this.panChapterManager.Name = "panChapterManager";
            this.panChapterManager.Size = new System.Drawing.Size(200, 554);
            this.panChapterManager.TabIndex = 78;
            this.panChapterManager.Visible = false;
            // 
            // btnRefreshChaps
            // 
            this.btnRefreshChaps.Location = new System.Drawing.Point(117, 364);
            this.btnRefreshChaps.Name = "btnRefreshChaps";
            this.btnRefreshChaps.Size = new System.Drawing.Size(75, 23);
            this.btnRefreshChaps.TabIndex = 22;
            this.btnRefreshChaps.Text = "Refresh";
            this.btnRefreshChaps.UseVisualStyleBackColor = true;
            this.btnRefreshChaps.Click += new System.EventHandler(this.btnRefreshChaps_Click);
            // 
            // btnInsertChapter
            // 
            this.btnInsertChapter.Location = new System.Drawing.Point(10, 306);
            this.btnInsertChapter.Name = "btnInsertChapter";
            this.btnInsertChapter.Size = new System.Drawing.Size(75, 23);
            this.btnInsertChapter.TabIndex = 21;
            this.btnInsertChapter.Text = "Insert";
            this.btnInsertChapter.UseVisualStyleBackColor = true;
            this.btnInsertChapter.Click += new System.EventHandler(this.btnInsertChapter_Click);
            // 
            // btnMoveChapDown
            // 
            this.btnMoveChapDown.Enabled = false;
            this.btnMoveChapDown.Location = new System.Drawing.Point(117, 335);
            this.btnMoveChapDown.Name = "btnMoveChapDown";
            this.btnMoveChapDown.Size = new System.Drawing.Size(75, 23);
            this.btnMoveChapDown.TabIndex = 20;
            this.btnMoveChapDown.Text = "Move Down";
            this.btnMoveChapDown.UseVisualStyleBackColor = true;
            this.btnMoveChapDown.Click += new System.EventHandler(this.btnMoveChapDown_Click);
            // 
            // btnMoveChapUp
            // 
            this.btnMoveChapUp.Enabled = false;
            this.btnMoveChapUp.Location = new System.Drawing.Point(117, 306);
            this.btnMoveChapUp.Name = "btnMoveChapUp";
            this.btnMoveChapUp.Size = new System.Drawing.Size(75, 23);
            this.btnMoveChapUp.TabIndex = 19;
            this.btnMoveChapUp.Text = "Move Up";
            this.btnMoveChapUp.UseVisualStyleBackColor = true;
            this.btnMoveChapUp.Click += new System.EventHandler(this.btnMoveChapUp_Click);
            // 
            // btnMoveTo
            // 
            this.btnMoveTo.Enabled = false;
            this.btnMoveTo.Location = new System.Drawing.Point(10, 335);
            this.btnMoveTo.Name = "btnMoveTo";
            this.btnMoveTo.Size = new System.Drawing.Size(75, 23);
            this.btnMoveTo.TabIndex = 18;
            this.btnMoveTo.Text = "Move To";
            this.btnMoveTo.UseVisualStyleBackColor = true;
            this.btnMoveTo.Click += new System.EventHandler(this.btnMoveTo_Click);
            // 
            // btnDeleteChapter
            // 
            this.btnDeleteChapter.Enabled = false;
            this.btnDeleteChapter.Location = new System.Drawing.Point(117, 276);
            this.btnDeleteChapter.Name = "btnDeleteChapter";
            this.btnDeleteChapter.Size = new System.Drawing.Size(75, 23);
            this.btnDeleteChapter.TabIndex = 17;
            this.btnDeleteChapter.Text = "Delete";
            this.btnDeleteChapter.UseVisualStyleBackColor = true;
            this.btnDeleteChapter.Click += new System.EventHandler(this.btnDeleteChapter_Click);
            // 
            // txtAddChapter
            // 
            this.txtAddChapter.Location = new System.Drawing.Point(10, 251);
            this.txtAddChapter.Name = "txtAddChapter";
            this.txtAddChapter.Size = new System.Drawing.Size(183, 20);
            this.txtAddChapter.TabIndex = 16;
            // 
            // lblAddChapter
            // 
            this.lblAddChapter.AutoSize = true;
            this.lblAddChapter.Location = new System.Drawing.Point(7, 234);
            this.lblAddChapter.Name = "lblAddChapter";
            this.lblAddChapter.Size = new System.Drawing.Size(66, 13);
            this.lblAddChapter.TabIndex = 15;
            this.lblAddChapter.Text = "Add Chapter";
            // 
            // btnAddChapter
            // 
            this.btnAddChapter.Location = new System.Drawing.Point(10, 277);
            this.btnAddChapter.Name = "btnAddChapter";
            this.btnAddChapter.Size = new System.Drawing.Size(75, 23);
            this.btnAddChapter.TabIndex = 14;
            this.btnAddChapter.Text = "Add";
            this.btnAddChapter.UseVisualStyleBackColor = true;
            this.btnAddChapter.Click += new System.EventHandler(this.btnAddChapter_Click);
            // 
            // lblChapterList
            // 
            this.lblChapterList.AutoSize = true;
            this.lblChapterList.Location = new System.Drawing.Point(4, 7);
            this.lblChapterList.Name = "lblChapterList";
            this.lblChapterList.Size = new System.Drawing.Size(182, 13);
            this.lblChapterList.TabIndex = 13;
            this.lblChapterList.Text = "Chapter List -- Pages in each chapter";
            // 
            // treeChapterList
            // 
            this.treeChapterList.AllowDrop = true;
            this.treeChapterList.Location = new System.Drawing.Point(3, 24);
            this.treeChapterList.Name = "treeChapterList";
            this.treeChapterList.Size = new System.Drawing.Size(190, 203);
            this.treeChapterList.TabIndex = 12;
            this.treeChapterList.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeChapterList_AfterSelect);
            // 
            // btnClose3
            // 
            this.btnClose3.Location = new System.Drawing.Point(117, 412);
            this.btnClose3.Name = "btnClose3";
            this.btnClose3.Size = new System.Drawing.Size(75, 23);
            this.btnClose3.TabIndex = 11;
            this.btnClose3.Text = "Close";
            this.btnClose3.UseVisualStyleBackColor = true;
            this.btnClose3.Click += new System.EventHandler(this.btnClose3_Click);
            // 
            // dropPageMenu
            // 
            this.dropPageMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addPageToolStripMenuItem,
            this.insertPageToolStripMenuItem,
            this.deletePageToolStripMenuItem,
            this.toolStripSeparator1,
            this.setPageChapterToolStripMenuItem,
            this.toolStripAddNewChapter});
            this.dropPageMenu.Name = "dropPageMneu";
            this.dropPageMenu.Size = new System.Drawing.Size(181, 145);
            this.dropPageMenu.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.dropPageMenu_Closed);
            // 
            // addPageToolStripMenuItem
            // 
            this.addPageToolStripMenuItem.Name = "addPageToolStripMenuItem";
            this.addPageToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.addPageToolStripMenuItem.Text = "Add Page";
            this.addPageToolStripMenuItem.Click += new System.EventHandler(this.addPageToolStripMenuItem_Click);
            // 
            // insertPageToolStripMenuItem
            // 
            this.insertPageToolStripMenuItem.Name = "insertPageToolStripMenuItem";
            this.insertPageToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.insertPageToolStripMenuItem.Text = "Insert Page";
            this.insertPageToolStripMenuItem.Click += new System.EventHandler(this.insertPageToolStripMenuItem_Click);
            // 
            // deletePageToolStripMenuItem
            // 
            this.deletePageToolStripMenuItem.Name = "deletePageToolStripMenuItem";
            this.deletePageToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.deletePageToolStripMenuItem.Text = "Remove Page";
            this.deletePageToolStripMenuItem.Click += new System.EventHandler(this.deletePageToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(177, 6);
            // 
            // setPageChapterToolStripMenuItem
            // 
            this.setPageChapterToolStripMenuItem.Name = "setPageChapterToolStripMenuItem";
            this.setPageChapterToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.setPageChapterToolStripMenuItem.Text = "Set Page Chapter";
            this.setPageChapterToolStripMenuItem.DropDownOpening += new System.EventHandler(this.setPageChapterToolStripMenuItem_DropDownOpening);
            // 
            // toolStripAddNewChapter
            // 
            this.toolStripAddNewChapter.Name = "toolStripAddNewChapter";
            this.toolStripAddNewChapter.Size = new System.Drawing.Size(120, 23);
            this.toolStripAddNewChapter.Text = "Add to New Chapter:";
            this.toolStripAddNewChapter.KeyDown += new System.Windows.Forms.KeyEventHandler(this.toolStripAddNewChapter_KeyDown);
            this.toolStripAddNewChapter.Click += new System.EventHandler(this.toolStripAddNewChapter_Click);
            // 
            // tab1
            // 
            this.tab1.BackColor = System.Drawing.SystemColors.Control;
            this.tab1.Controls.Add(this.rtf1);
            this.tab1.Location = new System.Drawing.Point(4, 22);
            this.tab1.Name = "tab1";
            this.tab1.Padding = new System.Windows.Forms.Padding(3);
            this.tab1.Size = new System.Drawing.Size(1016, 554);
            this.tab1.TabIndex = 0;
            this.tab1.Text = "Page1";
            // 
            // rtf1
            // 
            this.rtf1.AcceptsTab = true;
            this.rtf1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtf1.Location = new System.Drawing.Point(0, 3);
            this.rtf1.Name = "rtf1";
            this.rtf1.Size = new System.Drawing.Size(1000, 540);
            this.rtf1.TabIndex = 0;
            this.rtf1.Text = "";
            this.rtf1.TextChanged += new System.EventHandler(this.rtf1_TextChanged);
            this.rtf1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rtf1_MouseUp);
            // 
            // tabWriting
            // 
            this.tabWriting.Controls.Add(this.tab1);
            this.tabWriting.Location = new System.Drawing.Point(0, 66);
            this.tabWriting.Name = "tabWriting";
            this.tabWriting.SelectedIndex = 0;
            this.tabWriting.Size = new System.Drawing.Size(1024, 580);
            this.tabWriting.TabIndex = 52;
            this.tabWriting.SelectedIndexChanged += new System.EventHandler(this.tabWriting_SelectedIndexChanged);
            this.tabWriting.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabWriting_KeyDown);
            this.tabWriting.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tabWriting_MouseUp);
            // 
            // lblWordCount
            // 
            this.lblWordCount.AutoSize = true;
            this.lblWordCount.Location = new System.Drawing.Point(389, 653);
            this.lblWordCount.Name = "lblWordCount";
            this.lblWordCount.Size = new System.Drawing.Size(76, 13);
            this.lblWordCount.TabIndex = 81;
            this.lblWordCount.Text = "Word Count: 0";
            this.lblWordCount.Click += new System.EventHandler(this.lblWordCount_Click);
            // 
            // frmEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ClientSize = new System.Drawing.Size(1044, 714);
            this.Controls.Add(this.lblWordCount);
            this.Controls.Add(this.panChapterManager);
            this.Controls.Add(this.panFindReplace);
            this.Controls.Add(this.panSpellCheck);
            this.Controls.Add(this.lblCharRemaining);
            this.Controls.Add(this.btnCopyright);
            this.Controls.Add(this.tabWriting);
            this.Controls.Add(this.txtCopyright);
            this.Controls.Add(this.lblCopyright);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmEditor";
            this.ShowInTaskbar = false;
            this.Text = "Writing Ghost Editor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Editor_FormClosing);
            this.Resize += new System.EventHandler(this.Editor_Resize);
            this.panFindReplace.ResumeLayout(false);
            this.panFindReplace.PerformLayout();
            this.dropMenu.ResumeLayout(false);
            this.panSpellCheck.ResumeLayout(false);
            this.panSpellCheck.PerformLayout();
            this.panChapterManager.ResumeLayout(false);
            this.panChapterManager.PerformLayout();
            this.dropPageMenu.ResumeLayout(false);
            this.dropPageMenu.PerformLayout();
            this.tab1.ResumeLayout(false);
            this.tabWriting.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        internal System.Windows.Forms.Label lblCopyright;
        internal System.Windows.Forms.TextBox txtCopyright;
        private System.Windows.Forms.OpenFileDialog diaOpenFile;
        private System.Windows.Forms.SaveFileDialog diaSaveFile;
        private System.Windows.Forms.Panel panFindReplace;
        private System.Windows.Forms.Label lblReplace;
        private System.Windows.Forms.Label llblFind;
        private System.Windows.Forms.TextBox txtReplace;
        private System.Windows.Forms.TextBox txtFind;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnReplaceAll;
        private System.Windows.Forms.Button btnReplace;
        private System.Windows.Forms.Button btnFindNext;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.RadioButton rdoThis;
        private System.Windows.Forms.Button btnCopyright;
        private System.Windows.Forms.CheckBox chkCase;
        private System.Windows.Forms.ContextMenuStrip dropMenu;
        private System.Windows.Forms.ToolStripMenuItem dropCut;
        private System.Windows.Forms.ToolStripMenuItem dropCopy;
        private System.Windows.Forms.ToolStripMenuItem dropPaste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        protected System.Windows.Forms.ToolStripMenuItem fontToolStripMenuItem;
        protected System.Windows.Forms.ToolStripMenuItem fontColourToolStripMenuItem1;
        protected System.Windows.Forms.ToolStripMenuItem bulletsToolStripMenuItem1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripMenuItem spellCheckToolStripMenuItem1;
        private System.Windows.Forms.Panel panSpellCheck;
        private System.Windows.Forms.Button btnClose2;
        private System.Windows.Forms.Label lblWordToCheck;
        private System.Windows.Forms.TextBox txtCheckSpell;
        private System.Windows.Forms.Label lblReplaceSpell;
        private System.Windows.Forms.TextBox txtReplaceSpell;
        private System.Windows.Forms.Button btnAddWord;
        private System.Windows.Forms.Button btnIgnoreAll;
        private System.Windows.Forms.Button btnReplaceAllSpell;
        private System.Windows.Forms.Button btnReplaceSpell;
        private System.Windows.Forms.Button btnIgnoreOnce;
        private System.Windows.Forms.Label lblCharRemaining;
        private System.Windows.Forms.CheckBox chkWholeWords;
        private System.Windows.Forms.Panel panChapterManager;
        private System.Windows.Forms.Label lblChapterList;
        private System.Windows.Forms.TreeView treeChapterList;
        private System.Windows.Forms.Button btnClose3;
        private System.Windows.Forms.TextBox txtAddChapter;
        private System.Windows.Forms.Label lblAddChapter;
        private System.Windows.Forms.Button btnAddChapter;
        private System.Windows.Forms.Button btnDeleteChapter;
        private System.Windows.Forms.Button btnMoveTo;
        private System.Windows.Forms.Button btnMoveChapDown;
        private System.Windows.Forms.Button btnMoveChapUp;
        private System.Windows.Forms.Button btnInsertChapter;
        private System.Windows.Forms.ContextMenuStrip dropPageMenu;
        private System.Windows.Forms.ToolStripMenuItem addPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem insertPageToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deletePageToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem setPageChapterToolStripMenuItem;
        internal System.Windows.Forms.TabPage tab1;
        internal System.Windows.Forms.RichTextBox rtf1;
        internal System.Windows.Forms.TabControl tabWriting;
        private System.Windows.Forms.ToolStripTextBox toolStripAddNewChapter;
        private System.Windows.Forms.Button btnRefreshChaps;
        private System.Windows.Forms.Label lblWordCount;
    }
}
