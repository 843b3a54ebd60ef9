using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using System.Drawing;

namespace Writing_Ghost_v2
{
    public partial class frmEditor : Form
    {
        #region protected variables
        /// <summary>
        /// Path of the project's .wgs file, or "Untitled" for a new one; saveFile rewrites it so
        /// the .wgs sits inside a folder named after the project.
        /// </summary>
        protected string mFileName;
        protected string mCopyright;
        /// <summary>
        /// Project name with no folder and no extension, derived in the constructor and again in
        /// saveFile; it names the Projects subfolder that holds the page files.
        /// </summary>
        protected string newFileName = "";
        /// <summary>
        /// Number of entries in methods; saveFile draws Next(0, 10), so an index from 0 to 9, and
        /// writes that index into the file header.
        /// </summary>
        protected int numOfEncrptions = 10;
        /// <summary>
        /// Start of the candidate match in the scanner inside findNext; after a hit it points just
        /// past the match, so the next call continues from there, and it drops to 0 when a page
        /// runs out.
        /// </summary>
        protected int mPosition = 0;
        /// <summary>
        /// Holds the start [0] and length [1] of the last match findNext selected.
        /// </summary>
        protected int[] mPositionRet = new int[2];
        protected int mNumOfPages = 0;
        /// <summary>
        /// Word count of the selected page from the last WordCount run, shown in lblWordCount.
        /// </summary>
        protected int _WordCountPage = 0;
        /// <summary>
        /// Set to true by every save that gets past its dialogs; exposed through PassSave.
        /// </summary>
        protected bool mPassSave = false;
        /// <summary>
        /// When true, saveFile asks for a path and export options before writing; a completed save
        /// clears it.
        /// </summary>
        protected bool mNewProject = false;
        /// <summary>
        /// Only while true does saveFile append the encoded body after emptying the .wgs file.
        /// </summary>
        protected bool testEnc = true;
        /// <summary>
        /// False after any edit, page or chapter change; true after a load or a completed save.
        /// Editor_FormClosing asks to save while it is false.
        /// </summary>
        protected bool mSavedRecent = true;
        /// <summary>
        /// One record per tab, in tab order: index i is tab i, and the renumbering in insertPage
        /// and deletePage keeps each PageNum equal to its index.
        /// </summary>
        protected List<TabPages> listOfTabPages = new List<TabPages>();
        /// <summary>
        /// Chapters in display order; index 0 is Uncategorized. The chapter manager's root nodes
        /// follow the same order, so a root node's Index is used directly as a list index.
        /// </summary>
        protected List<Chapter> listOfChapters = new List<Chapter>();
        protected List<ToolStrip2> listOfMenus = new List<ToolStrip2>();
        /// <summary>
        /// Misspelled words from SpellCheck, each stored with a leading space; errors[0] is the
        /// word on show in the spell panel.
        /// </summary>
        protected List<string> errors = new List<string>();
        /// <summary>
        /// Words from Ignore All, handed to the next SpellCheck so they are left out of its
        /// results.
        /// </summary>
        protected List<string> ignoredTemp = new List<string>();
        protected SpellCheck spellChecker = new SpellCheck();
        /// <summary>
        /// Replaced in the constructor with numOfEncrptions entries; saveFile encodes with one of
        /// them.
        /// </summary>
        protected EncryptionMethod[] methods = new EncryptionMethod[10];
        protected EditorMode _EditorMode = EditorMode.None;
        protected bool _AllowEdit = false;
        protected bool _AllowCopy = false;
        /// <summary>
        /// Picks the encoding method for each save.
        /// </summary>
        protected Random ranGen = new Random();
        #endregion
        /// <summary>
        /// findPos is the resume point for RichTextBox.Find; safetyLoop counts findNext calls since
        /// the last match; _CurrentNodeID is the index of the selected tree node; prevNodeIndex and
        /// prevTabBoxID hold the source chapter and page of a pending move, -1 when none.
        /// </summary>
        private int findPos = 0,safetyLoop = 0,_CurrentNodeID = 0, prevNodeIndex = -1,prevTabBoxID = -1;
        /// <summary>
        /// Chapters passed to the constructor; Editor_Load copies them into listOfChapters after
        /// the pages exist.
        /// </summary>
        private List<Chapter> tempListChapters = new List<Chapter>();
        /// <summary>
        /// True while the spell panel drives findNext; it hides the no-match message that findNext
        /// would show.
        /// </summary>
        private bool spellchecking = false;
        /// <summary>
        /// Page node picked by Move To, waiting for a chapter node to be selected as its target;
        /// null when no move is pending.
        /// </summary>
        private TreeNode moveNode = null;

        public string FileName { get { return mFileName; } }
        /// <summary>
        /// Read by the caller after a save to learn whether it went through.
        /// </summary>
        public bool PassSave { get { return mPassSave; } set { mPassSave = value; } }
        public EncryptionMethod[] Methods { get { return methods; } }
        public EditorMode EditorUsing { get { return _EditorMode; } }
        #region forms
        #region visual form methods
        /// <summary>
        /// Leaves every field at its default: no file name, no chapters passed in and zero pages,
        /// so Load uses the designer's page.
        /// </summary>
        public frmEditor()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the project settings, builds the title from the file name, sizes the form for the
        /// portable or full layout, and sets up the encoding methods that saveFile uses.
        /// </summary>
        public frmEditor(string fileName, string copyright, int numOfPages, bool newProject, Versions versionID, bool portable, bool editable, bool copyable, List<Chapter> theChapters)
        {
            InitializeComponent();
            mFileName = fileName;
            mCopyright = copyright;
            mNumOfPages = numOfPages;
            mNewProject = newProject;
            Version.VersionID = versionID;
            Version.PortableVersion = portable;
            _AllowEdit = editable;
            _AllowCopy = copyable;

            // A null list keeps tempListChapters empty, so Editor_Load keeps its Uncategorized
            // chapter holding every page.
            if (theChapters != null)
            {
                tempListChapters = theChapters;
            }

            //add version number to title bar
            newFileName = "Untitled";
            if (fileName != "Untitled")
            {
                // Takes the text between the last slash and the first dot after it:
                // "C:/Projects/Novel/Novel.wgs" gives nameStart 18 and newFileName "Novel". A name
                // with no dot after the slash makes IndexOf return -1 and Substring throw.
                int nameStart = fileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1;
                newFileName = fileName.Substring(nameStart, fileName.IndexOf('.', nameStart) - nameStart);
            }
            this.Text = this.Text + " - " + newFileName;
            // Older formats are flagged in the title; saveFile cuts this suffix off when it
            // upgrades the file to version 2.1.
            if (versionID == Versions.v11)
            {
                this.Text += " [VERSION 1.1]";
            }
            else if (versionID == Versions.v20)
            {
                this.Text += " [VERSION 2.0]";
            }

            // The portable layout pins the form to 660 by 752 and shrinks the tab control and
            // first box to fit; the side panels later widen the form to 860.
            if (Version.PortableVersion)
            {
                this.Size = new Size(660, 752);
                this.MaximumSize = new Size(660, 752);
                this.MinimumSize = new Size(660, 752);
                tabWriting.Size = new Size(630, 580);
                rtf1.Size = new Size(604, 565);
                WindowState = FormWindowState.Normal;
            }
            else
            {
                WindowState = FormWindowState.Maximized;
            }

            // All three side panels sit at the find panel's spot, which is why each opener checks
            // that the other panels are hidden.
            panSpellCheck.Location = panFindReplace.Location;
            panChapterManager.Location = panFindReplace.Location;

            methods = new EncryptionMethod[numOfEncrptions];
            int[] numbers1 = { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
            int[] numbers2 = { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };

            // Each method adds changeNum[0] and then multiplies by changeNum[1]; with both arrays
            // all 1, a character code of 65 becomes (65 + 1) * 1 = 66 whichever method is drawn.
            for (int i = 0; i < numOfEncrptions; i++)
            {
                methods[i].count = 2;
                methods[i].changeNum = new int[] { numbers1[i], numbers2[i] };
                methods[i].operators = new Operators[] { Operators.add, Operators.mulitply };
            }

            rtf1.Focus();
            rtf1.Select();
        }
        #endregion
        #region editor methods
            /// <summary>
            /// Editor load method.
            /// </summary>
            /// <param name="sender">sender</param>
            /// <param name="e">event</param>
            protected void Editor_Load(object sender, EventArgs e)
            {
                // Moves the form to the top of the screen while keeping its horizontal position.
                StartPosition = FormStartPosition.Manual;
                this.Location = new Point(Location.X, 0);
                // Wraps the designer's box as the first page; it is used only when there are no
                // saved pages to load.
                TabPages tempTab = new TabPages(CodeMode.none, "rtf1", "Page1", rtf1);

                Chapter tempStart = new Chapter("Uncategorized", 0);

                // Uncategorized is added only into an empty list, so it always ends up at index 0.
                if (listOfChapters.Count == 0)
                {
                    listOfChapters.Add(tempStart);
                }

                // No saved pages: the project starts with the designer's single page filed under
                // Uncategorized.
                if (mNumOfPages == 0)
                {
                    listOfTabPages.Add(tempTab);
                    listOfTabPages[0].Box.Focus();
                    if (tempTab != null)
                    {
                        tempStart.AddPage(tempTab);
                    }
                }
                else
                {
                    // Mono's TabControl fails when the page it clears holds the focused box.
                    this.tabWriting.Select();
                    this.tabWriting.TabPages.Clear();
                    listOfTabPages.Clear();
                    // Each pass adds a tab titled Page1, Page2 and so on, selects it, and builds a
                    // box named after the same position, so tab i, box "rtf(i+1)" and record i
                    // line up.
                    for (int i = 0; i < mNumOfPages; i++)
                    {
                        int ip1 = 0;
                        //Create tab
                        ip1 = tabWriting.TabPages.Count;
                        tabWriting.TabPages.Add("Page" + (ip1 + 1).ToString());
                        tabWriting.SelectedIndex = ip1;

                        RichTextBox newBox = new RichTextBox();
                        newBox.Name = "rtf" + (ip1 + 1).ToString();
                        newBox.Location = new System.Drawing.Point(0, 3);
                        if (Version.PortableVersion)
                        {
                            newBox.Size = new System.Drawing.Size(604, 565);
                        }
                        else
                        {
                            newBox.Size = new System.Drawing.Size(1000, 540);
                        }
                        newBox.AcceptsTab = true;
                        newBox.TextChanged += new System.EventHandler(this.rtf1_TextChanged);
                        newBox.MouseUp += new System.Windows.Forms.MouseEventHandler(rtf1_MouseUp);

                        // Page files are read by position, rtf1.rtf to rtfN.rtf, from the project
                        // folder; the non-beta path is relative to the current directory, so a
                        // missing file makes LoadFile throw here.
                        if (Version.BetaVersion == true)
                        {
                            newBox.LoadFile("C:\\Program Files\\Writing Ghost v2\\Projects\\" + newFileName + "\\rtf" + (i + 1).ToString() + ".rtf");
                        }
                        else
                        {
                            newBox.LoadFile("Projects/" + newFileName + "/rtf" + (i + 1).ToString() + ".rtf");
                        }
                        // The box is added to the form and then reparented to the selected tab,
                        // which moves it into that tab page.
                        this.Controls.Add(newBox);
                        newBox.Parent = tabWriting.SelectedTab;
                        listOfTabPages.Add(new TabPages(CodeMode.none, newBox.Name, newBox.Text, newBox));
                        // Each page starts in Uncategorized, kept when the project brings no chapters.
                        listOfTabPages[i].PageNum = i;
                        tempStart.AddPage(listOfTabPages[i]);
                    }

                    //Create chapters
                    int count = 0;
                    // Chapters from the project replace the list, which drops tempStart along with
                    // the pages it collected.
                    if (tempListChapters.Count > 0)
                    {
                        listOfChapters.Clear();
                    }
                    // Chapters are rebuilt in the order given, and each page is attached by its
                    // saved PageNum; a PageNum at or above mNumOfPages has no record and throws.
                    foreach (Chapter chap in tempListChapters)
                    {
                        listOfChapters.Add(new Chapter(chap.Title, chap.ChapterNumber));
                        foreach (TabPages tabs in chap.TabPages)
                        {
                            int n = tabs.PageNum;
                            listOfTabPages[n].Chapter = chap.ChapterNumber;
                            listOfTabPages[n].PageNum = n;
                            listOfChapters[count].AddPage(listOfTabPages[n]);
                        }
                        count++;
                    }

                    txtCopyright.Text = mCopyright;
                    // Shows the first page after the loop has left the last one selected.
                    tabWriting.SelectedIndex = 0;
                    // Marks the freshly loaded project as saved; it runs after the page loop,
                    // whose boxes already carry the textChange handler.
                    mSavedRecent = true;
                }
            }

        /// <summary>
        /// Raises the txt copyright key down event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void txtCopyright_KeyDown(object sender, KeyEventArgs e)
        {
            shortcuts(e);
        }

        /// <summary>
        /// Raises the key down event for the tab control.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void tabWriting_KeyDown(object sender, KeyEventArgs e)
        {
            shortcuts(e);
        }

        /// <summary>
        /// Save file method.
        /// </summary>
        public virtual void saveFile()
        {
            // Gates the writing step; each dialog below can leave it false, which makes the whole
            // call do nothing.
            bool passSave = false;

            // A new project first gets a path from the save dialog, starting in the Projects
            // folder.
            if (mNewProject)
            {
                if (Version.BetaVersion)
                {
                    diaSaveFile.InitialDirectory = "C:\\Program Files\\Writing Ghost v2";
                }
                else
                {
                    diaSaveFile.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
                }
                diaSaveFile.InitialDirectory += "/Projects";
                if (diaSaveFile.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    mFileName = diaSaveFile.FileName;
                    // Strips ".wgs" (4 characters) to get a folder of the same name and creates it
                    // if absent.
                    if (!System.IO.Directory.Exists(mFileName.Substring(0, mFileName.Length - 4))) { System.IO.Directory.CreateDirectory(mFileName.Substring(0, mFileName.Length - 4)); }
                    int nameStart = mFileName.LastIndexOfAny(new char[] { '\\', '/' }) + 1;
                    newFileName = mFileName.Substring(nameStart, mFileName.IndexOf('.', nameStart) - nameStart);
                    // "C:/W/Projects/Novel.wgs" becomes "C:/W/Projects/Novel/Novel.wgs", so the
                    // .wgs file sits in its own project folder.
                    mFileName = mFileName.Substring(0, mFileName.Length - 4);
                    mFileName = mFileName + "/" + newFileName + ".wgs";
                    this.Text = "Writing Ghost Editor - " + newFileName;
                    passSave = true;
                }
            }
            else
            {
                // Saving a project opened from an older format rewrites it in version 2.1 format,
                // so the user confirms first; Cancel leaves passSave false and nothing is written.
                if (Version.VersionID != Versions.v21)
                {
                    DialogResult userAction = MessageBox.Show("Saving in version 2.1 will save the file in the new format. If you continue you won't be able to use the file in older versions anymore.",
                                        "Confirm update", MessageBoxButtons.OKCancel);
                    if (userAction == DialogResult.OK)
                    {
                        // Cuts the last 14 characters, " [VERSION 1.1]" or " [VERSION 2.0]", from
                        // the title.
                        this.Text = this.Text.Substring(0, this.Text.Length - 14);
                        Version.VersionID = Versions.v21;
                        passSave = true;
                    }
                }
                else
                {
                    passSave = true;
                }
            }

            // Only new projects ask for the edit and copy permissions; cancelling the export
            // dialog cancels the save.
            if (passSave && mNewProject)
            {
                frmExport exportOptions = new frmExport(_AllowEdit, _AllowCopy);
                if (exportOptions.ShowDialog() == DialogResult.OK)
                {
                    _AllowEdit = exportOptions.GetEdit;
                    _AllowCopy = exportOptions.GetCopy;
                }
                else
                {
                    passSave = false;
                }
            }

            List<string> encrypt = new List<string>();

            if (passSave)
            {
                string tempText = "";
                string extra = "";
                string copyright = txtCopyright.Text;
                // The drawn method index goes into the header, so the file records which method
                // encoded it.
                int methodInUse = ranGen.Next(0, numOfEncrptions);

                /*Project properties
                 * ----------
                 * TITLE
                 * AUTHOR
                 * COPYRIGHT
                 * DESCRIPTION
                 */
                encrypt.Add("Project Properties¬" + Version.ProjectTitle + "¬" + Version.ProjectAuthor + "¬" + Version.ProjectCopyright + "¬" + Version.ProjectDescription + "¬");

                // Builds, for example, "ChapterList¬Uncategorized$¬0¬1¬Intro$¬2¬": each title ends
                // in '$' and is followed by the PageNum of each of its pages.
                tempText = "ChapterList";

                foreach (Chapter chap in listOfChapters)
                {
                        tempText += "¬" +chap.Title + "$";
                        foreach (TabPages tab in chap.TabPages)
                        {
                            tempText += "¬" + tab.PageNum;
                        }
                }

                tempText += "¬";

                encrypt.Add(tempText);

                // Each page is saved twice: as an .rtf file named after the page record, and as
                // its RTF text inside the .wgs file.
                foreach (TabPages tab in listOfTabPages)
                {
                    RichTextBox tempBox = tab.Box;
                    if (Version.BetaVersion)
                    {
                        tempBox.SaveFile("C:\\Program Files\\Writing Ghost v2\\Projects\\" + newFileName + "\\" + tab.Name + ".rtf");
                    }
                    else
                    {
                        // Non-beta page files go under Projects/<name> relative to the current
                        // directory, which Editor_Load reads back by position.
                        Directory.CreateDirectory("Projects/" + newFileName);
                        tempBox.SaveFile("Projects/" + newFileName + "/" + tab.Name + ".rtf");
                    }

                    // '#' separates entries in the encoded body, so any '#' in the RTF is swapped
                    // for '¬' first.
                    encrypt.Add(tempBox.Rtf.Replace('#', '¬').Trim());
                }
                encrypt.Add(copyright);

                // Opening and closing without append empties the .wgs file; the encoded body is
                // then appended.
                StreamWriter outfile = new StreamWriter(mFileName);
                outfile.Write("");
                outfile.Close();

                string allowEditB = "0";
                string allowCopyB = "0";
                string addForProperty = tabWriting.TabPages.Count.ToString();
                
                if (_AllowEdit) { allowEditB = "1"; }
                if (_AllowCopy) { allowCopyB = "1"; }
                // Each Insert goes at position 0, so the header reads "%" method edit copy pages
                // "%": method 7, edit on, copy off and 3 pages give "%7103%".
                extra = extra.Insert(0,"%");
                extra = extra.Insert(0,addForProperty);
                extra = extra.Insert(0,allowCopyB);
                extra = extra.Insert(0,allowEditB);
                extra = extra.Insert(0,methodInUse.ToString());
                extra = extra.Insert(0,"%");

                if (testEnc)
                {
                    int strCheck = 0;
                    StreamWriter test = new StreamWriter(mFileName, true);
                    // Writes each entry as numbers, one per character, putting a '#' before every
                    // entry after the first.
                    for (int i = 0; i < encrypt.Count; i++)
                    {
                        if (i > 0) { extra = extra + '#'; }
                        for (int ee = 0; ee < encrypt[i].Length; ee++)
                        {
                            strCheck++;
                            // Each character's code passes through the chosen method's steps in
                            // order and is written followed by 'a'; with add 1 and multiply by 1,
                            // 'A' (65) is written as "66a".
                            int buffInt = encrypt[i][ee];
                            for (int rep = 0; rep < methods[methodInUse].count; rep++)
                            {
                                switch (methods[methodInUse].operators[rep])
                                {
                                    case Operators.add:
                                        buffInt = buffInt + methods[methodInUse].changeNum[rep];
                                        break;
                                    case Operators.minus:
                                        buffInt = buffInt - methods[methodInUse].changeNum[rep];
                                        break;
                                    case Operators.mulitply:
                                        buffInt = buffInt * methods[methodInUse].changeNum[rep];
                                        break;
                                    case Operators.divide:
                                        buffInt = buffInt / methods[methodInUse].changeNum[rep];
                                        break;
                                }
                            }
                            extra = extra + buffInt.ToString() + 'a';
                            // Flushes the buffered text to the file after every 201 characters,
                            // then starts a new buffer.
                            if (strCheck > 200)
                            {
                                test.Write(extra);
                                extra = "";
                                strCheck = 0;
                            }
                        }
                    }
                    test.Write(extra);
                    test.Close();
                }
                else
                {
                    extra = "";
                }
                // Only a save that reaches this point marks the project saved and no longer new.
                mPassSave = true; 
                mNewProject = false;
                mSavedRecent = true;
            }
        }

        /// <summary>
        /// Load file method.
        /// </summary>
        protected void loadFile()
        {
            int tabIndex = 0;
            int countPage = 0;
            tabIndex = tabWriting.SelectedIndex;
            // The page on show is the target for the first chosen file.
            RichTextBox currBox = listOfTabPages[tabIndex].Box;
            diaOpenFile.CustomPlaces.Clear();
            Guid DownloadFolder = new Guid("FDD39AD0-238F-46AF-ADB4-6C85480369C7"); // Downloads folder
            FileDialogCustomPlace Place = new FileDialogCustomPlace(DownloadFolder);
            diaOpenFile.CustomPlaces.Add(Place);
            DialogResult userAction = diaOpenFile.ShowDialog();
            if (userAction == DialogResult.OK)
            {
                foreach (string f in diaOpenFile.FileNames)
                {
                    // An empty page takes the first file directly; any other page, or any later
                    // file, goes through the branches below.
                    if (currBox.Text != "" || countPage > 0)
                    {
                        // For the first file on a non-empty page: Yes overwrites it, No appends a
                        // new page for it, and Cancel skips only that file. Because countPage
                        // still rises, the remaining files are each appended as new pages.
                        if (countPage == 0)
                        {
                            DialogResult overwrite = MessageBox.Show("Would you like to overwrite this page? \n (YES to overwrite, NO to add at end, CANCEL to cancel)",
                                "Confirm overwrite", MessageBoxButtons.YesNoCancel);
                            if (overwrite == DialogResult.Yes)
                            {
                                currBox.LoadFile(f);
                            }
                            else if (overwrite == DialogResult.No)
                            {
                                this.addPage();
                                listOfTabPages[listOfTabPages.Count - 1].Box.LoadFile(f);
                            }
                        }
                        else
                        {
                            this.addPage();
                            listOfTabPages[listOfTabPages.Count - 1].Box.LoadFile(f);
                        }
                    }
                    else
                    {
                        currBox.LoadFile(f);
                    }
                    // Counts every file handled, including a skipped one, so only the first file
                    // can prompt or land on the current page.
                    countPage++;
                }
            }
        }

        /// <summary>
        /// Add page method.
        /// </summary>
        protected void addPage()
        {
            // Adds a plain page with no attached file name.
            addPage(CodeMode.none, "");
        }

        /// <summary>
        /// Add page method.
        /// </summary>
        /// <param name="mode">the type of code</param>
        protected void addPage(CodeMode mode)
        {
            addPage(mode, "");
        }

        /// <summary>
        /// Add page method.
        /// </summary>
        /// <param name="mode">the type of code</param>
        /// <param name="fileName">the filename attached</param>
        protected void addPage(CodeMode mode, string fileName)
        {
            // Appends a tab and box at the end, named from the new position: with 3 tabs the new
            // one is Page4 holding box rtf4, with PageNum 3.
            int ip1 = 0;
            //Create tab
            ip1 = tabWriting.TabPages.Count;
            tabWriting.TabPages.Add("Page" + (ip1 + 1).ToString());
            tabWriting.SelectedIndex = ip1;

            RichTextBox newBox = new RichTextBox();
            newBox.Name = "rtf" + (ip1 + 1).ToString();
            newBox.Location = new System.Drawing.Point(0, 3);
            if (Version.PortableVersion)
            {
                newBox.Size = new System.Drawing.Size(604, 565);
            }
            else
            {
                newBox.Size = new System.Drawing.Size(1000, 540);
            }
            newBox.AcceptsTab = true;
            // Set explicitly here, since the new box does not get the designer box's Arial 9.75
            // setting.
            newBox.Font = new Font(new FontFamily("Arial"), 10);
            newBox.TextChanged += new System.EventHandler(this.rtf1_TextChanged);
            newBox.MouseUp += new System.Windows.Forms.MouseEventHandler(rtf1_MouseUp);
            this.Controls.Add(newBox);
            newBox.Parent = tabWriting.SelectedTab;
            newBox.Focus();
            mSavedRecent = false;
            TabPages newPage = new TabPages(mode, newBox.Name, newBox.Text, newBox);
            newPage.FileName = fileName;
            newPage.PageNum = listOfTabPages.Count;
            listOfTabPages.Add(newPage);
            // New pages always start in Uncategorized, chapter 0.
            listOfChapters[0].AddPage(newPage);

            // The chapter tree is built only when the panel opens, so an open panel is closed and
            // reopened to show the new page.
            if (panChapterManager.Visible == true)
            {
                CloseChapterMan();
                chapterManager();
            }
        }

        /// <summary>
        /// Insert page method.
        /// </summary>
        protected void insertPage() { insertPage(""); }

        /// <summary>
        /// Insert page method.
        /// </summary>
        /// <param name="newText">the text to insert</param>
        protected void insertPage(string newText)
        {
            int ip1 = 0;
            int count = 0;
            // The new tab goes right after the selected one; tabs after it are retitled so titles
            // stay Page1..PageN in order.
            ip1 = tabWriting.SelectedIndex + 1;
            tabWriting.TabPages.Insert(ip1, "Page" + (ip1 + 1).ToString());
            count = tabWriting.TabPages.Count;
            tabWriting.SelectedIndex = ip1;
            for (int i = ip1; i < count; i++)
            {
                tabWriting.TabPages[i].Text = "Page" + (i + 1).ToString();
            }

            RichTextBox newBox = new RichTextBox();
            newBox.Name = "rtf" + (ip1 + 1).ToString();
            newBox.Location = new System.Drawing.Point(0, 3);
            if (Version.PortableVersion)
            {
                newBox.Size = new System.Drawing.Size(604, 565);
            }
            else
            {
                newBox.Size = new System.Drawing.Size(1000, 540);
            }
            newBox.AcceptsTab = true;
            newBox.Font = new Font(new FontFamily("Arial"), 10);
            // These handlers forward to textChange and rightClickBox, the same targets as the rtf1
            // handlers.
            newBox.TextChanged += new System.EventHandler(this.newRtf_TextChanged);
            newBox.MouseUp += new System.Windows.Forms.MouseEventHandler(newRtf_MouseUp);
            this.Controls.Add(newBox);
            newBox.Parent = tabWriting.TabPages[ip1];
            newBox.Focus();
            mSavedRecent = false;
            TabPages tempPage = new TabPages(CodeMode.none, newBox.Name, newBox.Text, newBox);
            tempPage.PageNum = listOfTabPages.Count;
            listOfTabPages.Insert(ip1, tempPage);
            // Empty text by default; a caller can fill the new page with RTF.
            newBox.Rtf = newText;
            listOfChapters[0].AddPage(tempPage);

            // Renumbers pages after the insert point: with 3 pages and page 0 selected, the new
            // page takes index 1, and the old pages at 2 and 3 become PageNum 2 and 3 with names
            // rtf3 and rtf4, matching the file names Editor_Load reads.
            listOfTabPages[ip1].PageNum = ip1;
            for (int i = ip1 + 1; i < listOfTabPages.Count; i++)
            {
                int indChap = listOfTabPages[i].Chapter;
                listOfTabPages[i].PageNum += 1;
                // The name is changed through the chapter's entry, which is the same record, found
                // by reference.
                for (int j = 0; j < listOfChapters[indChap].TabPages.Count; j++)
                {
                    if (listOfTabPages[i] == listOfChapters[indChap].TabPages[j])
                    {
                        listOfChapters[indChap].TabPages[j].Name = "rtf" + (i + 1).ToString();
                    }
                }
            }

            if (panChapterManager.Visible == true)
            {
                CloseChapterMan();
                chapterManager();
            }
        }

        /// <summary>
        /// Delete page method.
        /// </summary>
        protected void deletePage()
        {
            int ip1 = 0;
            int count = 0;
            // Removal needs a Yes; after any answer an open chapter panel is rebuilt.
            DialogResult deletePage = MessageBox.Show("Are you sure you want to remove this page and all its contents?", "Confirm delete", MessageBoxButtons.YesNo);
            if (deletePage == DialogResult.Yes)
            {
                // The last remaining page is never removed; its text is cleared instead.
                if (tabWriting.TabPages.Count > 1)
                {
                    ip1 = tabWriting.SelectedIndex;
                    // Mono's TabControl fails when the page it removes holds the focused box, and
                    // shows no page in place of a selected page it removes.
                    this.tabWriting.Select();
                    this.tabWriting.DeselectTab(ip1);
                    tabWriting.TabPages.RemoveAt(ip1);
                    count = tabWriting.TabPages.Count;
                    // Shows the page before the removed one when the selection is past index 1,
                    // otherwise the first page.
                    if (tabWriting.SelectedIndex > 1)
                    {
                        tabWriting.SelectedIndex = ip1 - 1;
                    }
                    else
                    {
                        tabWriting.SelectedIndex = 0;
                    }

                    for (int i = ip1; i < count; i++)
                    {
                        tabWriting.TabPages[i].Text = "Page" + (i + 1).ToString();
                    }

                    int indChap = listOfTabPages[ip1].Chapter;
                    // Shifts pages after the removed one down: with 4 pages, removing index 1
                    // makes the pages at 2 and 3 PageNum 1 and 2, named rtf2 and rtf3.
                    for (int i = ip1 + 1; i < listOfTabPages.Count; i++)
                    {
                        int currChap = listOfTabPages[i].Chapter;
                        listOfTabPages[i].PageNum -= 1;

                        for (int j = 0; j < listOfChapters[currChap].TabPages.Count; j++)
                        {
                            if (listOfTabPages[i] == listOfChapters[currChap].TabPages[j])
                            {
                                listOfChapters[currChap].TabPages[j].Name = "rtf" + (i).ToString();
                            }
                        }
                    }

                    // Unfiles the page from its chapter before the record leaves the list.
                    listOfChapters[indChap].RemovePage(listOfTabPages[ip1]);

                    mSavedRecent = false;
                    listOfTabPages.RemoveAt(ip1);
                }
                else
                {
                    listOfTabPages[0].Box.Clear();
                }
            }

            if (panChapterManager.Visible == true)
            {
                CloseChapterMan();
                chapterManager();
            }
        }
        #endregion
        #region less important / helper methods
        /// <summary>
        /// Opens the find panel only if the spell and chapter panels are hidden, widening the
        /// portable form to 860 or placing the panel at the right on the full layout.
        /// </summary>
        protected void findReplace()
        {
            if (panSpellCheck.Visible == false && panChapterManager.Visible == false)
            {
                if (Version.PortableVersion)
                {
                    this.MaximumSize = new Size(860, 752);
                    this.MinimumSize = new Size(860, 752);
                    this.Size = new Size(860, 752);
                    WindowState = FormWindowState.Normal;
                }
                else
                {
                    panFindReplace.Location = new Point(1080, 90);
                }
                // Enter in the form triggers Find Next while the panel is open; btnClose_Click
                // clears this.
                this.AcceptButton = btnFindNext;
                panFindReplace.Visible = true;
                panFindReplace.Enabled = true;
                // Each opening restarts the search at the start of the page, on this page only,
                // ignoring case and word edges.
                mPosition = 0;
                txtFind.Focus();
                rdoThis.Checked = true;
                chkCase.Checked = false;
                chkWholeWords.Checked = false;
            }
        }

        /// <summary>
        /// Process shorcuts.
        /// </summary>
        /// <param name="e">key event</param>
        protected void shortcuts(KeyEventArgs e)
        {
            // Ctrl+O opens files, Ctrl+S saves, Ctrl+N adds a page and Ctrl+F opens find; F7 and
            // F1 work without Ctrl.
            if (e.Control)
            {
                switch (e.KeyCode)
                {
                    case Keys.O:
                        loadFile();
                        break;
                    case Keys.S:
                        saveFile();
                        break;
                    case Keys.N:
                        addPage();
                        break;
                    case Keys.F:
                        findReplace();
                        break;
                }
            }
            if (e.KeyCode == Keys.F7)
            {
                spellCheck();
            }
            if (e.KeyCode == Keys.F1)
            {
                frmHelp help = new frmHelp();
                if (Version.BetaVersion)
                {
                    help = new frmHelp("http://www.help-site.example/wg-help/beta.htm");
                }
                help.Show();
            }
        }

        /// <summary>
        /// Method to spelling check.
        /// </summary>
        protected void spellCheck()
        {
            // Runs only when no side panel is open, which is why Ignore All can call it without
            // starting a new check.
            if (panFindReplace.Visible == false && panSpellCheck.Visible == false && panChapterManager.Visible == false)
            {
                // Starts at the first page and searches all pages, whole words only, from position
                // 0.
                RichTextBox tempRtf = listOfTabPages[0].Box;
                tabWriting.SelectedIndex = 0;
                mPosition = 0;
                rdoAll.Checked = true;
                chkWholeWords.Checked = true;

                string allText = "";
                // Joins all pages with a space before each, so words at page edges stay apart.
                foreach (TabPages tempTab in listOfTabPages)
                {
                    allText += " " + tempTab.Box.Text;
                }

                spellChecker = new SpellCheck(allText, ignoredTemp);
                errors = spellChecker.CheckSpelling();

                if (errors.Count > 0)
                {
                    // A list whose first entry is the string "Error" opens no panel and shows no
                    // message.
                    if (errors[0] != "Error")
                    {
                        if (Version.PortableVersion)
                        {
                            this.Size = new Size(860, 752);
                            this.MaximumSize = new Size(860, 752);
                            this.MinimumSize = new Size(860, 752);
                            tabWriting.Size = new Size(630, 580);
                            rtf1.Size = new Size(604, 565);
                            WindowState = FormWindowState.Normal;
                        }
                        else
                        {
                            WindowState = FormWindowState.Maximized;
                            panSpellCheck.Location = new Point(1080, 90);
                        }
                        panSpellCheck.Visible = true;
                        panSpellCheck.Enabled = true;
                        // The first misspelled word is shown and findNext selects its first use;
                        // the open spell panel makes findNext search for errors[0] in lower case.
                        txtCheckSpell.Text = errors[0].Trim();
                        spellchecking = true;

                        findNext();
                    }
                }
                else
                {
                    MessageBox.Show("No errors were found", "Spell Check Complete");
                }
            }
        }
        #endregion
        #region class form events
        private void Editor_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!mSavedRecent)
            {
                DialogResult saveCheck = MessageBox.Show("Do you want to save changes before you exit?", "Save changes", MessageBoxButtons.YesNoCancel);
                if (saveCheck == DialogResult.Yes)
                {
                    this.saveFile();
                    // A save that did not go through, such as a cancelled dialog, keeps the editor
                    // open.
                    if (!mSavedRecent)
                    {
                        // Closing was stopped, so the editor mode read through EditorUsing is
                        // reset.
                        _EditorMode = EditorMode.None;
                        e.Cancel = true;
                    }
                }
                else if (saveCheck == DialogResult.Cancel)
                {
                    _EditorMode = EditorMode.None;
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Rich text box 1 text has been changed event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void rtf1_TextChanged(object sender, EventArgs e)
        {
            textChange(sender, e);
        }
        #endregion
        #region find and replace methods
        /// <summary>
        /// Stop find and replace.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">method</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            int ip1 = 0;
            RichTextBox currRTF;
            // Focus returns to the box of the selected page when the panel closes.
            ip1 = tabWriting.SelectedIndex;
            currRTF = listOfTabPages[ip1].Box;
            if (Version.PortableVersion)
            {
                this.Size = new Size(660, 752);
                this.MaximumSize = new Size(660, 752);
                this.MinimumSize = new Size(660, 752);
                WindowState = FormWindowState.Normal;
            }
            txtFind.Clear();
            txtReplace.Clear();
            panFindReplace.Visible = false;
            panFindReplace.Enabled = false;
            currRTF.Focus();
            this.AcceptButton = null;
        }

        /// <summary>
        /// Find next method.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void btnFindNext_Click(object sender, EventArgs e)
        {
            findNext();
        }

        /// <summary>
        /// Find method.
        /// </summary>
        private void findNext()
        {
            try
            {
                // The counter rises on every call and is cleared only by a match, so the sixth
                // call since the last match returns at once and resets it; this stops the
                // recursion through pages and rejected whole-word hits.
                safetyLoop++;
                if (safetyLoop > 5)
                {
                    safetyLoop = 0;
                    return;
                }
                int ip1 = 0;
                RichTextBox currRTF;
                ip1 = tabWriting.SelectedIndex;
                currRTF = listOfTabPages[ip1].Box;

                string s1 = "", t1 = "";
                // The find panel searches txtFind as typed; the spell panel searches the current
                // error in lower case.
                if (panFindReplace.Visible)
                {
                    s1 = txtFind.Text;
                    t1 = currRTF.Text;
                }
                else if (panSpellCheck.Visible)
                {
                    s1 = errors[0].Trim();
                    s1 = s1.ToLower();
                    t1 = currRTF.Text.ToLower();
                }


                // Version.WGFind chooses the character scanner below; otherwise RichTextBox.Find
                // is used from findPos.
                if (Version.WGFind == true)
                {
                    if (!chkCase.Checked)
                    {
                        s1 = s1.ToLower();
                        t1 = currRTF.Text.ToLower();
                    }
                    // Contains only checks that the page has the text somewhere; the scanner then
                    // finds the next use from mPosition.
                    if (t1.Contains(s1))
                    {
                        if (s1 != "")
                        {
                            bool found = false;
                            int indexCheck = 0;
                            char[] s = s1.ToCharArray();
                            char[] t;
                            if (chkCase.Checked)
                            {
                                t = currRTF.Text.ToCharArray();
                            }
                            else
                            {
                                t = currRTF.Text.ToLower().ToCharArray();
                            }
                            // mPosition is the candidate start and indexCheck the count of matched
                            // characters; a mismatch moves the start by one and starts over.
                            // Searching "cat" in "the cat" from 0 fails at 0 to 3, then matches at
                            // 4 with indexCheck 3.
                            while (found == false)
                            {
                                if (mPosition + indexCheck < t.Length)
                                {
                                    if (t[mPosition + indexCheck] == s[indexCheck])
                                    {
                                        indexCheck++;
                                    }
                                    else
                                    {
                                        mPosition++;
                                        indexCheck = 0;
                                    }

                                    if (indexCheck == s1.Length)
                                    {
                                        bool leftSide = false;
                                        bool rightSide = false;

                                        // Word edges count only ASCII letters as word characters,
                                        // so a digit, apostrophe or accented letter next to a
                                        // match still counts as an edge.
                                        if (chkWholeWords.Checked)
                                        {
                                            if (mPosition > 0)
                                            {
                                                if ((t[mPosition - 1] < 'a' || t[mPosition - 1] > 'z') && (t[mPosition - 1] < 'A' || t[mPosition - 1] > 'Z'))
                                                {
                                                    leftSide = true;
                                                }
                                            }
                                            else
                                            {
                                                leftSide = true;
                                            }

                                            if (leftSide)
                                            {
                                                if (mPosition + indexCheck < t.Length)
                                                {
                                                    char c = t[mPosition + indexCheck];
                                                    if ((c < 'a' || c > 'z') && (c < 'A' || c > 'Z'))
                                                    {
                                                        rightSide = true;
                                                    }
                                                }
                                                else
                                                {
                                                    rightSide = true;
                                                }
                                            }
                                        }
                                        else
                                        {
                                            rightSide = true;
                                        }

                                        // A hit selects the match and moves mPosition past it:
                                        // "cat" at 4 selects 4 to 7 and leaves mPosition 7 for the
                                        // next call.
                                        if (rightSide)
                                        {
                                            mPosition += indexCheck;
                                            indexCheck = 0;
                                            mPositionRet[0] = mPosition - s1.Trim().Length;
                                            mPositionRet[1] = s1.Trim().Length;
                                            currRTF.Focus();
                                            currRTF.Select(mPositionRet[0], mPositionRet[1]);
                                            safetyLoop = 0;
                                            break;
                                        }
                                        else
                                        {
                                            // A hit inside a longer word is skipped, and the
                                            // search goes on through a recursive call that counts
                                            // toward safetyLoop.
                                            mPosition += indexCheck;
                                            indexCheck = 0;
                                            findNext();
                                            break;
                                        }
                                    }
                                }
                                else if (mPosition + indexCheck >= currRTF.Text.Length)
                                {
                                    mPosition = 0;
                                    indexCheck = 0;
                                    if (rdoAll.Checked)
                                    {
                                        if (tabWriting.SelectedIndex < listOfTabPages.Count - 1)
                                        {
                                            currRTF.DeselectAll();
                                            tabWriting.SelectedIndex += 1;
                                            findNext();
                                        }
                                        else
                                        {
                                            currRTF.DeselectAll();
                                            tabWriting.SelectedIndex = 0;
                                            findNext();
                                        }
                                    }
                                    else
                                    {
                                        findNext();
                                    }
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // The page lacks the text: All Pages moves to the next page, and from the
                        // last page wraps to the first only if that page contains it.
                        if (rdoAll.Checked)
                        {
                            if (tabWriting.SelectedIndex < listOfTabPages.Count - 1)
                            {
                                currRTF.DeselectAll();
                                tabWriting.SelectedIndex += 1;
                                findNext();
                            }
                            else
                            {
                                tabWriting.SelectedIndex = 0;
                                if (listOfTabPages[0].Box.Text.Contains(s1))
                                {
                                    findNext();
                                }
                                else
                                {
                                    // No message while spell checking, where the search runs
                                    // without the user asking for it.
                                    if (!spellchecking) { MessageBox.Show("The search string does not exist!", "No match found"); }
                                }
                            }
                        }
                        else
                        {
                            MessageBox.Show("The search string does not exist!", "No match found");
                        }
                    }
                }
                else
                {
                    // Find returns -1 when nothing is left, so findPos becomes 0 and the next call
                    // starts over from the top; a hit at 12 makes the next search start at 13.
                    findPos = currRTF.Find(s1, findPos, findOptions()) + 1;
                    currRTF.Focus();
                }
            }
            catch
            {
                // Any exception in the search only shows a generic message.
                MessageBox.Show("Something unexpected happened!", "Error");
            }
        }

        /// <summary>
        /// Replace text.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void btnReplace_Click(object sender, EventArgs e)
        {
            int ip1 = 0;
            RichTextBox currRTF;
            ip1 = tabWriting.SelectedIndex;
            currRTF = listOfTabPages[ip1].Box;

            // Replaces only a selection that equals the find text, ignoring case unless Check Case
            // is on, so Find Next must have selected a match first; an empty replacement does
            // nothing.
            if (txtReplace.Text != "" && String.Compare(txtFind.Text, currRTF.SelectedText, !chkCase.Checked) == 0)
            {
                currRTF.SelectedText = txtReplace.Text;
            }
        }

        /// <summary>
        /// Replace all method.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void btnReplaceAll_Click(object sender, EventArgs e)
        {
            int ip1 = 0;
            int count = listOfTabPages.Count;
            // This Page limits the loop to the selected page; All Pages runs from 0 to the last
            // page.
            if (rdoThis.Checked)
            {
                ip1 = tabWriting.SelectedIndex;
                count = ip1 + 1;
            }
            for (int i1 = ip1; i1 < count; i1++)
            {
                RichTextBox theRTF = listOfTabPages[i1].Box;
                // Each page is shown while it is processed, so the last processed page stays
                // selected.
                tabWriting.SelectedIndex = i1;
                if (txtFind.Text != "" && txtReplace.Text != "")
                {
                    replaceAll(theRTF, txtFind.Text, txtReplace.Text, findOptions());
                }
            }
        }

        /// <summary>
        /// The search flags that Match Case and Whole Words ask for.
        /// </summary>
        private RichTextBoxFinds findOptions()
        {
            // Match Case sets the base flag and Whole Words is OR-ed in; both off gives None.
            RichTextBoxFinds op = RichTextBoxFinds.None;
            if (chkCase.Checked)
            {
                op = RichTextBoxFinds.MatchCase;
            }
            if (chkWholeWords.Checked)
            {
                op |= RichTextBoxFinds.WholeWord;
            }
            return op;
        }

        /// <summary>
        /// Replaces each match in the box where it stands, so the page keeps its formatting.
        /// </summary>
        private void replaceAll(RichTextBox box, string find, string replace, RichTextBoxFinds options)
        {
            // Each match is replaced through the selection, and the next search starts after the
            // inserted text, so a replacement that contains the search text is never matched
            // again: "cat" to "cats" at 0 resumes at 4.
            int at = box.Find(find, 0, options);
            while (at >= 0)
            {
                box.Select(at, find.Length);
                box.SelectedText = replace;
                at = box.Find(find, at + replace.Length, options);
            }
        }
        #endregion

        /// <summary>
        /// A button for inserting a copyright symbol into the insert copyright TextBox.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void btnCopyright_Click(object sender, EventArgs e)
        {
            // The symbol is added only under 50 characters; typed input is capped by the box's
            // MaxLength of 60.
            if (txtCopyright.Text.Length < 50)
            {
                txtCopyright.Text += (char)169;
                txtCopyright.Focus();
                // Puts the caret after the added symbol.
                txtCopyright.SelectionStart = txtCopyright.Text.Length;
            }
        }

        /// <summary>
        /// Raises the rich text box 1 mouse up event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void rtf1_MouseUp(object sender, MouseEventArgs e)
        {
            rightClickBox(sender, e);
        }

        /// <summary>
        /// Raises the Mouse Up event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void rightClickBox(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // The point is the screen cursor position minus the box's location within its tab
                // page; for the designer box at (0, 3) the menu opens 3 pixels above the pointer.
                RichTextBox box = (RichTextBox)sender;
                int x = 0, y = 0;
                x = Cursor.Position.X - box.Location.X;
                y = Cursor.Position.Y - box.Location.Y;
                dropMenu.Show(x, y);
            }
        }

        private void rightClickBoxTabs(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TabControl tabs = (TabControl)sender;
                int x = 0, y = 0;
                // Same placement as rightClickBox using the tab control's location; at (0, 66) the
                // page menu opens 66 pixels above the pointer.
                x = Cursor.Position.X - tabs.Location.X;
                y = Cursor.Position.Y - tabs.Location.Y;
                dropPageMenu.Show(x, y);
            }
        }

        #region mouse click events
        /// <summary>
        /// Raises the Cut drop menu cut click event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void dropCut_Click(object sender, EventArgs e)
        {
            int ip1 = 0;
            RichTextBox currRTF;
            ip1 = tabWriting.SelectedIndex;
            // Works on the selected page's box rather than the sender, as do Copy and Paste.
            currRTF = listOfTabPages[ip1].Box;
            currRTF.Cut();
        }

        /// <summary>
        /// Raises the spell check close button click event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void btnClose2_Click(object sender, EventArgs e)
        {
            int ip1 = 0;
            RichTextBox currRTF;
            ip1 = tabWriting.SelectedIndex;
            currRTF = listOfTabPages[ip1].Box;
            // Restores the portable width that spellCheck widened to 860.
            if (Version.PortableVersion)
            {
                this.Size = new Size(660, 752);
                this.MaximumSize = new Size(660, 752);
                this.MinimumSize = new Size(660, 752);
                WindowState = FormWindowState.Normal;
            }
            txtCheckSpell.Clear();
            txtReplaceSpell.Clear();
            panSpellCheck.Visible = false;
            panSpellCheck.Enabled = false;
            currRTF.Focus();
            // Leaves the caret at the end of the page with nothing selected.
            currRTF.Select(currRTF.Text.Length, 0);
            spellchecking = false;
        }

        /// <summary>
        /// Raises the ignore once button click event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void btnIgnoreOnce_Click(object sender, EventArgs e)
        {
            // Skips only this use of the word; later entries in errors are still shown.
            NextWord();
        }

        /// <summary>
        /// Raises the ignore all button click event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void btnIgnoreAll_Click(object sender, EventArgs e)
        {
            // Recorded for the next spell check run, which will leave the word out.
            ignoredTemp.Add(txtCheckSpell.Text);
            spellCheck();
            // spellCheck does nothing while the panel is open, so the later entries go here.
            dropLaterEntries();
            NextWord();
        }

        /// <summary>
        /// Drops the later entries of the word on show from the list of errors, which holds each
        /// word with a leading space; NextWord drops the first.
        /// </summary>
        private void dropLaterEntries()
        {
            // LastIndexOf above 0 keeps index 0 in place: errors " teh", " foo", " teh" lose the
            // entry at 2 and keep the first, which NextWord then removes, moving on to " foo".
            while (errors.LastIndexOf(" " + txtCheckSpell.Text) > 0)
            {
                errors.RemoveAt(errors.LastIndexOf(" " + txtCheckSpell.Text));
            }
        }

        /// <summary>
        /// Raises the add word button click event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void btnAddWord_Click(object sender, EventArgs e)
        {
            // Appends the lower-cased word to the custom list relative to the current directory;
            // the file is created if absent. Only this entry is skipped in the current run.
            StreamWriter sw = new StreamWriter("SpellChecker/customlist.txt", true);
            sw.WriteLine(txtCheckSpell.Text.ToLower());
            sw.Close();
            NextWord();
        }

        /// <summary>
        /// Method for going to the next error.
        /// </summary>
        private void NextWord()
        {
            int ip1 = 0;
            RichTextBox currRTF;
            ip1 = tabWriting.SelectedIndex;
            currRTF = listOfTabPages[ip1].Box;

            // Drops the word just handled, then either shows and selects the next or closes the
            // panel.
            if (errors.Count > 0)
            {
                errors.RemoveAt(0);
            }
            if (errors.Count > 0)
            {
                txtCheckSpell.Text = errors[0].Trim();
                findNext();
            }
            else
            {
                if (Version.PortableVersion)
                {
                    this.Size = new Size(660, 752);
                    this.MaximumSize = new Size(660, 752);
                    this.MinimumSize = new Size(660, 752);
                    WindowState = FormWindowState.Normal;
                }
                panSpellCheck.Visible = false;
                panSpellCheck.Enabled = false;
                MessageBox.Show("No errors were found", "Spell Check Complete");
                spellchecking = false;
                currRTF.Focus();
                currRTF.Select(currRTF.Text.Length, 0);
            }
        }

        /// <summary>
        /// Raises the Fix All Instances button click event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void btnReplaceAllSpell_Click(object sender, EventArgs e)
        {
            int ip1 = 0;
            RichTextBox currRTF;
            ip1 = tabWriting.SelectedIndex;
            currRTF = listOfTabPages[ip1].Box;
            // Replaces every case-sensitive use on the selected page only, then drops the word's
            // later entries so it is not shown again.
            if (txtReplaceSpell.Text != "")
            {
                replaceAll(currRTF, txtCheckSpell.Text, txtReplaceSpell.Text, RichTextBoxFinds.MatchCase);
                txtReplaceSpell.Clear();
                dropLaterEntries();
                NextWord();
            }
        }

        /// <summary>
        /// Raises the fix instance button click event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void btnReplaceSpell_Click(object sender, EventArgs e)
        {
            int ip1 = 0;
            RichTextBox currRTF;
            ip1 = tabWriting.SelectedIndex;
            currRTF = listOfTabPages[ip1].Box;
            // Replaces only when the selection is exactly the word on show, case included.
            if (txtReplaceSpell.Text != "" && txtCheckSpell.Text == currRTF.SelectedText)
            {
                currRTF.SelectedText = txtReplaceSpell.Text;
                txtReplaceSpell.Clear();
                NextWord();
            }
        }
        /// <summary>
        /// Method for when the copyright textbox changes.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void txtCopyright_TextChanged(object sender, EventArgs e)
        {
            // Shows the length against the box's 60-character limit.
            lblCharRemaining.Text = "Used " + txtCopyright.Text.Length + "/60 characters";
        }
        #endregion

        /// <summary>
        /// Drop menu copy button click event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void dropCopy_Click(object sender, EventArgs e)
        {
            int ip1 = 0;
            RichTextBox currRTF;
            ip1 = tabWriting.SelectedIndex;
            currRTF = listOfTabPages[ip1].Box;
            currRTF.Copy();
        }

        /// <summary>
        /// Drop menu paste button click event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void dropPaste_Click(object sender, EventArgs e)
        {
            int ip1 = 0;
            RichTextBox currRTF;
            ip1 = tabWriting.SelectedIndex;
            currRTF = listOfTabPages[ip1].Box;
            currRTF.Paste();
        }

        /// <summary>
        /// Editor form resize event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void Editor_Resize(object sender, EventArgs e)
        {
            // Any resize of the full layout snaps the form back to maximized.
            if (!Version.PortableVersion)
            {
                WindowState = FormWindowState.Maximized;
            }
        }

        /// <summary>
        /// Editor form on tab change event.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        private void tabWriting_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Hands the new index to ChangedTab, an empty hook here.
            ChangedTab(tabWriting.SelectedIndex);
        }

        /// <summary>
        /// Virtual method stub for when the tab has changed.
        /// </summary>
        /// <param name="page">the page of the tab that opened</param>
        public virtual void ChangedTab(int page)
        {

        }

        /// <summary>
        /// Opens the chapter panel when the others are hidden and rebuilds the tree from
        /// listOfChapters: one root per chapter, titled "Name (#n)" except Uncategorized, with one
        /// child per page whose Tag is its PageNum.
        /// </summary>
        protected void chapterManager()
        {
            if (panSpellCheck.Visible == false && panFindReplace.Visible == false)
            {
                if (Version.PortableVersion)
                {
                    this.MaximumSize = new Size(860, 752);
                    this.MinimumSize = new Size(860, 752);
                    this.Size = new Size(860, 752);
                    WindowState = FormWindowState.Normal;
                }
                else
                {
                    panChapterManager.Location = new Point(1080, 90);
                }
                this.AcceptButton = btnAddChapter;
                treeChapterList.Nodes.Clear();
                panChapterManager.Visible = true;
                panChapterManager.Enabled = true;
                txtAddChapter.Focus();

                foreach (Chapter chap in listOfChapters)
                {
                    string title = chap.Title;
                    int chapNum = chap.ChapterNumber;

                    string titleName = title;
                    if (title != "Uncategorized")
                    {
                        titleName += " (#" + chapNum.ToString() + ")";
                    }
                    TreeNode chapNode = new TreeNode(titleName);
                    treeChapterList.Nodes.Add(chapNode);

                    foreach (TabPages tab in chap.TabPages)
                    {
                        string tabName = tab.Name;
                        TreeNode tabNode = new TreeNode(tabName);
                        chapNode.Nodes.Add(tabNode);
                        // The Tag is what treeChapterList_AfterSelect and btnDeleteChapter read to
                        // find the page.
                        tabNode.Tag = tab.PageNum;
                    }
                }
                treeChapterList.ExpandAll();
            }
        }

        private void btnClose3_Click(object sender, EventArgs e)
        {
            CloseChapterMan();
        }

        /// <summary>
        /// Hides the chapter panel, restores the portable width and returns focus to the selected
        /// page; the add, insert and delete page methods call it with chapterManager to refresh the
        /// tree.
        /// </summary>
        protected void CloseChapterMan()
        {
            int ip1 = 0;
            RichTextBox currRTF;
            ip1 = tabWriting.SelectedIndex;
            currRTF = listOfTabPages[ip1].Box;
            if (Version.PortableVersion)
            {
                this.Size = new Size(660, 752);
                this.MaximumSize = new Size(660, 752);
                this.MinimumSize = new Size(660, 752);
                WindowState = FormWindowState.Normal;
            }
            txtAddChapter.Clear();
            panChapterManager.Visible = false;
            panChapterManager.Enabled = false;
            currRTF.Focus();
            this.AcceptButton = null;
        }

        private void btnAddChapter_Click(object sender, EventArgs e)
        {
            string chapterTitle = txtAddChapter.Text;
            if (chapterTitle != "")
            {
                // The new chapter number is the root count: Uncategorized plus 2 chapters gives
                // "(#3)", equal to its index in listOfChapters while the tree and list match.
                int chapNum = treeChapterList.Nodes.Count;
                string titleName = chapterTitle + " (#" + chapNum.ToString() + ")";
                TreeNode chapNode = new TreeNode(titleName);
                treeChapterList.Nodes.Add(chapNode);
                Chapter newChapter = new Chapter(chapterTitle, chapNum);
                listOfChapters.Add(newChapter);
                mSavedRecent = false;
            }
            txtAddChapter.Clear();
            txtAddChapter.Focus();
        }

        private void btnDeleteChapter_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = treeChapterList.SelectedNode;
            int index = selectedNode.Index;
            // Only a root node other than Uncategorized at index 0 can be deleted.
            if (selectedNode.Parent == null && index > 0)
            {
                if (MessageBox.Show("Are you sure you want to delete this chapter?\nPages will be moved to uncategorized.", "Confirm Delete", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    List<TreeNode> movedNodes = new List<TreeNode>();
                    int movedCount = 0;
                    // Nodes are collected first and moved after the loop, since moving them inside
                    // the foreach would change the collection it walks.
                    foreach (TreeNode tabNode in selectedNode.Nodes)
                    {
                        prevTabBoxID = Int32.Parse(tabNode.Tag.ToString());
                        movedNodes.Add(tabNode);

                        // Each page moves to Uncategorized in the list, using the PageNum stored
                        // in the node's Tag.
                        listOfChapters[index].RemovePage(listOfTabPages[prevTabBoxID]);
                        listOfTabPages[prevTabBoxID].Chapter = 0;
                        listOfChapters[0].AddPage(listOfTabPages[prevTabBoxID]);

                        movedCount++;
                    }
                    for (int i = 0; i < movedCount; i++)
                    {
                        TreeNode n = movedNodes[i];
                        selectedNode.Nodes.Remove(n);
                        treeChapterList.Nodes[0].Nodes.Add(n);
                    }

                    listOfChapters.RemoveAt(index);
                    treeChapterList.Nodes.Remove(selectedNode);

                    //Reset index numbers
                    for (int i = 0; i < treeChapterList.Nodes.Count; i++)
                    {
                        listOfChapters[i].ChapterNumber = i;
                        if (i > 0)
                        {
                            treeChapterList.Nodes[i].Text = listOfChapters[i].Title + " (#" + listOfChapters[i].ChapterNumber.ToString() + ")";
                        }
                    }

                    prevTabBoxID = -1;
                    mSavedRecent = false;
                    treeChapterList.ExpandAll();
                }
            }
        }

        private void treeChapterList_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView tree = (TreeView)sender;
            TreeNode selectedNode = tree.SelectedNode;
            // Taken before the null check, so it throws if nothing is selected.
            _CurrentNodeID = selectedNode.Index;

            if (selectedNode != null)
            {
                // A page node selects its tab through the Tag and allows Move To; chapter buttons
                // are disabled.
                if (selectedNode.Parent != null)
                {
                    int indexToSel = 0;
                    if (Int32.TryParse(selectedNode.Tag.ToString(), out indexToSel))
                    {
                        tabWriting.SelectedIndex = indexToSel;
                    }

                    btnDeleteChapter.Enabled = false;
                    btnMoveTo.Enabled = true;
                    btnMoveChapUp.Enabled = false;
                    btnMoveChapDown.Enabled = false;
                }
                else
                {
                    // A chapter node shows its first page when it has one.
                    if (listOfChapters[_CurrentNodeID].TabPages.Count > 0)
                    {
                        tabWriting.SelectedIndex = listOfChapters[_CurrentNodeID].TabPages[0].PageNum;
                    }

                    if (selectedNode.Text == "Uncategorized")
                    {
                        btnDeleteChapter.Enabled = false;
                        btnMoveChapUp.Enabled = false;
                        btnMoveChapDown.Enabled = false;
                    }
                    else
                    {
                        btnDeleteChapter.Enabled = true;
                        // Move Up needs index above 1 and Move Down needs a later chapter, so no
                        // chapter ever swaps with Uncategorized.
                        if (selectedNode.Index > 1) { btnMoveChapUp.Enabled = true; } else { btnMoveChapUp.Enabled = false; }
                        if (selectedNode.Index < (listOfChapters.Count - 1)) { btnMoveChapDown.Enabled = true; } else { btnMoveChapDown.Enabled = false; }
                    }
                    btnMoveTo.Enabled = false;
                }

                // Second step of Move To: selecting a chapter node while a page node is pending
                // moves that page's node and record into this chapter.
                if (selectedNode.Parent == null && moveNode != null)
                {
                    moveNode.Parent.Nodes.Remove(moveNode);
                    selectedNode.Nodes.Add(moveNode);
                    listOfChapters[prevNodeIndex].RemovePage(listOfTabPages[prevTabBoxID]);
                    listOfTabPages[prevTabBoxID].Chapter = listOfChapters[_CurrentNodeID].ChapterNumber;
                    listOfChapters[_CurrentNodeID].AddPage(listOfTabPages[prevTabBoxID]);
                    prevTabBoxID = -1;
                    moveNode = null;
                    prevNodeIndex = -1;
                    mSavedRecent = false;
                    treeChapterList.ExpandAll();
                }
            }
        }

        private void btnMoveTo_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = treeChapterList.SelectedNode;
            if (selectedNode != null)
            {
                if (selectedNode.Parent != null)
                {
                    // The page comes from the selected tab, which selecting the page node already
                    // switched to its Tag.
                    prevTabBoxID = tabWriting.SelectedIndex;
                    moveNode = selectedNode;
                    prevNodeIndex = selectedNode.Parent.Index;
                }
            }
        }

        private void btnMoveChapUp_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = treeChapterList.SelectedNode;
            if (selectedNode.Parent == null)
            {
                int index = selectedNode.Index;
                if (index > 1)
                {
                    // Swaps with the chapter above.
                    SwitchItems(index, index - 1);
                    mSavedRecent = false;
                }
            }
        }

        private void btnMoveChapDown_Click(object sender, EventArgs e)
        {
            TreeNode selectedNode = treeChapterList.SelectedNode;
            if (selectedNode.Parent == null)
            {
                int index = selectedNode.Index;
                if (index < (listOfChapters.Count - 1))
                {
                    // Swaps with the chapter below, passed with the higher index first as
                    // SwitchItems expects.
                    SwitchItems(index + 1, index);
                    mSavedRecent = false;
                }
            }
        }

        /// <summary>
        /// Swaps adjacent chapters where id1 is id2 + 1: moving B up in Uncategorized, A#1, B#2
        /// calls (2, 1), gives B#1 and A#2, and reorders list and tree as Uncategorized, B, A.
        /// </summary>
        private void SwitchItems(int id1, int id2)
        {
            Chapter temp = listOfChapters[id2];
            listOfChapters[id1].ChapterNumber -= 1;
            listOfChapters[id2].ChapterNumber += 1;
            listOfChapters.RemoveAt(id2);
            listOfChapters.Insert(id1, temp);

            TreeNode temp2 = treeChapterList.Nodes[id2];
            treeChapterList.Nodes.RemoveAt(id2);
            treeChapterList.Nodes.Insert(id1, temp2);

            // Relabels both nodes with their new numbers.
            treeChapterList.Nodes[id2].Text = listOfChapters[id2].Title + " (#" + listOfChapters[id2].ChapterNumber + ")";
            treeChapterList.Nodes[id1].Text = listOfChapters[id1].Title + " (#" + listOfChapters[id1].ChapterNumber + ")";
        }

        private void btnInsertChapter_Click(object sender, EventArgs e)
        {
            string chapterTitle = txtAddChapter.Text;
            if (chapterTitle != "")
            {
                // A page inserts before its chapter; nothing selected, or Uncategorized, inserts
                // after Uncategorized, which stays chapter 0.
                TreeNode selectedNode = treeChapterList.SelectedNode;
                // Selecting chapter B at index 2, or one of its pages, inserts the new chapter at
                // 2 as #2.
                int chapNum = selectedNode == null ? 1 : Math.Max(1, (selectedNode.Parent ?? selectedNode).Index);
                string titleName = chapterTitle + " (#" + chapNum.ToString() + ")";
                TreeNode chapNode = new TreeNode(titleName);
                treeChapterList.Nodes.Insert(chapNum, chapNode);
                Chapter newChapter = new Chapter(chapterTitle, chapNum);
                listOfChapters.Insert(chapNum, newChapter);

                // Every chapter after the insert moves up one number: B becomes #3.
                for (int i = chapNum + 1; i < treeChapterList.Nodes.Count; i++)
                {
                    listOfChapters[i].ChapterNumber += 1;
                    treeChapterList.Nodes[i].Text = listOfChapters[i].Title + " (#" + listOfChapters[i].ChapterNumber.ToString() + ")";
                }


                mSavedRecent = false;
            }
            txtAddChapter.Clear();
            txtAddChapter.Focus();
        }

        private void addPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            addPage();
        }

        private void insertPageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            insertPage();
        }

        private void deletePageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            deletePage();
        }

        private void tabWriting_MouseUp(object sender, MouseEventArgs e)
        {
            rightClickBoxTabs(sender, e);
        }

        private void setPageChapterToolStripMenuItem_DropDownOpening(object sender, EventArgs e)
        {
            // The submenu is rebuilt on each opening, so it lists the current chapters; each
            // item's Tag is its list index.
            setPageChapterToolStripMenuItem.DropDownItems.Clear();
            int ind = 0;
            foreach (Chapter chap in listOfChapters)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(chap.Title);
                item.Click += new System.EventHandler(this.item_Click);
                item.Tag = ind;
                setPageChapterToolStripMenuItem.DropDownItems.Add(item);
                ind++;
            }
        }

        protected void item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // Moves the selected page from its current chapter into the chosen one and records the
            // chapter's number on the page.
            int newChapNum = Int32.Parse(item.Tag.ToString());
            int currPage = tabWriting.SelectedIndex;
            prevNodeIndex = listOfTabPages[currPage].Chapter;
            listOfChapters[prevNodeIndex].RemovePage(listOfTabPages[currPage]);
            listOfTabPages[currPage].Chapter = listOfChapters[newChapNum].ChapterNumber;
            listOfChapters[newChapNum].AddPage(listOfTabPages[currPage]);
            if (panChapterManager.Visible == true)
            {
                CloseChapterMan();
                chapterManager();
            }

            // prevNodeIndex only served as a temporary here and is cleared so no move looks
            // pending.
            prevNodeIndex = -1;
            mSavedRecent = false;
        }

        private void toolStripAddNewChapter_Click(object sender, EventArgs e)
        {
            // Clearing on click empties the placeholder text, which dropPageMenu_Closed restores.
            toolStripAddNewChapter.Text = "";
        }

        private void toolStripAddNewChapter_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter with a title creates the chapter, files the current page in it and closes the
            // menu.
            if (e.KeyCode == Keys.Return)
            {
                string chapterTitle = toolStripAddNewChapter.Text;
                if (chapterTitle != "")
                {
                    AddNewChapterRemote(chapterTitle);
                    dropPageMenu.Close();
                    if (panChapterManager.Visible == true)
                    {
                        CloseChapterMan();
                        chapterManager();
                    }
                }
            }
        }

        /// <summary>
        /// Appends a chapter numbered by the current count, so with 3 chapters it becomes #3 at
        /// index 3, and moves the selected page into it.
        /// </summary>
        protected void AddNewChapterRemote(string title)
        {
            int totChap = listOfChapters.Count;
            Chapter temp = new Chapter(title, totChap);
            listOfChapters.Add(temp);
            int currPage = tabWriting.SelectedIndex;
            prevNodeIndex = listOfTabPages[currPage].Chapter;
            listOfChapters[prevNodeIndex].RemovePage(listOfTabPages[currPage]);
            listOfTabPages[currPage].Chapter = totChap;
            listOfChapters[totChap].AddPage(listOfTabPages[currPage]);

            prevNodeIndex = -1;
            mSavedRecent = false;
        }

        private void dropPageMenu_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            toolStripAddNewChapter.Text = "Add to New Chapter:";
        }

        private void btnRefreshChaps_Click(object sender, EventArgs e)
        {
            CloseChapterMan();
            chapterManager();
        }

        private void spellCheckToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            spellCheck();
        }

        private void lblWordCount_Click(object sender, EventArgs e)
        {
            // Shows counts for the selected page's chapter; textChange passes -1 to update counts
            // without a dialog.
            WordCount(listOfTabPages[tabWriting.SelectedIndex].Chapter);
        }

        protected virtual void WordCount(int chap)
        {
            int ip1 = 0;
            RichTextBox currRTF;
            string allWordCount = "";
            int wordCount = 0, chapWordCount = 0, allTotalWordCount = 0;

            ip1 = tabWriting.SelectedIndex;
            if (listOfTabPages.Count > 0 && ip1 < listOfTabPages.Count)
            {
                // Recounts every page on each call, splitting on spaces and newlines only: "Hello
                // world\nagain" is 3 words, while "a\tb" counts as 1.
                for (int i = 0; i < listOfTabPages.Count; i++)
                {
                    currRTF = listOfTabPages[i].Box;
                    allWordCount = currRTF.Text;
                    char[] delimiters = new char[] { ' ', '\n' };
                    string[] words = allWordCount.Split(delimiters,StringSplitOptions.RemoveEmptyEntries);
                    wordCount = words.Length;
                    listOfTabPages[i].WordCount = wordCount;
                }
                wordCount = listOfTabPages[ip1].WordCount;
                _WordCountPage = wordCount;
            }

            // A negative chapter only refreshes the stored counts; 0 or more also sums the chapter
            // and all pages and shows them.
            if (chap >= 0)
            {
                foreach (TabPages tab in listOfChapters[chap].TabPages)
                {
                    chapWordCount += tab.WordCount;
                }
                foreach (TabPages tab in listOfTabPages)
                {
                    allTotalWordCount += tab.WordCount;
                }

                string wordCountText = "Word Count this page:\t" + wordCount + "\nWord Count this chapter:\t" + chapWordCount + "\nWord Count total:\t\t" + allTotalWordCount;

                MessageBox.Show(wordCountText, "Word Count", MessageBoxButtons.OK);
            }
        }
        #region TEXT CHANGED EVENTS
        /// <summary>
        /// Raises the newRtf TextChanged event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newRtf_TextChanged(object sender, EventArgs e)
        {
            textChange(sender, e);
        }

        /// <summary>
        /// Raises the newRtf MouseUp Event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void newRtf_MouseUp(object sender, MouseEventArgs e)
        {
            rightClickBox(sender, e);
        }

        /// <summary>
        /// Default virtual method for when the text box changes, this method gets overriden in a child class for different functionality.
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">event</param>
        protected virtual void textChange(object sender, EventArgs e)
        {
            // Marks the project unsaved and refreshes the page count on every text change;
            // subclasses can override this.
            mSavedRecent = false;
            WordCount(-1);
            lblWordCount.Text = "Word Count: " + _WordCountPage.ToString();
        }
        #endregion

        public bool ChapterPanelVisible(){
            // Lets callers check whether the chapter panel is open.
            return panChapterManager.Visible;
        }
        #endregion
    }
}
